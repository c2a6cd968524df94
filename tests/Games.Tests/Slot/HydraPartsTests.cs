using System;
using System.Linq;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.BladeHD.DragonsOverNanjingHD;
using RENNOTIA.Foundation.Slot.Hydra.BladeHD.Shoji;
using RENNOTIA.Foundation.Slot.Hydra.Colossal.Jackpot;
using RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPay;
using RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPayHD;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>The Hydra games' reel sets, symbols, paycharts, renderers and celebrations.</summary>
    public class HydraPartsTests : World
    {
        /// <summary>
        /// The texture's name is what Drawn reports, so every test identifies a draw by the name it
        /// gave here.
        /// </summary>
        private static PhantomTexture Tex(string name)
        {
            return new PhantomTexture(name, new Texture2D(1, 1) { name = name }, new Rect(0, 0, 1, 1), 0.1f, 0.1f);
        }

        private static PhantomSample Sample(string name)
        {
            // 44100 * 60 mono samples at 44100 Hz make a 60-second clip, far longer than any wait
            // in these tests, so IsPlaying turns false only when the code under test stops the
            // sample.
            return new PhantomSample(AudioClip.Create(name, 44100 * 60, 1, 44100, false));
        }

        /// <summary>
        /// pays holds one credit value per count of matching symbols, the first entry for one
        /// symbol; the Lucky Tree test reads the fifth entry, 500, for five trees.
        /// </summary>
        private static HydraSymbol Symbol(int index, string texture, params int[] pays)
        {
            HydraSymbol symbol = new HydraSymbol(index, new AnimatingTileMap(new PhantomTileMap(new[] { Tex(texture) }), null, 0), 0.1f, 0.1f);
            symbol.SetSymbolPay(pays);
            return symbol;
        }

        private static AnimatingAEComposition Composition(string texture)
        {
            return new AnimatingAEComposition(new[] { new AELayer(Tex(texture), 0, 0, new PhantomPoint(0, 0)) }, 1, 0);
        }

        /// <summary>A one-row set whose reels show the given symbols, on one straight payline.</summary>
        private static T OneRowSet<T>(HydraSymbol[] symbols, params int[] shown) where T : HydraReelSet, new()
        {
            T set = new T();
            for (int reel = 0; reel < shown.Length; reel++)
            {
                // Each reel's strip is three stops starting at the shown symbol, so the top row
                // shows it: with four symbols and shown 3 the strip is {3, 0, 1}.
                set.Add(new HydraSlotReel(reel, symbols, new[] { shown[reel], (shown[reel] + 1) % symbols.Length, (shown[reel] + 2) % symbols.Length }, 1, new PhantomRect(reel * 0.1f, 0, 0.1f, 0.1f)));
            }
            // The single payline shape is all zeros, which reads the top row of every reel.
            set.AttachPaylineShapes(new[] { new int[shown.Length] });
            return set;
        }

        private static string[] Drawn()
        {
            // The names of the textures drawn, in drawing order.
            return StandIn.Draws.Select(draw => draw.texture).ToArray();
        }

        private static void RunWith(float ms, Action update)
        {
            // ms is converted to seconds against Time.time; the loop ends only because each run
            // frame moves Time.time on, and update runs after every frame, as a game's own loop
            // would.
            float end = Time.time + ms / 1000f;
            while (Time.time < end)
            {
                StandIn.RunFrame();
                update();
            }
        }

        [Fact]
        public void LuckyTreeLineOfWildsLeadingFiveTreesPaysAsTheTreeTimesTheMultiplierAndTheBet()
        {
            // The wild pays 0 for two in a row, while five trees pay 500, so the line's best pay
            // is the trees'.
            HydraSymbol wild = Symbol(0, "Wild", 0, 0, 10, 20, 30);
            wild.SetWildBehavior(true, true);
            HydraSymbol[] symbols = { wild, Symbol(1, "Leaf"), Symbol(2, "Nut"), Symbol(3, "Tree", 0, 0, 5, 50, 500) };
            // Reels 0 and 1 show the wild and reels 2 to 4 the tree on the top row, which is the
            // one payline.
            LuckyTreeHDHydraReelSet set = OneRowSet<LuckyTreeHDHydraReelSet>(symbols, 0, 0, 3, 3, 3);
            set.SetBetPerLine(3);
            set.AttachGetMultiplierForPayoutDelegate(() => 2);
            // The multiplier of 2 applies only to lines holding a wild, which this line does.
            set.AttachPaylineUsesMultiplierForPayoutDelegate((line, index) => line.Any(symbol => symbol.SymbolIsWild()));
            set.Init();

            set.DoPaylinePayouts();

            WinningLineInfo win = set.GetWinningLines().Single();
            Assert.Equal(500 * 2 * 3, win.creditsWon);
            Assert.Equal(2, win.iPaylineMultiplier);
            Assert.Equal("Line 1 pays 3,000 x2", win.text);
        }

        [Fact]
        public void LuckyTreePaychartKeepsEveryPageSpriteWithThePayglassOnPageOne()
        {
            LuckyTreeHDHydraPaychart paychart = new LuckyTreeHDHydraPaychart();
            // Only the first of the button's four state textures is given; the others are null.
            PhantomTexture[] next = { Tex("Next"), null, null, null };
            paychart.ActivateNavigationButton(HydraPaychart.BUTTON_NEXT, next, new PhantomRect(0.6f, 0.8f, 0.1f, 0.1f), new PhantomPoint(0.65f, 0.85f), null);
            foreach (string page in new[] { "Page1", "Page2", "Page3" })
            {
                paychart.AddPaychartPageSprite(PhantomSpriteFactory.CreateTextureSprite(Tex(page), new PhantomPoint(0.5f, 0.5f), 1));
            }
            paychart.Open();

            // Clicks are given in pixels from the bottom left, so 0.15 of the height is view y
            // 0.85, the next button's touch point.
            StandIn.Click(0.65f * Screen.width, 0.15f * Screen.height);
            StandIn.RunFrame();
            // Two updates follow the one click; the expectations assume page one's sprite is drawn
            // under the current page, here the third.
            paychart.Update();
            paychart.Update();
            paychart.Draw();

            Assert.Equal(new[] { "Page1", "Page3", "Next" }, Drawn());
        }

        [Fact]
        public void LuckyTreePaychartIgnoresTheDashboardsReturnToGameWhileClosed()
        {
            PhantomSample returnToGame = Sample("ReturnToGame");
            LuckyTreeHDHydraPaychart paychart = new LuckyTreeHDHydraPaychart();
            paychart.ActivateNavigationButton(HydraPaychart.BUTTON_RETURN_TO_GAME, new PhantomTexture[4], new PhantomRect(0, 0, 0.1f, 0.1f), new PhantomPoint(0.05f, 0.05f), returnToGame);

            // While the chart is closed the call plays nothing; only once it is open does the same
            // call play the sample and close the chart.
            paychart.ReturnToGame();
            Assert.False(returnToGame.IsPlaying());

            paychart.Open();
            paychart.ReturnToGame();
            Assert.True(returnToGame.IsPlaying());
            Assert.False(paychart.IsOpen());
        }

        [Fact]
        public void LuckyTreeActionMakesItsCompositionTheSymbolsOnlyAnimationAtItsTime()
        {
            HydraSymbol symbol = Symbol(1, "Leaf");
            symbol.SetAECompAsSymbolAnimation(Composition("Glow"));
            // The action's time is 100 ms from now, so the first draw still shows Glow and the
            // draw after 120 ms shows Grow alone, replacing Glow rather than being added to it.
            symbol.AddSymbolAction(new LuckyTreeHDActionSetAEComp(PhantomUtil.PhantomGetTimeMS() + 100, Composition("Grow")));

            symbol.Update();
            symbol.Draw(null);
            Assert.Equal(new[] { "Glow" }, Drawn());

            RunMilliseconds(120);
            symbol.Update();
            symbol.Draw(null);
            Assert.Equal(new[] { "Grow" }, Drawn());
        }

        [Fact]
        public void LuckyTreeCelebrationPlaysItsLevelsSpriteAndSamplesUntilItStopsAndNothingInFreeSpins()
        {
            PhantomSample bigWin = Sample("BigWin");
            PhantomSample congrats = Sample("Congrats");
            LuckyTreeHDCelebrations celebrations = new LuckyTreeHDCelebrations(false);
            celebrations.AddMainAreaAnimatingTileMap(new AnimatingTileMap(new PhantomTileMap(new[] { Tex("Level1") }), null, 0), 1, new PhantomRect(0.4f, 0.4f, 0.2f, 0.2f));
            celebrations.SetBigWinSamples(bigWin, congrats);

            // With the last argument true, 1600 ms of updates draw nothing and leave the big-win
            // sample silent, the free-spin case of the test's name.
            celebrations.StartCelebration(1, 10, true);
            RunWith(1600, celebrations.Update);
            celebrations.DrawMainAreaCelebrations();
            Assert.Empty(Drawn());
            Assert.False(bigWin.IsPlaying());

            // At level 1 outside free spins, the level's tile map is drawn and both big-win
            // samples are playing by 1600 ms.
            celebrations.StartCelebration(1, 10, false);
            RunWith(1600, celebrations.Update);
            celebrations.DrawMainAreaCelebrations();
            Assert.Equal(new[] { "Level1" }, Drawn());
            Assert.True(bigWin.IsPlaying() && congrats.IsPlaying());

            // By 4200 ms from the start the celebration has stopped: nothing is drawn, and both
            // samples, far from the end of their 60 seconds, were stopped by it.
            RunWith(2600, celebrations.Update);
            celebrations.DrawMainAreaCelebrations();
            Assert.Empty(Drawn());
            Assert.False(bigWin.IsPlaying() || congrats.IsPlaying());
        }

        [Fact]
        public void ShojiShadowFollowsItsSymbolAndEachCloneHasItsOwnShadowSprite()
        {
            ShojiSymbol symbol = new ShojiSymbol(2, new AnimatingTileMap(new PhantomTileMap(new[] { Tex("Crane") }), null, 0), 0.1f, 0.1f);
            symbol.SetShadowTexture(Tex("Shadow"));
            // The clone is made before any position is set, so each must carry its own shadow
            // sprite for the two positions below to stay apart.
            ShojiSymbol clone = (ShojiSymbol)symbol.Clone();

            symbol.SetMidPosition(new PhantomPoint(0.3f, 0.4f));
            symbol.Draw(null);
            clone.SetMidPosition(new PhantomPoint(0.7f, 0.4f));
            clone.Draw(null);

            Assert.NotSame(symbol.GetShadowSprite(), clone.GetShadowSprite());
            // Each shadow's x follows its own symbol's mid position after Draw.
            Assert.Equal(0.3f, symbol.GetShadowSprite().GetMidPosition().x);
            Assert.Equal(0.7f, clone.GetShadowSprite().GetMidPosition().x);
        }

        [Fact]
        public void ShojiTopSetPaysNoLinesOrScattersAndReadsItsSymbolsWhileSpinning()
        {
            // Three lanterns, the scatter, lead the top row with koi on reels 3 and 4; neither the
            // line payouts nor a scatter payout of 25 adds a winning line to this set.
            HydraSymbol scatter = Symbol(0, "Lantern", 0, 0, 5, 10, 20);
            scatter.SetScatterBehavior(true);
            HydraSymbol[] symbols = { scatter, Symbol(1, "Fan"), Symbol(2, "Koi", 0, 0, 5, 10, 20) };
            ShojiTopReelSet set = OneRowSet<ShojiTopReelSet>(symbols, 0, 0, 0, 2, 2);
            set.Init();

            set.DoPaylinePayouts();
            set.SetScatterPayout(25, 1, false);
            Assert.Equal(0, set.GetWinningLines().Size());

            // All reels stop at 0; 100 ms into the spin, reel 0 reads symbol 2 at row 0, the last
            // stop of its strip {0, 1, 2}.
            set.Spin(new[] { 0, 0, 0, 0, 0 });
            RunMilliseconds(100);
            set.Update();
            Assert.Equal(2, set.GetHydraSymbolImageWhileSpinning(0, 0).GetIndex());
        }

        private static WinningLineInfo Payline(int index)
        {
            // Five coins spaced 0.1 apart along y 0.5; only the first three count toward the win.
            PhantomArrayList<HydraSymbol> symbols = new PhantomArrayList<HydraSymbol>();
            for (int reel = 0; reel < 5; reel++)
            {
                HydraSymbol symbol = Symbol(1, "Coin");
                symbol.SetMidPosition(new PhantomPoint(0.1f + reel * 0.1f, 0.5f));
                symbols.Add(symbol);
            }
            WinningLineInfo line = new WinningLineInfo { paylineIndex = index, winningSymbolCount = 3, winningLineType = WinningLineInfo.WinningLineType.NORMAL_WIN };
            line.SetSymbolsInPayline(symbols);
            return line;
        }

        private static HydraColossalJackpotsPaylineRenderer ColossalRenderer(float reelPlateScale)
        {
            // The reel-plate scale is read through the delegate, so each renderer here fixes it at
            // the value given.
            HydraColossalJackpotsPaylineRenderer renderer = new HydraColossalJackpotsPaylineRenderer(() => reelPlateScale, new HydraWinstack(), 1.5f, 500, new PhantomPoint(0.9f, 0.8f), new PhantomPoint(0.5f, 0.4f), Tex("Shadow"), Tex("Outline"), Tex("Void"), new PhantomPoint(0.01f, 0.01f));
            renderer.SetPaylineTexture(Tex("Line"));
            return renderer;
        }

        [Fact]
        public void ColossalPaylinesEveryFourthTakeTheMainSetsMinimumScaleAndTheRestTheColossalSets()
        {
            HydraColossalJackpotsPaylineRenderer renderer = ColossalRenderer(1);
            WinningLineInfo main = Payline(8);
            WinningLineInfo colossal = Payline(5);

            // Going by the test's name, payline 8 falls on every fourth line and takes the main
            // set's scale, and payline 5 takes the colossal set's.
            renderer.CreatePayline(main);
            renderer.CreatePayline(colossal);

            // 0.9 is the x of the first scale point given to the renderer and 0.4 the y of the
            // second, while the colossal line's first symbol keeps an x scale of 1.
            Assert.Equal(0.9f, main.GetSymbolsInPayline()[4].GetRenderTransform().xScale);
            Assert.Equal(0.4f, colossal.GetSymbolsInPayline()[3].GetRenderTransform().yScale);
            Assert.Equal(1f, colossal.GetSymbolsInPayline()[0].GetRenderTransform().xScale);
        }

        [Fact]
        public void ColossalSolidPaylineDrawsTheLineThenShadowsThenBoxes()
        {
            HydraColossalJackpotsPaylineRenderer renderer = ColossalRenderer(1);
            renderer.SetUsingSolidPaylines(true);

            renderer.CreatePayline(Payline(1));
            renderer.Draw();

            // One line segment for each of the five symbols, then a shadow and an outline for each
            // of the three winning symbols, in that order.
            Assert.Equal(Enumerable.Repeat("Line", 5).Concat(Enumerable.Repeat("Shadow", 3)).Concat(Enumerable.Repeat("Outline", 3)), Drawn());
        }

        [Fact]
        public void ColossalSolidPaylineOfShrunkenSymbolsDrawsNothingWhileStandardModeFallsBackToTheBase()
        {
            // At a reel-plate scale of 0.05 the symbols are shrunk: solid mode then draws nothing,
            // while standard mode still draws the three winning symbols' outlines.
            HydraColossalJackpotsPaylineRenderer solid = ColossalRenderer(0.05f);
            solid.SetUsingSolidPaylines(true);
            solid.CreatePayline(Payline(2));
            solid.Draw();
            Assert.Empty(Drawn());

            HydraColossalJackpotsPaylineRenderer standard = ColossalRenderer(0.05f);
            standard.CreatePayline(Payline(2));
            standard.Draw();
            Assert.Equal(3, Drawn().Count(texture => texture == "Outline"));
        }

        [Fact]
        public void DragonsOverNanjingPlaysTheFreeSpinStingerAndBangupOnlyAtTheFirstLevelAndFadesTheMusicFromLevelOne()
        {
            PhantomSample music = Sample("Music");
            PhantomSample bangup = Sample("Bangup");
            PhantomSample stinger = Sample("Stinger");
            DragonsOverNanjingHDCelebrations celebrations = new DragonsOverNanjingHDCelebrations(false, false);
            celebrations.InitFreeSpinSamples(music, bangup, stinger);
            // The music is started first so the test can see the celebration fade it.
            music.Play(true);

            celebrations.StartCelebration(1, 30, true);
            // Level 1 in free spins starts the stinger and bangup at once, with the music not yet
            // faded.
            Assert.True(stinger.IsPlaying() && bangup.IsPlaying() && music.IsPlaying());

            // They are stopped by hand so the check after 1200 ms shows they were not started
            // again and that the music stopped without help.
            stinger.Stop();
            bangup.Stop();
            RunWith(1200, celebrations.Update);
            Assert.False(stinger.IsPlaying() || bangup.IsPlaying() || music.IsPlaying());
        }

        private static PhantomPoint DrawnCentre(string texture)
        {
            // The horizontal centre spans every draw of the texture, so a string of glyphs drawn
            // from one font texture gives the centre of the whole string; the vertical centre
            // comes from the first draw alone, and both are divided by the screen size into view
            // units.
            Rect[] rects = StandIn.Draws.Where(draw => draw.texture == texture).Select(draw => draw.screenRect).ToArray();
            float left = rects.Min(rect => rect.x);
            float right = rects.Max(rect => rect.x + rect.width);
            return new PhantomPoint((left + right) / 2 / Screen.width, (rects[0].y + rects[0].height / 2) / Screen.height);
        }

        [Fact]
        public void SuperMultiPayBannerSlidesInAtItsLevelAndOutWhenTheCelebrationStops()
        {
            HydraSuperMultiPayAssetMap map = new HydraSuperMultiPayAssetMap(new Atlas(2048, 1536));
            map.Load();
            HydraSuperMultiPaySlotCelebrations celebrations = new HydraSuperMultiPaySlotCelebrations(false, map);
            celebrations.AddMainAreaTexture(Tex("Banner"), 1, new PhantomRect(0, 0, 0.2f, 0.1f));

            celebrations.StartCelebration(1, 10, true);
            // 1900 ms into the level 1 celebration the banner has slid in to its resting height,
            // the centre of the map's coordinate entry 62, to three decimal places.
            RunWith(1900, celebrations.Update);
            celebrations.DrawMainAreaCelebrations();
            Assert.Equal(map.cl_SuperMultiPay.GetRect(62).Center().y, DrawnCentre("Banner").y, 3);

            // After 2700 ms more the celebration has stopped and the banner has slid out of the
            // draw list.
            RunWith(2700, celebrations.Update);
            celebrations.DrawMainAreaCelebrations();
            Assert.DoesNotContain("Banner", Drawn());
        }

        [Fact]
        public void SuperMultiPayHDGlowsForItsModeFromTheFirstLevelAndShrinksAwayWhenTheCelebrationStops()
        {
            HydraSuperMultiPayHDAssetMap map = new HydraSuperMultiPayHDAssetMap(new Atlas(2048, 1536));
            map.Load();
            HydraSuperMultiPayHDSlotCelebrations celebrations = new HydraSuperMultiPayHDSlotCelebrations(false, map);
            celebrations.SetCelebrationCountupFont(map.pFont_Rollup);

            // Level 1 outside free spins, so the regular reel glow is drawn and the free-spin one
            // is not.
            celebrations.StartCelebration(1, 10, false);
            RunWith(1900, celebrations.Update);
            celebrations.DrawMainAreaCelebrations();
            Assert.Contains("SuperMultiPayRegularReelCreditsWon", Drawn());
            Assert.DoesNotContain("SuperMultiPayFSCreditsWon", Drawn());
            // The countup's glyphs, drawn from Font1.png, centre on coordinate entry 9 to one
            // decimal place.
            Assert.Equal(map.cl_SuperMultiPayHD.GetRect(9).Center().x, DrawnCentre("Font1.png").x, 1);

            // After 2700 ms more everything has shrunk away and nothing is drawn.
            RunWith(2700, celebrations.Update);
            celebrations.DrawMainAreaCelebrations();
            Assert.Empty(Drawn());
        }
    }
}
