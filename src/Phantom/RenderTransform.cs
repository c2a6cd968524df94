namespace RENNOTIA.Foundation
{
	/// <summary>
	/// Scales applied when a symbol is drawn; 1 draws at natural size.
	/// </summary>
	public class RenderTransform
	{
		public float xScale = 1.0f;
		public float yScale = 1.0f;
		public float globalScale = 1.0f;
	}
}
