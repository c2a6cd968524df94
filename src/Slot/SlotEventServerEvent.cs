namespace RENNOTIA.Foundation.Slot
{
    /// <summary>
    /// A SERVER_EVENT: something changed on the server, such as the player's credits.
    /// </summary>
    public class SlotEventServerEvent : SlotEvent
    {
        public readonly ServerEventType serverEvent;

        public SlotEventServerEvent(ServerEventType serverEvent) : base(SlotEventTypes.SERVER_EVENT)
        {
            this.serverEvent = serverEvent;
        }
    }
}
