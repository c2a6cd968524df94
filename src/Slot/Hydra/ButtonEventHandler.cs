/*
 * Callback type a HydraPhantomButton invokes with its event when clicked.
 */
namespace RENNOTIA.Foundation.Slot.Hydra
{
	public delegate void ButtonEventHandler(ButtonEvent e);
}
