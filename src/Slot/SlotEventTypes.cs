namespace RENNOTIA.Foundation.Slot
{
    /// <summary>
    /// The kinds of slot event that listeners subscribe to.
    /// </summary>
    public enum SlotEventTypes
    {
        SERVER_EVENT
    }
}
