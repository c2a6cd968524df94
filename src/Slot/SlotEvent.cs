namespace RENNOTIA.Foundation.Slot
{
    /// <summary>
    /// An event sent through the SlotEventDispatcher to the listeners of its type.
    /// </summary>
    public class SlotEvent
    {
        public readonly SlotEventTypes type;

        public SlotEvent(SlotEventTypes type)
        {
            this.type = type;
        }
    }
}
