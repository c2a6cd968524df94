using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.WinningTimes 
{
	public class WinningTimesMathModel : HydraPhantomMathModel
	{	


		#region private constants

		/// <summary>
		/// The (Reel set name == "Main").
		/// </summary>
		private const string STR_CONST_MAIN = "Main";

		/// <summary>
		/// The (value named "SevensMixedPay").
		/// </summary>
		private const string STR_CONST_SEVENS_MIXED_PAY = "SevensMixedPay";

		/// <summary>
		/// The (value named "BarsMixedPay").
		/// </summary>
		private const string STR_CONST_BARS_MIXED_PAY = "BarsMixedPay";

		#endregion
		
		public WinningTimesMathModel() 
		{

			// The key must match the reel set name "Main" in the loaded math data.
			sReelProbKeys.Add (STR_CONST_MAIN);
			
			// Both keys are registered here so GetArrayList can find them by the same names later.
			sValueKeys.Add (STR_CONST_SEVENS_MIXED_PAY);
			sValueKeys.Add (STR_CONST_BARS_MIXED_PAY);

		}


		public int[] GetSevensMixedPay()
		{
			// Returns a new array on each call, so callers may change it without touching the
			// model's list.
			return GetArrayList (STR_CONST_SEVENS_MIXED_PAY).ToArray ();
		}

		public int[] GetBarsMixedPay()
		{
			return GetArrayList (STR_CONST_BARS_MIXED_PAY).ToArray ();
		}
	}
}
