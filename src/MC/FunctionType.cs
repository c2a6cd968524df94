namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Actions of the header buttons.
    /// </summary>
    public enum FunctionType
    {
        None,
        Search,
        Notifications,
        Play4Fun
    }
}
