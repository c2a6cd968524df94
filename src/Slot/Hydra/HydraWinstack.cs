namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// The stack of wins a symbol-scaling payline renderer is built for; it carries nothing the
	/// renderer reads.
	/// </summary>
	public class HydraWinstack
	{
	}
}
