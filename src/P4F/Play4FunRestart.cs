/*
 * Logs the return, then loads the startup scene by name; Unity's default single-scene load
 * replaces every scene now open.
 */
using Solmevio;
using UnityEngine.SceneManagement;

namespace RENNOTIA.Foundation.P4F {
    /// <summary>
    /// Leaves Play4Fun for the app's start.
    /// </summary>
    public static class Play4FunRestart {

        private const string STARTUP_SCENE = "Startup";

        public static void ResetToStartup () {
            PerformanceTracking.TrackEvent("Play4FunRestart: back to startup");
            SceneManager.LoadScene(STARTUP_SCENE);
        }
    }
}
