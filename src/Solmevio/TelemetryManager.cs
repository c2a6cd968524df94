namespace Solmevio
{
    /// <summary>
    /// Reports what the player does, through PerformanceTracking.
    /// </summary>
    public static class TelemetryManager
    {
        /// <summary>
        /// The loyalty account info was shown, or failed to load with the error message.
        /// </summary>
        public static void TrackLoyaltyInfoEvent(bool success, string errorMessage)
        {
            PerformanceTracking.TrackEvent(success ? "Telemetry: loyalty info shown" : "Telemetry: loyalty info failed: " + errorMessage);
        }

        /// <summary>
        /// The player entered the room, such as the lobby or a game.
        /// </summary>
        public static void UpdateCurrentRoom(string room, GameCategory category)
        {
            PerformanceTracking.TrackEvent("Telemetry: room " + room + " (" + category + ")");
        }
    }
}
