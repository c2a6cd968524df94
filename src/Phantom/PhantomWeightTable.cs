using System.Collections.Generic;

namespace RENNOTIA.Foundation
{
	/// <summary>
	/// Ids with weights: GetRandomID draws one, each as likely as its share of the total weight.
	/// </summary>
	public class PhantomWeightTable
	{
		private readonly List<int> iIds = new List<int>();
		private readonly List<int> iWeights = new List<int>();
		private int iTotalWeight;

		public void AddItem(int iId, int iWeight)
		{
			iIds.Add(iId);
			iWeights.Add(iWeight);
			iTotalWeight += iWeight;
		}

		public int GetNumberOfItems()
		{
			return iIds.Count;
		}

		public int GetRandomID()
		{
			int iRoll = UnityEngine.Random.Range(0, iTotalWeight);
			for (int i = 0; i < iIds.Count; i++)
			{
				iRoll -= iWeights[i];
				if (iRoll < 0)
				{
					return iIds[i];
				}
			}
			return iIds[iIds.Count - 1];
		}
	}
}
