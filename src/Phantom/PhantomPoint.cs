/*
 * A mutable x, y point; Clone returns a separate point with the same coordinates.
 */
namespace RENNOTIA.Foundation
{
	public class PhantomPoint
	{
		public float x;
		public float y;

		public PhantomPoint()
		{
		}

		public PhantomPoint(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public PhantomPoint Clone()
		{
			return new PhantomPoint(x, y);
		}
	}
}
