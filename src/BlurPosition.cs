/*
 * Holds a point with an optional transform and tile indices. Only the full constructor sets draw
 * to true, and the parameterless one places the point at (-1000, -1000).
 */
namespace RENNOTIA.Foundation
{
	public class BlurPosition
	{
		public PhantomPoint coord;
		public bool draw;
		public RenderTransform trans;
		public int tile;
		public int startTile;
		public int endTile;
		public BlurPosition(PhantomPoint newCoord, RenderTransform newTrans, int newTile, int newStartTile, int newEndTile)
		{
			coord = newCoord;
			trans = newTrans;
			draw = true;
			tile = newTile;
			startTile = newStartTile;
			endTile = newEndTile;
		}
		/// <summary>
		/// Trans and the tile fields keep their default values.
		/// </summary>
		public BlurPosition(PhantomPoint newCoord)
		{
			coord = newCoord;
			draw = false;
		}
		public BlurPosition()
		{
			coord = new PhantomPoint(-1000, -1000);
			draw = false;
		}
	}
}
