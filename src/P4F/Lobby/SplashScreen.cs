using System.Collections.Generic;
using UnityEngine;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// The splash screen prefab, shown while any requester still needs it.
	/// </summary>
	public static class SplashScreen {

		private const string PREFAB_PATH = "Prefabs/SplashScreen";

		static readonly List<Object> requesters = new List<Object>();
		static GameObject splash;

		public static void Show (Object requester) {
			// A requester destroyed with its scene no longer holds the splash.
			requesters.RemoveAll(held => held == null);
			requesters.Add(requester);
			if (splash == null) {
				splash = (GameObject)Object.Instantiate(Resources.Load(PREFAB_PATH));
			}
		}

		public static void Hide (Object requester) {
			requesters.Remove(requester);
			requesters.RemoveAll(held => held == null);
			if (requesters.Count == 0 && splash != null) {
				Object.Destroy(splash);
				splash = null;
			}
		}
	}
}
