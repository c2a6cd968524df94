using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// The Hydra reel slot game.
	/// </summary>
	public class HydraReelSlotGame : MonoBehaviour
	{
		/// <summary>
		/// Buttons have a mouse-over state; off on touch screens.
		/// </summary>
		public static bool CONFIG_UsingMouseOvers = false;
	}
}
