using System.Collections.Generic;
using System.Globalization;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A screen-coordinates document: one rect a line, "x y w h" in view units (0 to 1 across the
	/// view). Index i is the line i, counting from 0. Each rect handed out is a copy, so a caller
	/// may change it.
	/// </summary>
	public class CoordLoader
	{
		private readonly List<PhantomRect> pRects = new List<PhantomRect>();

		public CoordLoader(string text)
		{
			foreach (string sLine in text.Split('\n'))
			{
				string[] sValues = sLine.Split(new[] { ' ', '\t', '\r' }, System.StringSplitOptions.RemoveEmptyEntries);
				if (sValues.Length == 4)
				{
					pRects.Add(new PhantomRect(Parse(sValues[0]), Parse(sValues[1]), Parse(sValues[2]), Parse(sValues[3])));
				}
			}
		}

		private static float Parse(string sValue)
		{
			return float.Parse(sValue, CultureInfo.InvariantCulture);
		}

		public PhantomRect GetRect(int index)
		{
			return pRects[index].Clone();
		}

		public PhantomRect GetNewRect(int index)
		{
			return GetRect(index);
		}

		public PhantomPoint GetMidPoint(int index)
		{
			return pRects[index].Center();
		}
	}
}
