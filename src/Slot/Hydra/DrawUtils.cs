/*
 * Hands every caller one shared GameRenderer, created when the class initializes.
 */
namespace RENNOTIA.Foundation.Slot.Hydra
{
	public static class DrawUtils
	{
		private static readonly GameRenderer pGameRenderer = new GameRenderer();

		public static GameRenderer GetGameRenderer()
		{
			return pGameRenderer;
		}
	}
}
