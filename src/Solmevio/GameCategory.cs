namespace Solmevio
{
    /// <summary>
    /// The kind of game in a room that telemetry reports.
    /// </summary>
    public enum GameCategory
    {
        Unknown
    }
}
