using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra.OohAahDracula
{
	/// <summary>
	/// The math of Ooh Aah Dracula's free spins. InitFSRound draws a round's wild symbols from the
	/// math document's "FSWilds" weight table, no symbol twice, into iFSWilds by zone: zone 0 holds
	/// the one wild of the first round, zone 1 the two the second round adds, zone 2 the three the
	/// third adds. GetHydraSymbolPays gives a symbol's row of pay array 0.
	/// </summary>
	public class OohAahDraculaMathModel : PhantomMathModel
	{
		public int[][] iFSWilds = { new int[1], new int[2], new int[3] };

		private PhantomWeightTable pTable_FSWilds;

		public override void InitWeightTables()
		{
			pTable_FSWilds = mathLoader.GetWeightTable("FSWilds");
		}

		public void InitFSRound()
		{
			List<int> iList_Drawn = new List<int>();
			foreach (int[] iZone in iFSWilds)
			{
				for (int i = 0; i < iZone.Length; i++)
				{
					do
					{
						iZone[i] = pTable_FSWilds.GetRandomID();
					}
					while (iList_Drawn.Contains(iZone[i]));
					iList_Drawn.Add(iZone[i]);
				}
			}
		}

		public int[] GetHydraSymbolPays(int symbolID)
		{
			return mathLoader.GetSymbolPayArray(0)[symbolID];
		}
	}
}
