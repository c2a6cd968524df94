using System.Globalization;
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

		/// <summary>
		/// Credits with thousands separators, for example 1234567 gives "1,234,567".
		/// </summary>
		public static string GetFormattedCreditsString(long credits)
		{
			return credits.ToString("N0", CultureInfo.InvariantCulture);
		}
	}
}
