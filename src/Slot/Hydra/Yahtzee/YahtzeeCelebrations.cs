namespace RENNOTIA.Foundation.Slot.Hydra.Yahtzee {
    /// <summary>
    /// Yahtzee's celebration: the count-up plays its loop and ends on the stinger; when the win
    /// becomes a big win (the first celebration level) the big-win art and Chancey's animation fade
    /// in, the big-win loop plays at two places and the big-win sound plays, until the celebration
    /// ends.
    /// </summary>
    public class YahtzeeCelebrations : HydraSlotCelebrations {
        private const float BIG_WIN_FADE_MS = 250.0f;

        private PhantomSprite[] pSprites_BigWinAnims = new PhantomSprite[0];
        private PhantomSample pSample_BigWin;

        public YahtzeeCelebrations(bool showingCash) : base(showingCash)
        {
        }

        public void SetCounterLoop(PhantomSample sample)
        {
            pSample_CounterLoop = sample;
        }

        public void SetStinger(PhantomSample sample)
        {
            pSample_Stinger = sample;
        }

        /// <summary>
        /// The big-win art centred in its rect, Chancey's animation in its rect, and the loop
        /// animation in each of its two rects; all start faded out.
        /// </summary>
        public void SetBigWinTextures(PhantomTexture bigWin, PhantomRect bigWinRect, AnimatingAEComposition chanceyAnim, PhantomRect chanceyRect, AnimatingAEComposition loopAnim, PhantomRect loopRect1, PhantomRect loopRect2)
        {
            pSprite_BigWinText = PhantomSpriteFactory.CreateTextureSprite(bigWin, bigWinRect.Center(), 0.0f);
            pSprites_BigWinAnims = new PhantomSprite[]
            {
                PhantomSpriteFactory.CreateAnimatingAECompSprite(chanceyAnim, chanceyRect.Center(), 0.0f),
                PhantomSpriteFactory.CreateAnimatingAECompSprite(loopAnim, loopRect1.Center(), 0.0f),
                PhantomSpriteFactory.CreateAnimatingAECompSprite((AnimatingAEComposition)loopAnim.Clone(), loopRect2.Center(), 0.0f)
            };
        }

        public void SetBigWinSound(PhantomSample sample)
        {
            pSample_BigWin = sample;
        }

        protected override void HandleMainAreaTextures()
        {
            base.HandleMainAreaTextures();
            if(iCurrentCelebrationLevel != 1)
            {
                return;
            }
            float fTime = PhantomUtil.PhantomGetTimeMS();
            pSprite_BigWinText.QueueFadeFromCurrent(fTime, 1.0f, BIG_WIN_FADE_MS);
            foreach(PhantomSprite pSprite in pSprites_BigWinAnims)
            {
                pSprite.QueueFadeFromCurrent(fTime, 1.0f, BIG_WIN_FADE_MS);
                pSprite.QueueStartAnimation(fTime);
            }
            pSample_BigWin.Play();
        }

        protected override void StopMainAreaCelebrations()
        {
            base.StopMainAreaCelebrations();
            float fTime = PhantomUtil.PhantomGetTimeMS();
            foreach(PhantomSprite pSprite in pSprites_BigWinAnims)
            {
                pSprite.QueueFadeFromCurrent(fTime, 0.0f, BIG_WIN_FADE_MS);
                pSprite.QueueStopAnimation(fTime + BIG_WIN_FADE_MS);
            }
            pSample_BigWin.Stop();
        }

        public override void Update()
        {
            base.Update();
            foreach(PhantomSprite pSprite in pSprites_BigWinAnims)
            {
                pSprite.Update();
            }
        }

        public override void DrawMainAreaCelebrations()
        {
            foreach(PhantomSprite pSprite in pSprites_BigWinAnims)
            {
                pSprite.Draw();
            }
            base.DrawMainAreaCelebrations();
        }
    }
}
