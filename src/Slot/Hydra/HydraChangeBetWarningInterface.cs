using System;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// Asks before a bet change: a popup over the dimmed game with a yes button (choice 0) and a no
	/// button (choice 1). Yes makes the change and no leaves the bet as it was; either closes the
	/// popup.
	/// </summary>
	public class HydraChangeBetWarningInterface
	{
		public const int CHOICE_YES = 0;

		private readonly PhantomSprite pSprite_Backdrop = new PhantomSprite();
		private readonly PhantomSprite pSprite_Popup = new PhantomSprite();
		private readonly HydraPhantomButton[] pButtons_Choice = new HydraPhantomButton[2];
		private Action pOnYes;
		private bool bActive;

		public HydraChangeBetWarningInterface(PhantomTexture whiteBox)
		{
			pSprite_Backdrop.CreateFromPhantomTexture(whiteBox);
			pSprite_Backdrop.SetMidPositionXY(0.5f, 0.5f);
			pSprite_Backdrop.SetDesiredDimensions(1.0f, 1.0f);
			pSprite_Backdrop.SetColor(new PhantomColor(0, 0, 0, 0.5f));
		}

		public void ActivatePopupTexture(PhantomTexture texture)
		{
			pSprite_Popup.CreateFromPhantomTexture(texture);
		}

		public void SetPopupMidPosition(PhantomPoint point)
		{
			pSprite_Popup.SetMidPosition(point);
		}

		public void ActivateChoiceButton(int choice, PhantomTexture[] textures, PhantomRect rect, PhantomPoint midPoint, PhantomSample clickSound)
		{
			HydraPhantomButton pButton = new HydraPhantomButton(rect, midPoint, textures[0], textures[1], textures[2], textures[3]);
			pButton.SetEventID(choice);
			pButton.SetClickSound(clickSound);
			pButton.buttonEventHandler = HandleChoice;
			pButtons_Choice[choice] = pButton;
		}

		/// <summary>
		/// Opens the popup; onYes runs if the player says yes.
		/// </summary>
		public void Show(Action onYes)
		{
			pOnYes = onYes;
			bActive = true;
		}

		public bool IsActive()
		{
			return bActive;
		}

		public void Update()
		{
			foreach (HydraPhantomButton pButton in pButtons_Choice)
			{
				if (bActive && pButton != null)
				{
					pButton.Update();
				}
			}
		}

		public void Draw()
		{
			if (!bActive)
			{
				return;
			}
			pSprite_Backdrop.Draw();
			pSprite_Popup.Draw();
			foreach (HydraPhantomButton pButton in pButtons_Choice)
			{
				if (pButton != null)
				{
					pButton.Draw();
				}
			}
		}

		private void HandleChoice(ButtonEvent e)
		{
			bActive = false;
			if (e.eventID == CHOICE_YES)
			{
				pOnYes();
			}
		}
	}
}
