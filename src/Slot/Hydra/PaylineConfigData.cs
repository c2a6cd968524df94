using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A payline configuration document: one payline a line, the row it crosses on each reel,
	/// counting from 0 at the top. "1 1 1 1 1" is the middle line of a 5x3 game. Payline i is the
	/// line i, counting from 0; blank lines are skipped.
	/// </summary>
	public class PaylineConfigData
	{
		private readonly List<int[]> pPaylines = new List<int[]>();

		public PaylineConfigData(string text)
		{
			foreach (string sLine in text.Split('\n'))
			{
				string[] sRows = sLine.Split(new[] { ' ', '\t', '\r' }, System.StringSplitOptions.RemoveEmptyEntries);
				if (sRows.Length > 0)
				{
					pPaylines.Add(System.Array.ConvertAll(sRows, int.Parse));
				}
			}
		}

		/// <summary>
		/// The paylines, each one row a reel.
		/// </summary>
		public int[][] GetPaylines()
		{
			return pPaylines.ToArray();
		}
	}
}
