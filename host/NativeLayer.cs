using UnityEngine;

namespace Host
{
    /// <summary>
    /// The native layer's part: it sends messages to objects by name, as UnitySendMessage does.
    /// </summary>
    public static class NativeLayer
    {
        public static void SendStartup(string json)
        {
            GameObject startupObject = GameObject.Find("StartupObject");
            if (startupObject == null)
            {
                Debug.LogError("No StartupObject to receive the startup message");
                return;
            }
            startupObject.SendMessage("p4fStartup", json);
        }
    }
}
