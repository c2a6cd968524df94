using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F.Lobby {
	/// <summary>
	/// Counts a number shown in a text up or down to a new value over a second.
	/// </summary>
	public class NumericalTextAccumulator : MonoBehaviour {

		private const float DURATION = 1;

		Text text;
		long fromValue;
		long toValue;
		bool formatAsCredits;
		float startTime;

		/// <summary>
		/// Counts from the number in fromText, whatever separators it holds, to toValue. A count
		/// already running on the text stops.
		/// </summary>
		public static void Create (Text text, string fromText, long toValue, bool formatAsCredits) {
			NumericalTextAccumulator running = text.GetComponent<NumericalTextAccumulator>();
			if (running != null) {
				Destroy(running);
			}
			string digits = "";
			foreach (char c in fromText) {
				if (char.IsDigit(c) || c == '-') {
					digits += c;
				}
			}
			NumericalTextAccumulator accumulator = text.gameObject.AddComponent<NumericalTextAccumulator>();
			accumulator.text = text;
			accumulator.fromValue = digits.Length > 0 ? long.Parse(digits) : 0;
			accumulator.toValue = toValue;
			accumulator.formatAsCredits = formatAsCredits;
			accumulator.startTime = Time.time;
		}

		void Update () {
			float progress = Mathf.Min(1, (Time.time - startTime) / DURATION);
			long value = fromValue + (long)((toValue - fromValue) * (double)progress);
			text.text = formatAsCredits ? StringUtils.FormatCreditsString(value) : value.ToString();
			if (progress >= 1) {
				Destroy(this);
			}
		}
	}
}
