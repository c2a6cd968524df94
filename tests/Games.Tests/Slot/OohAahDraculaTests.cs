/*
 * Exercises the Dracula bonus screens (stake-it-or-leave-it, tally and wild selection) against
 * assets and math read from the game's bundle, stepping each through frames as the game would. The
 * constructor loads both asset maps onto one atlas, initialises the math model from the bundle's
 * text, and readies the wild selection with every free-spin symbol set to normal. Each test starts
 * a bonus, advances time with Run, touches the screen through ClickCoord, and then checks the
 * glyphs or tiles drawn, the sources playing, or the values the bonus and math report. xUnit
 * builds a new instance for each test, so each test gets its own math model, symbols and
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.OohAahDracula;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>
    /// The Oh Aah Dracula bonuses on their bundle (Assets/StreamingAssets/OohAahDracula.unity3d), stepped
    /// and drawn each frame as their game would.
    /// </summary>
    public class OohAahDraculaTests : World
    {
        private readonly HydraBaseAssetMap hydraBase;
        private readonly OohAahDraculaAssetMap map;
        /// <summary>
        /// One model serves the selection, the reels StakeIt builds, and the assertions that read
        /// iFSWilds and symbol pays.
        /// </summary>
        private readonly OohAahDraculaMathModel math = new OohAahDraculaMathModel();
        /// <summary>
        /// The same array goes to the selection and to each reel StakeIt builds, and the wild test
        /// reads its entries after SetSymbolToWild.
        /// </summary>
        private readonly HydraSymbol[] freeSymbols = new HydraSymbol[10];
        private readonly OohAahDraculaWildSelection selection = new OohAahDraculaWildSelection(false);

        public OohAahDraculaTests()
        {
            Atlas atlas = new Atlas(2048, 1536);
            hydraBase = new HydraBaseAssetMap(atlas);
            hydraBase.Load();
            map = new OohAahDraculaAssetMap(atlas);
            map.Load();
            AssetConfig config = new AssetConfig("OohAahDracula.unity3d");
            config.AddFileToLoad(new AssetData("OohAahDracula", AssetType.Text));
            // The bundle's text asset named OohAahDracula is the math definition, and it is read
            // before the selection is given the model.
            math.Init(new MathLoader(((TextAsset)atlas.Load(config)["OohAahDracula"]).text));
            selection.InitializeAssets(hydraBase, map, math, freeSymbols);
            // Setting every symbol to normal means no test starts with a wild.
            for (int i = 0; i < freeSymbols.Length; i++)
            {
                selection.SetSymbolToNormal(i);
            }
        }

        /// <summary>
        /// Converts milliseconds to seconds of Time.time and advances one frame before each update
        /// and draw until that time passes; Run(400) from 10 s keeps going while Time.time is below
        /// 10.4 s, and because the loop test comes first, even Run(1) gets at least one frame.
        /// </summary>
        private static void Run(float ms, Action updateAndDraw)
        {
            float end = Time.time + ms / 1000f;
            while (Time.time < end)
            {
                StandIn.RunFrame();
                updateAndDraw();
            }
        }

        /// <summary>A touch on the middle of an Oh Aah Dracula coords line (a grid of 0.1 by 0.08 rects, ten a row).</summary>
        private static void ClickCoord(int line, Action updateAndDraw)
        {
            StandIn.Click((line % 10 * 0.1f + 0.05f) * Screen.width, (1 - (line / 10 * 0.08f + 0.04f)) * Screen.height);
            Run(1, updateAndDraw);
        }

        /// <summary>
        /// A sound counts as playing only if a GameObject named "PhantomSample " plus its name
        /// exists and its AudioSource is playing.
        /// </summary>
        private static bool Playing(string sound)
        {
            GameObject source = GameObject.Find("PhantomSample " + sound);
            return source != null && source.GetComponent<AudioSource>().isPlaying;
        }

        /// <summary>The glyphs drawn from a row of the fonts page (Prize 0, PrizeGrays 48, Tally 96), in order.</summary>
        private static string Text(int row)
        {
            // Keeps Fonts1.png draws whose source y, in pixels, is within half a pixel of the row,
            // then maps x / 32 to a character, so a glyph at x 320 reads as ','; the characters
            // come out in draw order.
            return new string(StandIn.Draws.Where(draw => draw.texture == "Fonts1.png" && Math.Abs(draw.sourceRect.y * 2048 - row) < 0.5f)
                .Select(draw => "0123456789,"[(int)Math.Round(draw.sourceRect.x * 2048 / 32)]).ToArray());
        }

        /// <summary>The wild-selection tiles drawn, tile n at column n of their row of the page.</summary>
        private static int[] WildTiles()
        {
            // Tile index is x / 64 on row 64 of Alpha1.png, so x 128 gives tile 2; column 0 is
            // dropped.
            return StandIn.Draws.Where(draw => draw.texture == "Alpha1.png" && Math.Abs(draw.sourceRect.y * 2048 - 64) < 0.5f)
                .Select(draw => (int)Math.Round(draw.sourceRect.x * 2048 / 64)).Where(tile => tile > 0).ToArray();
        }

        /// <summary>
        /// Builds five reels over the shared symbols with reel set 0's probabilities, each 0.1 wide
        /// at x = reel × 0.1, then wires assets, capper and swap callback, resets the free-spin
        /// values and opens the math's free-spin round.
        /// </summary>
        private OohAahDraculaStakeItOrLeaveItBonus StakeIt(bool instaSpins, ValueCapper capper, Action swapSymbols)
        {
            HydraReelSet freeSpinSet = new HydraReelSet();
            for (int reel = 0; reel < 5; reel++)
            {
                freeSpinSet.Add(new HydraSlotReel(reel, freeSymbols, math.GetReelProbs(0)[reel], 4, new PhantomRect(reel * 0.1f, 0, 0.1f, 0.4f)));
            }
            OohAahDraculaStakeItOrLeaveItBonus bonus = new OohAahDraculaStakeItOrLeaveItBonus(instaSpins);
            bonus.InitializeAssets(hydraBase, map, math, freeSpinSet);
            bonus.SetCapper(capper);
            bonus.AddSwapSymbols(swapSymbols);
            bonus.ResetFreeSpinValues();
            math.InitFSRound();
            return bonus;
        }

        [Fact]
        public void StakeItOrLeaveItShowsTheRoundsWinAndLeavingItStakesTheWinOnTheNextRound()
        {
            // Starting at 500 makes the stake visible: it ends at 300, the round's 200 taken off.
            ValueCapper capper = new ValueCapper { AccumulatedValue = 500 };
            bool swapped = false;
            OohAahDraculaStakeItOrLeaveItBonus bonus = StakeIt(false, capper, () => swapped = true);
            Action frame = () => { bonus.UpdateBonus(); bonus.DrawBonus(); };

            bonus.StoreWinAmount(200);
            bonus.StartBonus(PhantomUtil.PhantomGetTimeMS(), 2, "200");
            Run(400, frame);
            // Row 0 is the Prize font row, showing the win passed in.
            Assert.Equal("200", Text(0));

            ClickCoord(63, frame);
            Assert.True(swapped);
            Assert.Equal(300, capper.AccumulatedValue);
            // The cross over the round shows for 5 s, then the next round's intro for 1.85 s.
            Run(6800, frame);
            // After the click, 6800 ms falls short of the 6850 ms of cross plus intro, and 100 ms
            // more passes it.
            Assert.False(bonus.GetBonusCompleted());
            Run(100, frame);
            Assert.True(bonus.GetBonusCompleted());
            Assert.True(bonus.GetWasFreeSpinsStaked());
            // Staking gives 10 free spins; collecting in the next test gives 5.
            Assert.Equal(10, bonus.GetFreeSpinsGiven());
        }

        [Fact]
        public void StakeItOrLeaveItOffersTheSecondOfThreeRoundsOnTheNextButtonsAndCollectingKeepsTheWin()
        {
            ValueCapper capper = new ValueCapper { AccumulatedValue = 500 };
            OohAahDraculaStakeItOrLeaveItBonus bonus = StakeIt(false, capper, () => { });
            Action frame = () => { bonus.UpdateBonus(); bonus.DrawBonus(); };
            bonus.StoreWinAmount(100);
            bonus.StartBonus(PhantomUtil.PhantomGetTimeMS(), 3, "100");
            Run(400, frame);
            ClickCoord(59, frame);
            Run(6900, frame);
            Assert.True(bonus.GetBonusCompleted());
            Assert.Equal(400, capper.AccumulatedValue);

            bonus.StoreWinAmount(150);
            bonus.StartBonus(PhantomUtil.PhantomGetTimeMS(), 3, "150");
            Run(400, frame);
            ClickCoord(61, frame);
            Run(600, frame);
            Assert.False(bonus.GetBonusCompleted());
            ClickCoord(59, frame);
            Run(600, frame);
            Assert.True(bonus.GetBonusCompleted());
            Assert.False(bonus.GetWasFreeSpinsStaked());
            Assert.Equal(5, bonus.GetFreeSpinsGiven());
            Assert.Equal(400, capper.AccumulatedValue);
        }

        [Fact]
        public void StakeItOrLeaveItWithInstaSpinsTakesItsChoiceWithoutAClick()
        {
            OohAahDraculaStakeItOrLeaveItBonus bonus = StakeIt(true, new ValueCapper(), () => { });
            // Insta spins take no click, so the choice is set on the field, and two updates with
            // no draw finish the bonus.
            bonus.bCollectPrize = true;
            bonus.StartBonus(PhantomUtil.PhantomGetTimeMS(), 2, "200");
            bonus.UpdateBonus();
            bonus.UpdateBonus();

            Assert.True(bonus.GetBonusCompleted());
            Assert.False(bonus.GetWasFreeSpinsStaked());
        }

        [Fact]
        public void TallyShowsItsTotalAndCompletesWhenItHasClosed()
        {
            OohAahDraculaTallyBonus tally = new OohAahDraculaTallyBonus(false);
            tally.InitializeAssets(hydraBase, map);
            Action frame = () => { tally.UpdateBonus(); tally.DrawBonus(); };

            tally.StartBonus(PhantomUtil.PhantomGetTimeMS(), "1,250");
            // The FSWin sound is already playing on StartBonus, before any frame.
            Assert.True(Playing("FSWin"));
            Run(500, frame);
            Assert.Equal("1,250", Text(96));
            Assert.False(tally.GetBonusCompleted());
            // 500 + 2300 = 2800 ms in all before the tally reports completion.
            Run(2300, frame);
            Assert.True(tally.GetBonusCompleted());
            Assert.True(Playing("FeatureEnd"));
        }

        [Fact]
        public void WildSelectionLocksTheMathsWildsOnAClickAndEndsOnTheNext()
        {
            Action frame = () => { selection.UpdateBonus(); selection.DrawBonus(); };

            selection.StartBonus(PhantomUtil.PhantomGetTimeMS(), 3);
            Run(600, frame);
            Assert.True(Playing("WildSelect"));
            selection.HandleMouseClick();
            Run(1100, frame);
            // Flattens every zone's wilds; six distinct tiles must be chosen and drawn.
            int[] chosen = math.iFSWilds.SelectMany(zone => zone).ToArray();
            Assert.Equal(6, chosen.Distinct().Count());
            Assert.Equal(chosen.OrderBy(tile => tile), WildTiles().OrderBy(tile => tile));
            Assert.Contains(StandIn.Draws, draw => Math.Abs(draw.sourceRect.x * 2048 - 384) < 0.5f); // press start

            selection.HandleMouseClick();
            Run(1900, frame);
            Assert.True(selection.GetBonusCompleted());
            // The second read is false, so completion is reported only once.
            Assert.False(selection.GetBonusCompleted());

            selection.SetSymbolToWild(chosen[0]);
            Assert.True(freeSymbols[chosen[0]].SymbolIsWild());
            // Pays are indexed by count minus one, so five of a kind is entry 4.
            Assert.Equal(math.GetHydraSymbolPays(chosen[0])[4], freeSymbols[chosen[0]].GetSymbolPay(5));
            selection.SetSymbolToNormal(chosen[0]);
            Assert.False(freeSymbols[chosen[0]].SymbolIsWild());
        }

        [Fact]
        public void WildSelectionOfTheFirstRoundLocksItsWildByItselfAfterATileThatIsNotIt()
        {
            Action frame = () => { selection.UpdateBonus(); selection.DrawBonus(); };
            List<int> shown = new List<int>();

            selection.StartBonus(PhantomUtil.PhantomGetTimeMS(), 1);
            // About 200 × 16 ms of frames, recording each change of the one tile shown; Single
            // throws if any frame shows no tile or more than one.
            for (int i = 0; i < 200; i++)
            {
                Run(16, frame);
                int[] tiles = WildTiles();
                if (shown.Count == 0 || shown[shown.Count - 1] != tiles.Single())
                {
                    shown.Add(tiles.Single());
                }
            }

            // Five changes, the last of them not the wild, then the wild.
            Assert.Equal(6, shown.Count);
            Assert.Equal(math.iFSWilds[0][0], shown[5]);
            Assert.False(Playing("WildSelect"));
        }
    }
}
