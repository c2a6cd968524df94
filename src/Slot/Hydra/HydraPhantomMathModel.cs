using System.Collections.Generic;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A math model named by its keys: reel set i holds the strips named sReelProbKeys[i], and
	/// each value table named in sValueKeys is read once, then given by GetArrayList.
	/// </summary>
	public class HydraPhantomMathModel : PhantomMathModel
	{
		protected List<string> sReelProbKeys = new List<string>();
		protected List<string> sValueKeys = new List<string>();

		private readonly Dictionary<string, List<int>> pValueTables = new Dictionary<string, List<int>>();

		public override void InitMathVars()
		{
			foreach (string sKey in sValueKeys)
			{
				PhantomArrayList<int> pTable = mathLoader.GetValueTable(sKey);
				pValueTables[sKey] = pTable == null ? null : new List<int>(pTable);
			}
		}

		protected override void CreateReelProbs()
		{
			iReelProbs = new int[sReelProbKeys.Count][][];
			for (int i = 0; i < sReelProbKeys.Count; i++)
			{
				iReelProbs[i] = mathLoader.GetReelProbs(sReelProbKeys[i]);
			}
		}

		protected List<int> GetArrayList(string key)
		{
			return pValueTables[key];
		}
	}
}
