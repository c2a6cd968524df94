namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A group of buttons shown and worked together: while visible they are drawn, and while
	/// active they take clicks.
	/// </summary>
	public class HydraPhantomButtonPalette
	{
		private readonly PhantomArrayList<HydraPhantomButton> pList_Buttons = new PhantomArrayList<HydraPhantomButton>();
		private bool bVisible = true;
		private bool bActive = true;

		public HydraPhantomButtonPalette()
		{
		}

		public void AddButton(HydraPhantomButton button, bool bEnabled)
		{
			button.SetEnabled(bEnabled);
			pList_Buttons.Add(button);
		}

		public void SetVisible(bool visible)
		{
			bVisible = visible;
		}

		public void SetActive(bool active)
		{
			bActive = active;
		}

		public void Update()
		{
			if (!bActive)
			{
				return;
			}
			foreach (HydraPhantomButton pButton in pList_Buttons)
			{
				pButton.Update();
			}
		}

		public void Draw(RenderTransform trans)
		{
			if (!bVisible)
			{
				return;
			}
			foreach (HydraPhantomButton pButton in pList_Buttons)
			{
				pButton.Draw();
			}
		}
	}
}
