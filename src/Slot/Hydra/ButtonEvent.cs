namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// What a HydraPhantomButton hands its handler: the event id the button was given.
	/// </summary>
	public class ButtonEvent
	{
		public int eventID;
	}
}
