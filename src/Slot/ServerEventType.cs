namespace RENNOTIA.Foundation.Slot
{
    /// <summary>
    /// What changed on the server, told by a SERVER_EVENT.
    /// </summary>
    public enum ServerEventType
    {
        CREDITS_CHANGE
    }
}
