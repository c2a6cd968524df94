/*
 * Runs a two-card pick bonus. The constructor builds the sprites, sounds and button hit areas from
 * the asset map. Each click then reveals a picked prize and an unpicked prize, updates a running
 * credit and multiplier tally, and the round ends with a countup of credit times multiplier.
 * Prizes come from the prize list in pairs, picked first, and InitializePrizeList must run before
 * the intro or any click because both read the pair it loads. The timed methods take a start time
 * in milliseconds, queue actions on sprites, and return how long those actions take. Update
 * advances every sprite and sound queue once per frame.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
    using System;

    public class MonopolyPartyTrainPickemUtilityMediaController : IMonopolyPickemMediaController
    {
        private const int _BUTTON_LEFT = 0;

        private const int _BUTTON_RIGHT = 1;

        private const int _BUTTON_COUNT = 2;

        private const int _TALLY_CREDIT = 0;

        private const int _TALLY_MULTI = 1;

        private const int _TALLY_TOTAL = 2;

        private const int _TALLY_PART_COUNT = 3;

        private const float _PICK_INFO_FADE_DURATION = 250f;

        private const float _PRIZE_DISPLAY_PAUSE_DURATION = 2000f;

        /// <summary>
        /// Bonus variant; when it is 1, multiplier prizes add to the running multiplier and credit
        /// prizes replace the credit, and any other value does the reverse. It also selects the
        /// bonus name, pick icons, pick message and intro sample.
        /// </summary>
        private int _iBonusID;

        /// <summary>
        /// Counts the clicks that led to another pair. At zero the idle reminder replays the intro
        /// sample, and at 4 the last pick message is used.
        /// </summary>
        private int _iNumberOfPicks;

        private long _iCurrentMulti;

        private long _iCurrentCredit;

        /// <summary>
        /// Scales the countup duration, and a value of 100 or more sets a formatting flag on every
        /// money string.
        /// </summary>
        private long _iBetPerLine;

        private bool _bInstaSpinsEnabled;

        private CreditAccumulator _pCreditAccumulator;

        private MonopolyPartyTrainAssetMap _pAssetMap;

        private MonopolyButton[] _pButtonArray;

        private PhantomPickemPrizeList _pPickemPrizeList;

        /// <summary>
        /// The current pair. The picked prize feeds the tally and shows in colour on the chosen
        /// card, while the unpicked prize only shows in grey on the other card.
        /// </summary>
        private global::PhantomPickemPrize _pPrize_Picked;

        private global::PhantomPickemPrize _pPrize_Unpicked;

        private MonopolyPartyTrainCelebrations _pSlotCelebrations;
        private PhantomSprite _pSprite_AECompMaster;
        private PhantomSprite _pSprite_BonusName;
        private PhantomSprite _pSprite_PickEncouragement_First;
        private PhantomSprite _pSprite_PickEncouragement_Last;
        private PhantomSprite _pSprite_TallyAEComp;
        private PhantomSprite[] _pSprite_TallyText;
        private PhantomSprite[] _pSprite_CardGlowBackground;
        private PhantomSprite[] _pSprite_PickIcon;
        private PhantomSprite[] _pSprite_CardFlipColored;
        private PhantomSprite[] _pSprite_CardFlipGrey;
        private PhantomSprite[] _pSprite_PrizeText_Colored;
        private PhantomSprite[] _pSprite_PrizeText_Grey;
        private PhantomSprite _pSprite_SoundController;
        /// <summary>
        /// Used only to schedule the idle reminder sample. A click can clear its queue without
        /// cancelling music queued on the sound controller sprite.
        /// </summary>
        private PhantomSprite _pSprite_KeepPickingTimer;
        /// <summary>
        /// Holds a 2000 ms dummy action from StartAccumulator, and Update does not advance the
        /// celebrations accumulator until that action completes.
        /// </summary>
        private PhantomSprite _pSprite_Timer;
        private PhantomSample _pSample_Countup;
        private PhantomSample _pSample_Stinger;
        private PhantomSample _pSample_CreditPick;
        private PhantomSample _pSample_MultiPick;
        private PhantomSample _pSample_MusicLoop;
        private PhantomSample _pSample_MusicEnd;
        private PhantomSample[] _pSampleArray_KeepPicking;
        private PhantomSample _pSample_PickACardIntro;
        /// <summary>
        /// Set only by StartAccumulator, so it stays 0 until the last pick.
        /// </summary>
        private float _fBonusEndTime;

        public MonopolyPartyTrainPickemUtilityMediaController(MonopolyPartyTrainAssetMap pAssetMap, MonopolyPartyTrainCelebrations pSlotCeleb, int iBonusID, bool bInstaSpinning)
        {
            this._pAssetMap = pAssetMap;
            this._pSlotCelebrations = pSlotCeleb;
            this._iBonusID = iBonusID;
            this._bInstaSpinsEnabled = bInstaSpinning;
            // CreateBonusRound reads the asset map and the bonus ID, so both must be assigned
            // before it runs.
            this.CreateBonusRound();
            this._pSprite_KeepPickingTimer = new PhantomSprite();
        }

        public void InitializePrizeList(PhantomPickemPrizeList pickPrizeList, long iBetPerLine)
        {
            this._iCurrentCredit = 0L;
            // The multiplier starts at 1, so a round made only of credit picks pays credit × 1.
            this._iCurrentMulti = 1L;
            this._iNumberOfPicks = 0;
            this._pPickemPrizeList = pickPrizeList;
            // The first pair is taken here; SetupNextPrizes takes each later pair after a click.
            this._pPrize_Picked = this._pPickemPrizeList.GetNext();
            this._pPrize_Unpicked = this._pPickemPrizeList.GetNext();
            this._iBetPerLine = iBetPerLine;
        }

        public float PerformIntroAnimation(float fTime)
        {
            // In insta-spin mode the intro plays no visuals and no music, and it takes no time.
            if (this._bInstaSpinsEnabled)
            {
                return 0f;
            }

            float timeMs = fTime;
            // Zero-duration fades show the icons at full opacity before each one is placed as
            // layer 2 of its glow card.
            this._pSprite_PickIcon[0].QueueFade(fTime, 0f, 1f, 0f);
            this._pSprite_PickIcon[1].QueueFade(fTime, 0f, 1f, 0f);
            AnimatingAEComposition compositionObj0 = this._pSprite_CardGlowBackground[0].GetAnimatingTileMap() as AnimatingAEComposition;
            compositionObj0.ReplaceLayerWithPhantomSprite(2, this._pSprite_PickIcon[0]);
            AnimatingAEComposition compositionObj1 = this._pSprite_CardGlowBackground[1].GetAnimatingTileMap() as AnimatingAEComposition;
            compositionObj1.ReplaceLayerWithPhantomSprite(2, this._pSprite_PickIcon[1]);
            // The glow cards fill master slots 0 and 1. SetPrizeForPickedButton later swaps these
            // slots for the flip cards, and ResetForNewPick puts the glow cards back.
            AnimatingAEComposition maComp0 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
            maComp0.ReplaceLayerWithPhantomSprite(0, this._pSprite_CardGlowBackground[0]);
            AnimatingAEComposition maComp1 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
            maComp1.ReplaceLayerWithPhantomSprite(1, this._pSprite_CardGlowBackground[1]);
            this._pSprite_CardGlowBackground[0].QueueStartAnimation(fTime);
            this._pSprite_CardGlowBackground[1].QueueStartAnimation(fTime);
            this._pSprite_BonusName.QueueFade(fTime, 0f, 1f, _PICK_INFO_FADE_DURATION);
            this._pSprite_PickEncouragement_First.QueueFade(fTime, 0f, 1f, _PICK_INFO_FADE_DURATION);
            this._pSprite_TallyAEComp.QueueFade(fTime, 0f, 1f, _PICK_INFO_FADE_DURATION);
            // Matches the multiplier of 1 set by InitializePrizeList.
            this._pSprite_TallyText[_TALLY_MULTI].QueueChangeText(fTime, "1x");
            this._pSprite_SoundController.QueuePlaySound(fTime, this._pSample_MusicLoop, true);
            this._pSprite_SoundController.QueuePlaySound(fTime, this._pSample_PickACardIntro);
            // Replays the intro sample 18000 ms later on the reminder timer, unless a click clears
            // the queue first.
            this._pSprite_KeepPickingTimer.QueuePlaySound(fTime + 18000f, this._pSample_PickACardIntro);
            fTime += _PICK_INFO_FADE_DURATION;
            // Only the info fade advances the time, so the returned duration is 250 ms.
            return fTime - timeMs;
        }

        public bool IsClickInsideButton(PhantomPoint pPoint)
        {
            return this.WasClickInsideButton(_BUTTON_LEFT, pPoint) || this.WasClickInsideButton(_BUTTON_RIGHT, pPoint);
        }

        public float PerformClick(PhantomPoint pPoint_ClickPoint, float fTime)
        {
            float timeMs = fTime;
            // Assumes the point already passed IsClickInsideButton; any point outside the left
            // rectangle is treated as the right button.
            int buttonIndex = this._pButtonArray[_BUTTON_LEFT].ClickIsInsideButton(pPoint_ClickPoint) ? _BUTTON_LEFT : _BUTTON_RIGHT;
            this._pSprite_KeepPickingTimer.ClearActionsQueue();
            // Fades out the message chosen by the pick count before it is incremented.
            this.FadePickMessage(false, fTime);
            fTime += this.SetPrizeForPickedButton(buttonIndex, fTime);
            // SetupNextPrizes loads the next pair and returns false when the list has run out,
            // which ends the round.
            if (!this.SetupNextPrizes())
            {
                // Waits 1000 ms after the flip before the payout is queued. The returned time
                // covers only the flip and this wait; GetBonusEndTime reports the end of the
                // countup.
                fTime += 1000f;
                this.StartAccumulator(fTime);
            }
            else
            {
                // Shows the revealed prizes for 2000 ms before the pick message fades back in. For
                // example, a 1000 ms flip returns 3000 ms.
                fTime += _PRIZE_DISPLAY_PAUSE_DURATION;
                this._iNumberOfPicks++;
                this.FadePickMessage(true, fTime);
            }

            return fTime - timeMs;
        }

        public void ResetForNewPick()
        {
            // Uses the current clock rather than a caller's time, so the glow animation restarts
            // at once.
            float now = PhantomUtil.PhantomGetTimeMS();
            AnimatingAEComposition maComp0 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
            maComp0.ReplaceLayerWithPhantomSprite(0, this._pSprite_CardGlowBackground[0]);
            AnimatingAEComposition maComp1 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
            maComp1.ReplaceLayerWithPhantomSprite(1, this._pSprite_CardGlowBackground[1]);
            this._pSprite_CardGlowBackground[0].QueueStartAnimation(now);
            this._pSprite_CardGlowBackground[1].QueueStartAnimation(now);
            // Hides every prize text on both sides so the values from the last pick do not show on
            // the next flip.
            for (int i = 0; i < this._pSprite_PrizeText_Colored.Length; i++)
            {
                this._pSprite_PrizeText_Colored[i].SetFadeLevel(0f);
                this._pSprite_PrizeText_Grey[i].SetFadeLevel(0f);
            }
        }

        public void Update()
        {
            this._pSprite_KeepPickingTimer.Update();
            // Before the first pick, the intro sample is queued again 18000 ms after each time the
            // reminder queue empties.
            if (this._iNumberOfPicks == 0 && this._pSprite_KeepPickingTimer.ActionsComplete() && !this._bInstaSpinsEnabled)
            {
                this._pSprite_KeepPickingTimer.QueuePlaySound(PhantomUtil.PhantomGetTimeMS() + 18000f, this._pSample_PickACardIntro);
            }
            else if (this._pSprite_KeepPickingTimer.ActionsComplete() && this._pPrize_Picked != null && !this._bInstaSpinsEnabled)
            {
                // After the first pick, the reminder is a random keep-picking sample; the int form
                // of Random.Range excludes its maximum, so every index can be chosen. Reminders
                // stop once the picked prize is null.
                this._pSprite_KeepPickingTimer.QueuePlaySound(PhantomUtil.PhantomGetTimeMS() + 18000f, this._pSampleArray_KeepPicking[UnityEngine.Random.Range(0, this._pSampleArray_KeepPicking.Length)]);
            }

            this._pSprite_SoundController.Update();
            this._pSprite_Timer.Update();
            this._pCreditAccumulator.Update();
            // Advances the celebrations accumulator only once the dummy action has finished, in
            // line with the 2000 ms delayed start given to the credit accumulator.
            if (this._pSprite_Timer.ActionsComplete())
            {
                this._pSlotCelebrations.UpdateAccumulator();
            }

            this._pSprite_AECompMaster.Update();
            this._pSprite_TallyAEComp.Update();
            this._pSprite_BonusName.Update();
            this._pSprite_PickEncouragement_First.Update();
            this._pSprite_PickEncouragement_Last.Update();
        }

        public void Draw()
        {
            // Only these five sprites are drawn directly. Cards, icons, prize texts and tally
            // texts appear only as layers inside the master and tally compositions.
            this._pSprite_AECompMaster.Draw();
            this._pSprite_TallyAEComp.Draw();
            this._pSprite_BonusName.Draw();
            this._pSprite_PickEncouragement_First.Draw();
            this._pSprite_PickEncouragement_Last.Draw();
        }

        public void EndBonus()
        {
            float now = PhantomUtil.PhantomGetTimeMS();
            // A new blank sprite fills both card slots, so the cards vanish at once while the
            // texts fade from their current level without a jump.
            PhantomSprite sprite = new PhantomSprite();
            this._pSprite_KeepPickingTimer.ClearActionsQueue();
            AnimatingAEComposition maComp0 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
            maComp0.ReplaceLayerWithPhantomSprite(0, sprite);
            AnimatingAEComposition maComp1 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
            maComp1.ReplaceLayerWithPhantomSprite(1, sprite);
            this._pSprite_TallyAEComp.QueueFade(now, this._pSprite_TallyAEComp.GetFadeLevel(), 0f, _PICK_INFO_FADE_DURATION);
            this._pSprite_BonusName.QueueFade(now, this._pSprite_BonusName.GetFadeLevel(), 0f, _PICK_INFO_FADE_DURATION);
            this._pSprite_PickEncouragement_First.QueueFade(now, this._pSprite_PickEncouragement_First.GetFadeLevel(), 0f, _PICK_INFO_FADE_DURATION);
            this._pSprite_PickEncouragement_Last.QueueFade(now, this._pSprite_PickEncouragement_Last.GetFadeLevel(), 0f, _PICK_INFO_FADE_DURATION);
            // Clears all three tally texts: credit, multiplier and total.
            for (int i = 0; i < this._pSprite_TallyText.Length; i++)
            {
                this._pSprite_TallyText[i].QueueChangeText(now, string.Empty);
            }
        }

        public float GetBonusEndTime()
        {
            return this._fBonusEndTime;
        }

        private bool WasClickInsideButton(int iButton, PhantomPoint pPoint)
        {
            bool insideButton = false;
            // The index must be a button constant, 0 or 1, to stay within the two-button array.
            if (this._pButtonArray[iButton].ClickIsInsideButton(pPoint))
            {
                insideButton = true;
            }

            return insideButton;
        }

        private float SetPrizeForPickedButton(int iPickedButton, float fTime)
        {
            // In insta-spin mode the tally still updates, but no card is revealed and no time
            // passes.
            if (this._bInstaSpinsEnabled)
            {
                this.UpdateTallyForPickedPrize();
                return 0f;
            }

            float fps = 0f;
            int frames = 0;
            this.UpdateTallyForPickedPrize();
            // The picked side gets the coloured flip card with its prize text in layer 3. The
            // other side gets the grey flip card with its text in layer 2. Master slots 0 and 1
            // follow the left and right sides.
            if (iPickedButton == 0)
            {
                this.SetFontSprite(0, this._pPrize_Picked, true);
                AnimatingAEComposition compositionObj0 = this._pSprite_CardFlipColored[0].GetAnimatingTileMap() as AnimatingAEComposition;
                compositionObj0.ReplaceLayerWithPhantomSprite(3, this._pSprite_PrizeText_Colored[0]);
                this.SetFontSprite(1, this._pPrize_Unpicked, false);
                AnimatingAEComposition compositionObj1 = this._pSprite_CardFlipGrey[1].GetAnimatingTileMap() as AnimatingAEComposition;
                compositionObj1.ReplaceLayerWithPhantomSprite(2, this._pSprite_PrizeText_Grey[1]);
                AnimatingAEComposition animComp0 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
                animComp0.ReplaceLayerWithPhantomSprite(0, this._pSprite_CardFlipColored[0]);
                AnimatingAEComposition animComp1 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
                animComp1.ReplaceLayerWithPhantomSprite(1, this._pSprite_CardFlipGrey[1]);
                this._pSprite_CardFlipColored[0].QueueStartAnimation(fTime);
                this._pSprite_CardFlipGrey[1].QueueStartAnimation(fTime);
                // The duration comes from the picked side's coloured card.
                fps = this._pSprite_CardFlipColored[0].GetAnimatingTileMap().GetFrameRate();
                frames = this._pSprite_CardFlipColored[0].GetAnimatingTileMap().GetEndFrame();
            }
            else
            {
                this.SetFontSprite(1, this._pPrize_Picked, true);
                AnimatingAEComposition compositionObj0 = this._pSprite_CardFlipColored[1].GetAnimatingTileMap() as AnimatingAEComposition;
                compositionObj0.ReplaceLayerWithPhantomSprite(3, this._pSprite_PrizeText_Colored[1]);
                this.SetFontSprite(0, this._pPrize_Unpicked, false);
                AnimatingAEComposition compositionObj1 = this._pSprite_CardFlipGrey[0].GetAnimatingTileMap() as AnimatingAEComposition;
                compositionObj1.ReplaceLayerWithPhantomSprite(2, this._pSprite_PrizeText_Grey[0]);
                AnimatingAEComposition animComp0 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
                animComp0.ReplaceLayerWithPhantomSprite(0, this._pSprite_CardFlipGrey[0]);
                AnimatingAEComposition animComp1 = this._pSprite_AECompMaster.GetAnimatingTileMap() as AnimatingAEComposition;
                animComp1.ReplaceLayerWithPhantomSprite(1, this._pSprite_CardFlipColored[1]);
                this._pSprite_CardFlipGrey[0].QueueStartAnimation(fTime);
                this._pSprite_CardFlipColored[1].QueueStartAnimation(fTime);
                fps = this._pSprite_CardFlipColored[1].GetAnimatingTileMap().GetFrameRate();
                frames = this._pSprite_CardFlipColored[1].GetAnimatingTileMap().GetEndFrame();
            }

            // Converts the end frame to milliseconds: for example, end frame 45 at 30 fps gives
            // 1000 × 45 / 30 = 1500 ms.
            return 1000f * (float)frames / fps;
        }

        private bool SetupNextPrizes()
        {
            bool hasMorePrizes = false;
            this._pPrize_Picked = this._pPickemPrizeList.GetNext();
            this._pPrize_Unpicked = this._pPickemPrizeList.GetNext();
            // The round continues only when the second prize of the new pair exists.
            if (this._pPrize_Unpicked != null)
            {
                hasMorePrizes = true;
            }

            return hasMorePrizes;
        }

        private void SetFontSprite(int iSide, global::PhantomPickemPrize pPrize, bool bWinningPick)
        {
            // Writes the text on the coloured or the grey sprite for that side and makes it fully
            // visible until ResetForNewPick hides it again.
            if (bWinningPick)
            {
                this._pSprite_PrizeText_Colored[iSide].SetText(this.GetPrizeTextForPrize(pPrize));
                this._pSprite_PrizeText_Colored[iSide].SetFadeLevel(1f);
            }
            else
            {
                this._pSprite_PrizeText_Grey[iSide].SetText(this.GetPrizeTextForPrize(pPrize));
                this._pSprite_PrizeText_Grey[iSide].SetFadeLevel(1f);
            }
        }

        private string GetPrizeTextForPrize(global::PhantomPickemPrize pPrize)
        {
            string prizeText = string.Empty;
            // Type 1 reads as a multiplier, such as "+3x" in bonus 1. Type 0 reads as a money
            // string, and any other type gives an empty string.
            if (pPrize.iPrizeType == 1)
            {
                prizeText = this.GetModifierForPrize(pPrize.iPrizeType) + pPrize.iPrizeValue.ToString() + "x";
            }
            else if (pPrize.iPrizeType == 0)
            {
                prizeText = this.GetModifierForPrize(pPrize.iPrizeType) + HydraUtil.GetMoneyStringFromPennies(pPrize.iPrizeValue, true, this._iBetPerLine >= 100L, false, 1);
            }

            return prizeText;
        }

        private string GetModifierForPrize(int iPrizeType)
        {
            // The "+" marks the prize type that accumulates in UpdateTallyForPickedPrize:
            // multipliers in bonus 1 and credits in every other bonus.
            string mod = this._iBonusID == 1 ? iPrizeType == 1 ? "+" : string.Empty : iPrizeType == 0 ? "+" : string.Empty;
            return mod;
        }

        private void FadePickMessage(bool bFadeIn, float fTime)
        {
            // After 4 continuing picks, the last pick message replaces the first one. Fading in
            // goes from 0 to 1, and fading out goes from 1 to 0.
            PhantomSprite sprite = this._iNumberOfPicks == 4 ? this._pSprite_PickEncouragement_Last : this._pSprite_PickEncouragement_First;
            sprite.QueueFade(fTime, bFadeIn ? 0f : 1f, bFadeIn ? 1f : 0f, _PICK_INFO_FADE_DURATION);
        }

        private void UpdateTallyForPickedPrize()
        {
            float now = PhantomUtil.PhantomGetTimeMS();
            if (this._pPrize_Picked.iPrizeType == 1)
            {
                // For example, with a running multiplier of 2 and a picked 3x, bonus 1 gives 5x
                // and any other bonus gives 3x.
                this._iCurrentMulti = this._iBonusID == 1 ? this._iCurrentMulti + this._pPrize_Picked.iPrizeValue : this._pPrize_Picked.iPrizeValue;
                this._pSprite_TallyText[_TALLY_MULTI].SetText(this._iCurrentMulti.ToString() + "x");
                this._pSprite_SoundController.QueuePlaySound(now, this._pSample_MultiPick, false);
            }
            else
            {
                // For example, credit picks of 500 then 300 leave 500 in bonus 1 but 800 in any
                // other bonus.
                this._iCurrentCredit = this._iBonusID == 1 ? this._pPrize_Picked.iPrizeValue : this._iCurrentCredit + this._pPrize_Picked.iPrizeValue;
                this._pSprite_TallyText[_TALLY_CREDIT].SetText(HydraUtil.GetMoneyStringFromPennies(this._iCurrentCredit, true, this._iBetPerLine >= 100L, false, 1));
                this._pSprite_SoundController.QueuePlaySound(now, this._pSample_CreditPick, false);
            }
        }

        private void StartAccumulator(float fTime)
        {
            // The total is credit × multiplier, for example 500 × 3 = 1500. The same product
            // drives the total text, the credit accumulator and the celebrations.
            float countupDuration = this.GetDurationForCountup(this._iCurrentCredit * this._iCurrentMulti);
            this._pSprite_TallyText[_TALLY_TOTAL].SetText(HydraUtil.GetMoneyStringFromPennies(this._iCurrentCredit * this._iCurrentMulti, true, this._iBetPerLine >= 100L, false, 1));
            // Both accumulators start 2000 ms after the given time, which matches the dummy action
            // that holds back the celebrations in Update.
            this._pCreditAccumulator.Add(this._iCurrentCredit * this._iCurrentMulti, countupDuration, fTime + 2000f);
            this._pSlotCelebrations.AddToAccumulator(countupDuration, this._iCurrentCredit * this._iCurrentMulti, fTime + 2000f);
            this._pSprite_Timer.QueueDummyAction(fTime, 2000f);
            // Loops the countup sound only for countups of 2000 ms or more, which means the 3000,
            // 4500 and 8000 ms tiers.
            if (countupDuration >= 2000f)
            {
                this._pSprite_SoundController.QueuePlaySound(fTime + 2000f, this._pSample_Countup, true);
            }

            // For example, a 3000 ms countup makes the end sounds play at the given time + 5000
            // and sets the bonus end at the given time + 11500.
            fTime += countupDuration + 2000f;
            this._pSprite_SoundController.QueueStopSound(fTime, this._pSample_Countup);
            this._pSprite_SoundController.QueuePlaySound(fTime, this._pSample_Stinger);
            this._pSprite_SoundController.QueueStopSound(fTime, this._pSample_MusicLoop);
            this._pSprite_SoundController.QueuePlaySound(fTime, this._pSample_MusicEnd);
            this._fBonusEndTime = this._bInstaSpinsEnabled ? 5f : fTime + 6500f;
        }

        private float GetDurationForCountup(float winRatio)
        {
            if (this._bInstaSpinsEnabled)
            {
                return 0f;
            }

            float retEndTime = 0f;
            // Divides the win by 20 × bet per line. For example, a bet of 10 and a win of 1500
            // give a ratio of 7.5, which falls in the 4500 ms tier. Ratios below 1, 3, 7 and 15
            // give 750, 1500, 3000 and 4500 ms, and anything higher gives 8000 ms.
            winRatio /= this._iBetPerLine * 20L;
            if (winRatio < 1f)
            {
                retEndTime = 750f;
            }
            else if (winRatio >= 1f && winRatio < 3f)
            {
                retEndTime = 1500f;
            }
            else if (winRatio >= 3f && winRatio < 7f)
            {
                retEndTime = 3000f;
            }
            else if (winRatio >= 7f && winRatio < 15f)
            {
                retEndTime = 4500f;
            }
            else
            {
                retEndTime = 8000f;
            }

            return retEndTime;
        }

        private void CreateBonusRound()
        {
            this._pSprite_SoundController = new PhantomSprite();
            this._pSprite_Timer = new PhantomSprite();
            // The constructor calls this, and every sprite and sample it creates is in place
            // before the prize list is set.
            this._pCreditAccumulator = new CreditAccumulator(new PhantomSprite());
            this._pButtonArray = new MonopolyButton[_BUTTON_COUNT];
            this._pButtonArray[_BUTTON_LEFT] = new MonopolyButton(this._pAssetMap.GetElectricWaterButtonRect(_BUTTON_LEFT));
            this._pButtonArray[_BUTTON_RIGHT] = new MonopolyButton(this._pAssetMap.GetElectricWaterButtonRect(_BUTTON_RIGHT));
            this._pSprite_AECompMaster = this._pAssetMap.GetWaterElectricMasterAEComp();
            this._pSprite_BonusName = this._pAssetMap.GetWaterElectricBonusName(this._iBonusID);
            this._pSprite_PickEncouragement_First = this._pAssetMap.GetPickMessage(this._iBonusID);
            // The last pick message always uses message 0, whatever the bonus ID.
            this._pSprite_PickEncouragement_Last = this._pAssetMap.GetPickMessage(0);
            this._pSprite_TallyText = new PhantomSprite[_TALLY_PART_COUNT];
            // Three separate text sprites fill tally layers 1, 2 and 3 for the credit, the
            // multiplier and the total.
            this._pSprite_TallyText[_TALLY_CREDIT] = this._pAssetMap.GetMultiFontColored(true);
            this._pSprite_TallyText[_TALLY_MULTI] = this._pAssetMap.GetMultiFontColored(true);
            this._pSprite_TallyText[_TALLY_TOTAL] = this._pAssetMap.GetMultiFontColored(true);
            this._pSprite_TallyAEComp = this._pAssetMap.GetWaterElectricTallyAEComp();
            AnimatingAEComposition animComp0 = this._pSprite_TallyAEComp.GetAnimatingTileMap() as AnimatingAEComposition;
            animComp0.ReplaceLayerWithPhantomSprite(1, this._pSprite_TallyText[_TALLY_CREDIT]);
            AnimatingAEComposition animComp1 = this._pSprite_TallyAEComp.GetAnimatingTileMap() as AnimatingAEComposition;
            animComp1.ReplaceLayerWithPhantomSprite(2, this._pSprite_TallyText[_TALLY_MULTI]);
            AnimatingAEComposition animComp2 = this._pSprite_TallyAEComp.GetAnimatingTileMap() as AnimatingAEComposition;
            animComp2.ReplaceLayerWithPhantomSprite(3, this._pSprite_TallyText[_TALLY_TOTAL]);
            // Each card graphic has two instances so the left and right sides can animate on their
            // own.
            this._pSprite_CardGlowBackground = new PhantomSprite[2];
            this._pSprite_CardGlowBackground[0] = this._pAssetMap.GetCardPickGlowSprite();
            this._pSprite_CardGlowBackground[1] = this._pAssetMap.GetCardPickGlowSprite();
            this._pSprite_PickIcon = new PhantomSprite[2];
            this._pSprite_PickIcon[0] = this._pAssetMap.GetWaterWorksElectricCompanyIconSprite(this._iBonusID);
            this._pSprite_PickIcon[1] = this._pAssetMap.GetWaterWorksElectricCompanyIconSprite(this._iBonusID);
            this._pSprite_CardFlipColored = new PhantomSprite[2];
            this._pSprite_CardFlipColored[0] = this._pAssetMap.GetCardPickColored();
            this._pSprite_CardFlipColored[1] = this._pAssetMap.GetCardPickColored();
            this._pSprite_CardFlipGrey = new PhantomSprite[2];
            this._pSprite_CardFlipGrey[0] = this._pAssetMap.GetCardPickGrey();
            this._pSprite_CardFlipGrey[1] = this._pAssetMap.GetCardPickGrey();
            this._pSprite_PrizeText_Colored = new PhantomSprite[2];
            this._pSprite_PrizeText_Colored[0] = this._pAssetMap.GetMultiFontColored(true);
            this._pSprite_PrizeText_Colored[1] = this._pAssetMap.GetMultiFontColored(true);
            this._pSprite_PrizeText_Grey = new PhantomSprite[2];
            this._pSprite_PrizeText_Grey[0] = this._pAssetMap.GetMultiFontGrey(true);
            this._pSprite_PrizeText_Grey[1] = this._pAssetMap.GetMultiFontGrey(true);
            // Sample indices 0 to 3 give the credit pick, the multiplier pick, the music end and
            // the music loop.
            this._pSample_CreditPick = this._pAssetMap.GetMoveFeaturePickemMusics(0);
            this._pSample_MultiPick = this._pAssetMap.GetMoveFeaturePickemMusics(1);
            this._pSample_MusicEnd = this._pAssetMap.GetMoveFeaturePickemMusics(2);
            this._pSample_MusicLoop = this._pAssetMap.GetMoveFeaturePickemMusics(3);
            this._pSample_PickACardIntro = this._pAssetMap.GetPickACardForUtility(this._iBonusID);
            this._pSampleArray_KeepPicking = this._pAssetMap.GetKeepPickingSamples();
            this._pSample_Countup = this._pAssetMap.GetNonFSBonusBangupSound();
            this._pSample_Stinger = this._pAssetMap.GetNonFSBonusStingerSound();
        }

        public void EnteringWaitForPick()
        {
        }

        public float SkipPayout()
        {
            // Drops every queued sound action so the scheduled countup, stinger and end music
            // cannot fire after the skip.
            this._pSprite_SoundController.ClearActionsQueue();
            // Both accumulators pay out their remaining credits at once instead of counting up.
            this._pCreditAccumulator.AwardRemainingCredits();
            this._pSlotCelebrations.AwardRemainingCredits();
            // The stinger plays only if the countup sound was actually playing.
            if (this._pSample_Countup.IsPlaying())
            {
                this._pSample_Countup.Stop();
                this._pSample_Stinger.Play();
            }

            this._pSample_MusicLoop.Stop();
            if (!this._pSample_MusicEnd.IsPlaying())
            {
                this._pSample_MusicEnd.Play();
            }

            this._pSample_MusicEnd.Play();
            // Returns the length of the end music, which is the time the skipped payout takes.
            return this._pSample_MusicEnd.GetSampleLength();
        }
    }
}
