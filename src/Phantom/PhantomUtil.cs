using UnityEngine;

namespace RENNOTIA.Foundation
{
	public static class PhantomUtil
	{
		/// <summary>
		/// Milliseconds on Unity's frame clock.
		/// </summary>
		public static float PhantomGetTimeMS()
		{
			return Time.time * 1000.0f;
		}
	}
}
