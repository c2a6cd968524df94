using UnityEngine;

namespace RENNOTIA.Foundation.Slot
{
	/// <summary>
	/// The component a game's scene holds; T, the game component beside it on the GameObject,
	/// is the controller's Slot from Awake on.
	/// </summary>
	public class SGSlotGameController<T> : MonoBehaviour where T : Component
	{
		protected T Slot { get; private set; }

		protected virtual void Awake()
		{
			Slot = GetComponent<T>();
		}
	}
}
