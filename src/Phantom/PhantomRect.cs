namespace RENNOTIA.Foundation
{
	/// <summary>
	/// A rectangle in view units (0 to 1 across the view), from its top-left corner.
	/// </summary>
	public class PhantomRect
	{
		public float x;
		public float y;
		public float w;
		public float h;

		public PhantomRect()
		{
		}

		public PhantomRect(float x, float y, float w, float h)
		{
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
		}

		public PhantomPoint Center()
		{
			return new PhantomPoint(x + w / 2.0f, y + h / 2.0f);
		}

		public bool Contains(PhantomPoint point)
		{
			return point.x >= x && point.x <= x + w && point.y >= y && point.y <= y + h;
		}

		public PhantomRect Clone()
		{
			return new PhantomRect(x, y, w, h);
		}
	}
}
