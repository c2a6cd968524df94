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
    }
}
