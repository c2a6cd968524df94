namespace RENNOTIA.Foundation
{
	/// <summary>
	/// A tint, each channel from 0 to 1.
	/// </summary>
	public class PhantomColor
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public PhantomColor(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}
