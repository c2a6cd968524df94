using Solmevio;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// The player's details for debugging, in a dialog.
	/// </summary>
	public static class DebugModal {

		public static void Show () {
			DefaultModal.Show("Debug", "Instance ID: " + Utils.InstanceId + "\nLevel: " + PlayerInfo.Level
				+ "\nCredits: " + PlayerInfo.Credits + "\nAssets: " + CasinoInfo.AssetDataUrl, new ButtonConfig("OK", null));
		}
	}
}
