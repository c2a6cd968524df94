/*
 * Shows a timed tally popup over a background that fades in and out. StartBonus queues the whole
 * fade-and-scale sequence on the sprites in advance. DrawBonus then plays it out by updating and
 * drawing those sprites, while a separate timer sprite holds the end marker that GetBonusCompleted
 * polls. InitializeAssets must run before StartBonus, because it stores the asset map whose
 * samples StartBonus plays and builds the sprites that StartBonus queues actions on.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.OohAahDracula
{
	public class OohAahDraculaTallyBonus
	{
		//
		// Private variables
		private OohAahDraculaAssetMap _pAssetMap_OAD;

		/// <summary>
		/// Never drawn. It only holds the queued end marker, and UpdateBonus advances it each frame
		/// so GetBonusCompleted can see its actions finish.
		/// </summary>
		private PhantomSprite _pSprite_Timer = new PhantomSprite();
		private PhantomSprite _pSprite_Background = new PhantomSprite();
		private PhantomSprite _pSprite_Tally = new PhantomSprite();
		private PhantomSprite _pSprite_TallyFont = new PhantomSprite();
		//
		//=============================================================================
		//  public
		//=============================================================================
		//
		public OohAahDraculaTallyBonus (bool bInstaSpinsInput)
		{

		}
		//
		//=============================================================================
		//  public InitializeAssets
		//=============================================================================
		//
		public void InitializeAssets (HydraBaseAssetMap assetMap_HydraBase, OohAahDraculaAssetMap pAssetMap_OAD)
		{	
			_pAssetMap_OAD = pAssetMap_OAD;
			
			// Every sprite starts at fade level 0, and the tally sprites also at scale 0, so
			// nothing shows until StartBonus queues the fade-in.
			_pSprite_Background.CreateFromPhantomTexture (assetMap_HydraBase.pTexture_coloredBox);
			_pSprite_Background.SetMidPositionXY (0.5f, 0.5f);
			_pSprite_Background.SetScale (35);
			_pSprite_Background.SetFadeLevel (0);
			
			_pSprite_TallyFont.CreateFromText (string.Empty, _pAssetMap_OAD._pFont_TallyFont);
			_pSprite_TallyFont.SetFadeLevel (0);
			_pSprite_TallyFont.SetScale (0);

			_pSprite_Tally.CreateFromAnimatingTileMap (_pAssetMap_OAD._aeComp_Tally.Clone ());
			_pSprite_Tally.SetMidPositionXY (0.5f, 0.5f);
			_pSprite_Tally.SetFadeLevel (0);
			_pSprite_Tally.SetScale (0);
			// Layer 5 is switched off and layer 6 is replaced by the font sprite, so the text set
			// in StartBonus is drawn inside the tally composition.
			_pSprite_Tally.GetAEComp ().SetLayerDisabled (5, true); // Tally Font Layer
			_pSprite_Tally.GetAEComp ().ReplaceLayerWithPhantomSprite (6, _pSprite_TallyFont); // Tally Font Layer

		}
		//
		//=============================================================================
		//  public UpdateBonus ()
		//=============================================================================
		//
		public void UpdateBonus ()
		{	
			// Only the timer advances here. The visible sprites advance their queued actions in
			// DrawBonus, so the popup animates only while DrawBonus is being called.
			_pSprite_Timer.Update ();
		}
		//
		//=============================================================================
		//  public DrawBonus ()
		//=============================================================================
		//
		public void DrawBonus ()
		{	
			_pSprite_Background.Update ();
			_pSprite_Background.Draw ();

			_pSprite_Tally.Update ();
			_pSprite_Tally.Draw ();
		}
		//
		//=============================================================================
		//  public StartBonus ()
		//=============================================================================
		//
		public void StartBonus (float fTime, string sTally)
		{
			_pAssetMap_OAD._pSample_FSWin.Play ();

			_pSprite_TallyFont.SetText (sTally);
			// With fTime = T, the background, tally and text fade in over T to T+250 while the
			// tally and text scale from 0 to 1. At T+2500 the background fades out, the tally and
			// text shrink, and the end sample is queued. At T+2750 the tally and text fade out.
			_pSprite_Background.QueueFade (fTime, 0, 1.0f, 250);

			_pSprite_Tally.QueueFade (fTime, 0, 1.0f, 250);
			_pSprite_TallyFont.QueueFade (fTime, 0, 1.0f, 250);
			
			_pSprite_Tally.QueueScale (fTime, 0, 1.0f, 250);
			_pSprite_TallyFont.QueueScale (fTime, 0, 1.0f, 250);
			fTime += 2500;

			_pSprite_Background.QueueFade (fTime, 1.0f, 0, 250);
			_pSprite_Tally.QueueScale (fTime, 1.0f, 0, 250);
			_pSprite_TallyFont.QueueScale (fTime, 1.0f, 0, 250);
			_pSprite_Tally.QueuePlaySound (fTime, _pAssetMap_OAD._pSample_FeatureEnd);

			fTime += 250;
			_pSprite_Tally.QueueFade (fTime, 1.0f, 0, 250);
			_pSprite_TallyFont.QueueFade (fTime, 1.0f, 0, 250);


			// The marker is queued at T+2750, the start of the last fades, and it alone decides
			// when GetBonusCompleted turns true.
			_pSprite_Timer.QueueDummyAction (fTime, 1);

		}
		//
		//=============================================================================
		//  public GetBonusCompleted ()
		//=============================================================================
		//
		public bool GetBonusCompleted ()
		{
			if (_pSprite_Timer.ActionsComplete ())
			{
				return true;
			}
			return false;
		}
	}
}
