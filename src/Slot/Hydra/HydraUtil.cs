using System.Globalization;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	public static class HydraUtil
	{
		/// <summary>
		/// Pennies as money, for example 123456 as "$1,234.56", or "$1,234" without the cents; the
		/// dollars have at least iMinimumDollarDigits digits, so 25 with 1 is "$0.25". The third flag
		/// is taken as the callers give it.
		/// </summary>
		public static string GetMoneyStringFromPennies(long pennies, bool bDollarSign, bool bDropCents, bool bAbbreviate, int iMinimumDollarDigits)
		{
			long lDollars = pennies / 100;
			string sMoney = lDollars.ToString("#,0", CultureInfo.InvariantCulture).PadLeft(iMinimumDollarDigits, '0');
			if (!bDropCents)
			{
				sMoney += "." + (pennies % 100).ToString("00", CultureInfo.InvariantCulture);
			}
			return bDollarSign ? "$" + sMoney : sMoney;
		}
	}
}
