namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// The help pages, shown over the reel plate once opened: the payglass behind the current page,
	/// and the navigation buttons in slots 0 (back), 1 (return to game) and 2 (next), each playing
	/// its sound. Back and next page round the pages; return to game closes the paychart, from its
	/// button or from the dashboard.
	/// Pages are the textures added, or, once page sprites are added, those sprites.
	/// </summary>
	public class HydraPaychart
	{
		public enum PaychartState
		{
			PAYCHART_DISABLED,
			PAYCHART_ENABLED
		}

		public const int BUTTON_BACK = 0;
		public const int BUTTON_RETURN_TO_GAME = 1;
		public const int BUTTON_NEXT = 2;

		protected PhantomArrayList<PhantomSprite> pList_PayglassPageSprites = new PhantomArrayList<PhantomSprite>();
		protected PhantomSprite pSprite_Payglass;
		protected bool bUsingSpritesAsPages;
		protected PaychartState ePaychartState = PaychartState.PAYCHART_DISABLED;

		private readonly PhantomArrayList<PhantomSprite> pList_Pages = new PhantomArrayList<PhantomSprite>();
		private readonly HydraPhantomButton[] pButtons_Navigation = new HydraPhantomButton[3];
		private readonly PhantomSample[] pSamples_Navigation = new PhantomSample[3];
		private PhantomRect pRect_Payglass = new PhantomRect(0, 0, 1, 1);
		private PhantomSample pSample_Open;
		private int iCurrentPage;

		public HydraPaychart()
		{
		}

		public void SetPayglassDrawRect(PhantomRect rect)
		{
			pRect_Payglass = rect;
		}

		/// <summary>
		/// A page of the texture, filling the payglass rect.
		/// </summary>
		public void AddPaychartPage(PhantomTexture texture)
		{
			PhantomSprite pPage = new PhantomSprite();
			pPage.CreateFromPhantomTexture(texture);
			pPage.SetMidPosition(pRect_Payglass.Center());
			pPage.SetDesiredDimensions(pRect_Payglass.w, pRect_Payglass.h);
			pList_Pages.Add(pPage);
		}

		public virtual void AddPaychartPageSprite(PhantomSprite sprite)
		{
			pList_PayglassPageSprites.Add(sprite);
			bUsingSpritesAsPages = true;
		}

		public void ActivateNavigationButton(int slot, PhantomTexture[] textures, PhantomRect rect, PhantomPoint midPoint, PhantomSample clickSound)
		{
			HydraPhantomButton pButton = new HydraPhantomButton(rect, midPoint, textures[0], textures[1], textures[2], textures[3]);
			pButton.SetEventID(slot);
			pSamples_Navigation[slot] = clickSound;
			if (slot == BUTTON_BACK)
			{
				pButton.buttonEventHandler = HandleBackButton;
			}
			else if (slot == BUTTON_RETURN_TO_GAME)
			{
				pButton.buttonEventHandler = HandleReturnToGameButton;
			}
			else
			{
				pButton.buttonEventHandler = HandleNextButton;
			}
			pButtons_Navigation[slot] = pButton;
		}

		public void SetPaychartOpenSound(PhantomSample sample)
		{
			pSample_Open = sample;
		}

		public void Open()
		{
			ePaychartState = PaychartState.PAYCHART_ENABLED;
			iCurrentPage = 0;
			if (pSample_Open != null)
			{
				pSample_Open.Play();
			}
		}

		/// <summary>
		/// Return to game as the dashboard asks for it, whether or not the paychart is open.
		/// </summary>
		public void ReturnToGame()
		{
			ButtonEvent e = new ButtonEvent();
			e.eventID = BUTTON_RETURN_TO_GAME;
			HandleReturnToGameButton(e);
		}

		public bool IsOpen()
		{
			return ePaychartState == PaychartState.PAYCHART_ENABLED;
		}

		public void Update()
		{
			foreach (HydraPhantomButton pButton in pButtons_Navigation)
			{
				if (IsOpen() && pButton != null)
				{
					pButton.Update();
				}
			}
		}

		public void Draw()
		{
			if (!IsOpen())
			{
				return;
			}
			if (pSprite_Payglass != null)
			{
				pSprite_Payglass.Update();
				pSprite_Payglass.Draw();
			}
			PhantomArrayList<PhantomSprite> pPages = GetPages();
			if (pPages.Size() > 0 && pPages[iCurrentPage] != pSprite_Payglass)
			{
				pPages[iCurrentPage].Update();
				pPages[iCurrentPage].Draw();
			}
			foreach (HydraPhantomButton pButton in pButtons_Navigation)
			{
				if (pButton != null)
				{
					pButton.Draw();
				}
			}
		}

		protected virtual void HandleReturnToGameButton(ButtonEvent e)
		{
			PlayNavigationSound(e);
			ePaychartState = PaychartState.PAYCHART_DISABLED;
		}

		private void HandleNextButton(ButtonEvent e)
		{
			PlayNavigationSound(e);
			int iPages = GetPages().Size();
			iCurrentPage = iPages == 0 ? 0 : (iCurrentPage + 1) % iPages;
		}

		private void HandleBackButton(ButtonEvent e)
		{
			PlayNavigationSound(e);
			int iPages = GetPages().Size();
			iCurrentPage = iPages == 0 ? 0 : (iCurrentPage + iPages - 1) % iPages;
		}

		private void PlayNavigationSound(ButtonEvent e)
		{
			if (pSamples_Navigation[e.eventID] != null)
			{
				pSamples_Navigation[e.eventID].Play();
			}
		}

		private PhantomArrayList<PhantomSprite> GetPages()
		{
			return bUsingSpritesAsPages ? pList_PayglassPageSprites : pList_Pages;
		}
	}
}
