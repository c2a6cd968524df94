using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A math document, JSON, holding only the tables its math class reads:
	///   { "reels":   { "Main": [[3, 1, 4, ...], ...] },     reel strips of a set, one array a reel
	///     "weights": { "BaseR_0": [[id, weight], ...] },    weight tables
	///     "values":  { "WheelIndexValues": [5, 10, ...] },  value tables
	///     "pays":    [ [[0, 0, 5, 20, 100], ...] ] }         pay arrays, a row a symbol, by count
	/// A table that is not there is reported and given as null.
	/// </summary>
	public class MathLoader
	{
		private class Document
		{
			public Dictionary<string, int[][]> reels = new Dictionary<string, int[][]>();
			public Dictionary<string, int[][]> weights = new Dictionary<string, int[][]>();
			public Dictionary<string, int[]> values = new Dictionary<string, int[]>();
			public List<int[][]> pays = new List<int[][]>();
		}

		private readonly Document pDocument;

		public MathLoader(string text)
		{
			pDocument = JsonConvert.DeserializeObject<Document>(text);
		}

		public int[][] GetReelProbs(string key)
		{
			return Find(pDocument.reels, key, "reel strips");
		}

		public PhantomWeightTable GetWeightTable(string key)
		{
			int[][] iItems = Find(pDocument.weights, key, "weight table");
			if (iItems == null)
			{
				return null;
			}
			PhantomWeightTable pTable = new PhantomWeightTable();
			foreach (int[] iItem in iItems)
			{
				pTable.AddItem(iItem[0], iItem[1]);
			}
			return pTable;
		}

		public PhantomArrayList<int> GetValueTable(string key)
		{
			int[] iValues = Find(pDocument.values, key, "value table");
			if (iValues == null)
			{
				return null;
			}
			PhantomArrayList<int> pList = new PhantomArrayList<int>();
			foreach (int iValue in iValues)
			{
				pList.Add(iValue);
			}
			return pList;
		}

		public int[][] GetSymbolPayArray(int index)
		{
			if (index < pDocument.pays.Count)
			{
				return pDocument.pays[index];
			}
			Debug.LogError("Math document has no pay array " + index);
			return null;
		}

		private static T Find<T>(Dictionary<string, T> pTables, string key, string sKind) where T : class
		{
			T pTable;
			if (pTables.TryGetValue(key, out pTable))
			{
				return pTable;
			}
			Debug.LogError("Math document has no " + sKind + " " + key);
			return null;
		}
	}
}
