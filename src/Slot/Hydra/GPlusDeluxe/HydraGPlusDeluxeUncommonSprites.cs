/*
 * Loads branded free-spins art, animated compositions, sounds and a coordinate file from one
 * bundle, builds overlay sprites from them, and drives those sprites and sounds for reel
 * anticipation, bonus hits, free spins awarded, retriggers and the tally screen. InitAssetConfigs
 * registers the assets; InitializeAssets fetches them and builds the sprites, all hidden except
 * the reel frame. The free-spins Play and Disable methods queue fades and animations for a given
 * time, and UpdateGameOverlayLayer and RenderGameOverlay advance and draw the sprites. The
 * free-spins and retrigger displays share one number sprite and move it between two coordinate
 * rectangles. A constants class supplies the layer and coordinate indexes both parts rely on.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.GPlusDeluxe
{
    /// <summary>
    /// One instance serves both sprite interfaces, so the same map supplies the free-spins sprites
    /// and plays their sounds.
    /// </summary>
    public class HydraGPlusDeluxeBrandedAssetMap : AssetMap, IHydraGPlusDeluxeUncommonSprites, IHydraGPlusDeluxeSprites
    {
        /// <summary>
        /// Raw textures that InitFreeSpinSprites wraps in sprites; they are null until
        /// InitializeTextures runs.
        /// </summary>
        public PhantomTexture pTexture_FreeSpinsAwarded;
        public PhantomTexture pTexture_MoreSpinsAwarded;
        public PhantomTexture pTexture_StartButtonOnlickOverlay;
        public PhantomFont pFont_NumFreeSpinsAwarded;
        /// <summary>
        /// Template compositions. Sprites are built from clones of these, not from the templates
        /// themselves.
        /// </summary>
        public AnimatingAEComposition aeComp_StartButton;
        public AnimatingAEComposition aeComp_TallyScreen;
        public AnimatingAEComposition aeComp_ReelFrame;
        public PhantomSprite pSprite_ReelFrame;
        public PhantomSprite pSprite_FreeSpinsAwarded;
        public PhantomSprite pSprite_NumFreeSpinsAwarded;
        public PhantomSprite pSprite_MoreSpinsAwarded;
        public PhantomSprite pSprite_StartButton;
        public PhantomSprite pSprite_StartButtonOnClickOverlay;
        public PhantomSprite pSprite_TallyScreen;
        public PhantomSample pSample_Anticipation;
        public PhantomSample pSample_Bell;
        /// <summary>
        /// Screen rectangles read from the GPlusDeluxeBrandedBaseHDNewCoords text asset and indexed
        /// by the COORDS_ constants in HydraGPlusDeluxeBrandedSlotEnums.
        /// </summary>
        public CoordLoader pCoords;
        /// <summary>
        /// Five bonus-trigger sounds. PlayBonusHit uses its argument directly as the index, so only
        /// 0 to 4 are valid.
        /// </summary>
        public PhantomSample[] pSamples_BonusTrigger = new PhantomSample[5];

        public HydraGPlusDeluxeBrandedAssetMap(Atlas atlas)
            : base(atlas)
        {
        }
        protected override void InitAssetConfigs()
        { 
            base.InitAssetConfigs();
            // Every asset this map uses is registered under this one bundle.
            AssetConfig resDataConfig = new AssetConfig("HydraGPlusDeluxeHDBranded.unity3d");
            resDataConfig.AddJsonFilesToAssetConfig("Alpha", 1);
            resDataConfig.AddJsonFilesToAssetConfig("NonAlpha", 1);
            resDataConfig.AddFileToLoad(new JsonAssetData("Fonts1"));
            // Each composition is wrapped with the view width and height known when the configs
            // are built.
            resDataConfig.AddFileToLoad(new WrappedAssetData("FreeSpins_StartButton_AECompData", typeof(AnimatingAEComposition),base.viewWidth,base.viewHeight)); 
            resDataConfig.AddFileToLoad(new WrappedAssetData("FreeSpins_TallyScreen_AECompData", typeof(AnimatingAEComposition), base.viewWidth, base.viewHeight)); 
            resDataConfig.AddFileToLoad(new WrappedAssetData("Base_ReelFrame_AECompData", typeof(AnimatingAEComposition), base.viewWidth, base.viewHeight)); 
            resDataConfig.AddFileToLoad(new AssetData("SND_Anticipation", "Anticipation", AssetType.Audio));
            resDataConfig.AddFileToLoad(new AssetData("SND_Bell", "Bell", AssetType.Audio));
            resDataConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_1", "BONUS_TRIGGER_1", AssetType.Audio));
            resDataConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_2", "BONUS_TRIGGER_2", AssetType.Audio));
            resDataConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_3", "BONUS_TRIGGER_3", AssetType.Audio));
            resDataConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_4", "BONUS_TRIGGER_4", AssetType.Audio));
            resDataConfig.AddFileToLoad(new AssetData("SND_BONUS_TRIGGER_5", "BONUS_TRIGGER_5", AssetType.Audio));
            // The coordinate file is loaded as plain text and read later through GetCoordLoader.
            resDataConfig.AddFileToLoad(new AssetData("GPlusDeluxeBrandedBaseHDNewCoords", AssetType.Text));
            assetConfigs.Add(resDataConfig);
        }
        /// <summary>
        /// Order matters here. The textures, font, compositions and pCoords must all exist before
        /// InitReelFrameSprite and InitFreeSpinSprites build sprites from them and position those
        /// sprites from pCoords.
        /// </summary>
        protected override void InitializeAssets()
        {
            InitializeTextures();
            pFont_NumFreeSpinsAwarded = GetPhantomFont("Fonts1", "FSAwarded_");
            aeComp_StartButton = GetAeComposition("FreeSpins_StartButton_AECompData");
            // The loop flag is set on the template before InitFreeSpinSprites clones it for the
            // start button sprite.
            aeComp_StartButton.SetLoopFlag(true);
            aeComp_TallyScreen = GetAeComposition("FreeSpins_TallyScreen_AECompData");
            aeComp_ReelFrame = GetAeComposition("Base_ReelFrame_AECompData");
            InitializeSounds();
            pCoords = GetCoordLoader("GPlusDeluxeBrandedBaseHDNewCoords");
            InitReelFrameSprite();
            InitFreeSpinSprites();
        }
        private void InitializeTextures()
        {
            pTexture_FreeSpinsAwarded = GetPhantomTextureFromJSON("FreeSpinsAwardedText");
            pTexture_MoreSpinsAwarded = GetPhantomTextureFromJSON("MoreSpinsAwarded");
            pTexture_StartButtonOnlickOverlay = GetPhantomTextureFromJSON("StartButtonOnlickOverlay");
        }
        private void InitializeSounds()
        {
            pSample_Anticipation = GetPhantomSample("SND_Anticipation");
            pSample_Bell = GetPhantomSample("SND_Bell");
            // The key is built from i+1, so i = 0 gives SND_BONUS_TRIGGER_1 and i = 4 gives
            // SND_BONUS_TRIGGER_5, matching the five configs registered above.
            for (int i = 0; i < pSamples_BonusTrigger.Length; ++i)
            {
                pSamples_BonusTrigger[i] = GetPhantomSample("SND_BONUS_TRIGGER_" + (i + 1).ToString());
            }
        }
        /// <summary>
        /// The reel frame starts fully visible at fade level 1, unlike the free-spins sprites,
        /// which start hidden.
        /// </summary>
        private void InitReelFrameSprite()
        {
            pSprite_ReelFrame = new PhantomSprite();
            pSprite_ReelFrame.CreateFromAnimatingTileMap(aeComp_ReelFrame.Clone());
            pSprite_ReelFrame.SetFadeLevel(1.0f);
        }
        /// <summary>
        /// Builds every free-spins sprite hidden at fade level 0; the Play methods fade them in
        /// later. The text and number sprites are centred on rectangles taken from pCoords.
        /// </summary>
        private void InitFreeSpinSprites()
        {
            pSprite_FreeSpinsAwarded = new PhantomSprite();
            pSprite_FreeSpinsAwarded.CreateFromPhantomTexture(pTexture_FreeSpinsAwarded);
            pSprite_FreeSpinsAwarded.SetFadeLevel(0.0f);
            pSprite_FreeSpinsAwarded.SetMidPosition(pCoords.GetRect(HydraGPlusDeluxeBrandedSlotEnums.COORDS_FreeSpinsAwardedText).Center());
            pSprite_NumFreeSpinsAwarded = new PhantomSprite();
            // Starts with empty text; PlayFSAwarded and PlayRetrigger set the number before it is
            // shown.
            pSprite_NumFreeSpinsAwarded.CreateFromText(string.Empty, pFont_NumFreeSpinsAwarded);
            pSprite_NumFreeSpinsAwarded.SetFadeLevel(0.0f);
            pSprite_NumFreeSpinsAwarded.SetMidPosition(pCoords.GetRect(HydraGPlusDeluxeBrandedSlotEnums.COORDS_FSAwardedFontRect).Center());
            pSprite_MoreSpinsAwarded = new PhantomSprite();
            pSprite_MoreSpinsAwarded.CreateFromPhantomTexture(pTexture_MoreSpinsAwarded);
            pSprite_MoreSpinsAwarded.SetFadeLevel(0.0f);
            pSprite_MoreSpinsAwarded.SetMidPosition(pCoords.GetRect(HydraGPlusDeluxeBrandedSlotEnums.COORDS_MoreSpinsAwarded).Center());
            pSprite_StartButtonOnClickOverlay = new PhantomSprite();
            pSprite_StartButtonOnClickOverlay.CreateFromPhantomTexture(pTexture_StartButtonOnlickOverlay);
            pSprite_StartButtonOnClickOverlay.SetFadeLevel(0.0f);
            pSprite_StartButton = new PhantomSprite();
            pSprite_StartButton.CreateFromAnimatingTileMap(aeComp_StartButton.Clone());
            pSprite_StartButton.SetFadeLevel(0.0f);
            // After the button is centred, its cloned composition has the overlay layer replaced
            // by pSprite_StartButtonOnClickOverlay. UpdateGameOverlayLayer and RenderGameOverlay
            // never call the overlay directly.
            pSprite_StartButton.SetMidPositionXY(0.5f, 0.5f);
            (pSprite_StartButton.GetAnimatingTileMap() as AnimatingAEComposition).ReplaceLayerWithPhantomSprite(HydraGPlusDeluxeBrandedSlotEnums.LAYERS_FreeSpins_StartButton_Attach_StartButtonOnlickOverlay, pSprite_StartButtonOnClickOverlay);
            pSprite_TallyScreen = new PhantomSprite();
            pSprite_TallyScreen.CreateFromAnimatingTileMap(aeComp_TallyScreen.Clone());
            pSprite_TallyScreen.SetFadeLevel(0.0f);
        }
        public PhantomSprite GetRetrigger()
        {
            return null;
        }
        public PhantomSprite GetClickToContinue()
        {
            return null;
        }
        public PhantomSprite GetFreeSpinsAwarded()
        {
            return pSprite_FreeSpinsAwarded;
        }
        public PhantomSprite GetNumberFreeSpinsFont()
        {
            return pSprite_NumFreeSpinsAwarded;
        }
        public PhantomSprite GetReelFrame()
        {
            return pSprite_ReelFrame;
        }
        public PhantomSprite GetTallyScreen()
        {
            return null;
        }
        /// <summary>
        /// All reels share one anticipation sample, so starting it for any reel plays it and
        /// stopping any reel stops it for every reel.
        /// </summary>
        public void StartReelAnticipation(int iReelID, float fTime)
        {
            pSample_Anticipation.Play();
        }
        public void StopReelAnticipation(int iReelID, float fTime)
        {
            pSample_Anticipation.Stop();
        }
        public void StopAllAnticipations(float fTime)
        {
            pSample_Anticipation.Stop();
        }
        public void PlayBonusTriggered()
        {
            pSample_Bell.Play();
        }
        /// <summary>
        /// The landed count is used as the array index: 0 plays SND_BONUS_TRIGGER_1 and 4 plays
        /// SND_BONUS_TRIGGER_5. A value of 5 or more falls outside the five-element array and
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void PlayBonusHit(int nBonusSymbolsLandedSoFar)
        {
            pSamples_BonusTrigger[nBonusSymbolsLandedSoFar].Play();
        }
        /// <summary>
        /// Moves the shared number sprite back to the free-spins rectangle, because PlayRetrigger
        /// moves it to the retrigger rectangle. It then queues the number, start button and
        /// free-spins text to fade from 0 to 1 at fTime, and hides the click overlay so the button
        /// first appears without it.
        /// </summary>
        public void PlayFSAwarded(int nFreeSpins, float fTime)
        {
            pSprite_NumFreeSpinsAwarded.SetMidPosition(pCoords.GetRect(HydraGPlusDeluxeBrandedSlotEnums.COORDS_FSAwardedFontRect).Center());
            pSprite_NumFreeSpinsAwarded.SetText(nFreeSpins.ToString());
            pSprite_NumFreeSpinsAwarded.QueueFade(fTime, 0.0f, 1.0f, 100.0f);
            pSprite_StartButton.QueueFade(fTime, 0.0f, 1.0f, 100.0f);
            pSprite_StartButton.QueueStartAnimation(fTime);
            pSprite_StartButtonOnClickOverlay.SetFadeLevel(0.0f);
            pSprite_FreeSpinsAwarded.QueueFade(fTime, 0.0f, 1.0f, 100.0f);
        }
        /// <summary>
        /// Reverses PlayFSAwarded with fades from 1 to 0, using 250 instead of 100 as the last
        /// argument. It also stops the button animation at fTime and makes the click overlay fully
        /// visible at once.
        /// </summary>
        public void DisableFSAwarded(float fTime)
        {
            pSprite_NumFreeSpinsAwarded.QueueFade(fTime, 1.0f, 0.0f, 250.0f);
            pSprite_StartButton.QueueFade(fTime, 1.0f, 0.0f, 250.0f);
            pSprite_StartButton.QueueStopAnimation(fTime);
            pSprite_StartButtonOnClickOverlay.SetFadeLevel(1.0f);
            pSprite_FreeSpinsAwarded.QueueFade(fTime, 1.0f, 0.0f, 250.0f);
        }
        /// <summary>
        /// Shows the retrigger text and count at fTime, then queues both to fade out at fTime +
        /// fDuration and returns that time. For example, fTime 2 and fDuration 3 queue the
        /// fade-outs at 5 and return 5, so the caller can chain later steps.
        /// </summary>
        public float PlayRetrigger(int nRetriggers, float fTime, float fDuration)
        {
            pSprite_MoreSpinsAwarded.QueueFade(fTime, 0.0f, 1.0f, 100.0f);
            pSprite_NumFreeSpinsAwarded.SetMidPosition(pCoords.GetRect(HydraGPlusDeluxeBrandedSlotEnums.COORDS_MoreSpinsAwardedFontRect).Center());
            pSprite_NumFreeSpinsAwarded.SetText(nRetriggers.ToString());
            pSprite_NumFreeSpinsAwarded.QueueFade(fTime, 0.0f, 1.0f, 100.0f);
            fTime = (fTime + fDuration);
            pSprite_MoreSpinsAwarded.QueueFade(fTime, 1.0f, 0.0f, 100.0f);
            pSprite_NumFreeSpinsAwarded.QueueFade(fTime, 1.0f, 0.0f, 100.0f);
            return fTime;
        }
        /// <summary>
        /// The caller owns the font sprite. Each call sets its text and places it into the tally
        /// composition's TallyFontRect layer before the screen fades in.
        /// </summary>
        public void PlayTallyAward(PhantomSprite pSprite_TallyFont, string strWinAmount, float fTime)
        {
            pSprite_TallyFont.SetText(strWinAmount);
            pSprite_TallyFont.QueueFade(fTime, 0.0f, 1.0f, 100.0f);
            (pSprite_TallyScreen.GetAnimatingTileMap() as AnimatingAEComposition).ReplaceLayerWithPhantomSprite(HydraGPlusDeluxeBrandedSlotEnums.LAYERS_FreeSpins_TallyScreen_Attach_TallyFontRect, pSprite_TallyFont);
            pSprite_TallyScreen.QueueFade(fTime, 0.0f, 1.0f, 100.0f);
        }
        /// <summary>
        /// Hides both sprites immediately through their fade level instead of queuing a fade.
        /// </summary>
        public void DisableTallyAward(PhantomSprite pSprite_TallyFont, float fTime)
        {
            pSprite_TallyFont.SetFadeLevel(0.0f);
            pSprite_TallyScreen.SetFadeLevel(0.0f);
        }

        public void ResetSpinBasedVariables() { }

        public void UpdateSymbolOverlayLayer() { }

        public void RenderSymbolOverlayLayer(PhantomRect pReelsClipRect) { }

        /// <summary>
        /// Advances the queued fades and animations of the overlay sprites; the reel frame and
        /// click overlay are not updated here.
        /// </summary>
        public void UpdateGameOverlayLayer()
        {
            pSprite_NumFreeSpinsAwarded.Update();
            pSprite_StartButton.Update();
            pSprite_FreeSpinsAwarded.Update();
            pSprite_MoreSpinsAwarded.Update();
            pSprite_TallyScreen.Update();
        }

        /// <summary>
        /// Draws in this order, so the number sprite and tally screen come after the start button
        /// and the two text sprites.
        /// </summary>
        public void RenderGameOverlay()
        {
            pSprite_StartButton.Draw();
            pSprite_FreeSpinsAwarded.Draw();
            pSprite_MoreSpinsAwarded.Draw();
            pSprite_NumFreeSpinsAwarded.Draw();
            pSprite_TallyScreen.Draw();
        }

        /// <summary>
        /// Applies the axis scales, overall scale and centre to the reel frame and the tally
        /// screen; each sprite receives its own Clone of the midpoint.
        /// </summary>
        public void DoControlSpriteDependentUpdates(float xScale, float yScale, float globalScale, PhantomPoint pPoint_RelativeMid)
        {
            pSprite_ReelFrame.SetXScale(xScale);
            pSprite_ReelFrame.SetYScale(yScale);
            pSprite_ReelFrame.SetScale(globalScale);
            pSprite_ReelFrame.SetMidPosition(pPoint_RelativeMid.Clone());
            pSprite_TallyScreen.SetXScale(xScale);
            pSprite_TallyScreen.SetYScale(yScale);
            pSprite_TallyScreen.SetScale(globalScale);
            pSprite_TallyScreen.SetMidPosition(pPoint_RelativeMid.Clone());
        }
    }

    /// <summary>
    /// Index constants. LAYERS_ values select layers inside the start-button and tally
    /// compositions, COORDS_ values select rectangles in pCoords, and each _COUNT equals the number
    /// of entries before it.
    /// </summary>
    public class HydraGPlusDeluxeBrandedSlotEnums
    {
        public const int LAYERS_FreeSpins_StartButton_StartButtonBottom = 0;
        public const int LAYERS_FreeSpins_StartButton_StartButtonRight = 1;
        public const int LAYERS_FreeSpins_StartButton_StartButtonLeft = 2;
        public const int LAYERS_FreeSpins_StartButton_StartButtonTop = 3;
        public const int LAYERS_FreeSpins_StartButton_StartButtonCore_01 = 4;
        public const int LAYERS_FreeSpins_StartButton_StartButtonCore_02 = 5;
        /// <summary>
        /// InitFreeSpinSprites replaces this layer with the click overlay sprite.
        /// </summary>
        public const int LAYERS_FreeSpins_StartButton_Attach_StartButtonOnlickOverlay = 6;
        public const int LAYERS_FreeSpins_StartButton_COUNT = 7;

        public const int LAYERS_FreeSpins_TallyScreen_TallyScreenCore = 0;
        public const int LAYERS_FreeSpins_TallyScreen_TallyScreenLeft = 1;
        public const int LAYERS_FreeSpins_TallyScreen_TallyScreenBottom = 2;
        public const int LAYERS_FreeSpins_TallyScreen_TallyScreenRight = 3;
        /// <summary>
        /// PlayTallyAward replaces this layer with the caller's tally font sprite.
        /// </summary>
        public const int LAYERS_FreeSpins_TallyScreen_Attach_TallyFontRect = 4;
        public const int LAYERS_FreeSpins_TallyScreen_COUNT = 5;

        public const int COORDS_FSAwardedFontRect = 0;
        public const int COORDS_MoreSpinsAwarded = 1;
        public const int COORDS_MoreSpinsAwardedFontRect = 2;
        public const int COORDS_TallyFontRect = 3;
        public const int COORDS_FreeSpinsAwardedText = 4;
        public const int COORDS_COUNT = 5;
    }
}
