/*
 * Drives the Hydra reel game on the HydraBase assets with a fixed three-reel math document.
 * PlainGame takes its reels and pays from MATH, ScriptedStops fixes every reel's stop, and
 * StartGame sets the static dashboard flags and credits before the game exists and runs its first
 * frame. Tests then click view points or call Spin, advance time, and read the reel set's symbols,
 * winning lines, credits and StandIn.Draws.
 */
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.Hydra;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>The Hydra engine's flow through the plainest game: the HydraBase assets and a math document of its own.</summary>
    public class HydraEngineTests : World
    {
        // Three reels of the strip 0 1 2 3; symbol 0 pays 5 for three, symbol 1 pays 2.
        private const string MATH = "{ \"reels\": { \"Main\": [[0, 1, 2, 3], [0, 1, 2, 3], [0, 1, 2, 3]] }, \"pays\": [[[0, 0, 5], [0, 0, 2]]] }";

        /// <summary>
        /// Overrides GetMathLoader so the reels and pays come from MATH; Set exposes the first reel
        /// set.
        /// </summary>
        public class PlainGame : HydraReelSlotGame
        {
            public HydraReelSet Set
            {
                get { return pListReelSets.At(0); }
            }

            protected override MathLoader GetMathLoader()
            {
                return new MathLoader(MATH);
            }
        }

        /// <summary>
        /// Returns iStops[iReel] whatever the reel set, so every set lands on the same stops, and a
        /// reel past the array's end throws.
        /// </summary>
        private class ScriptedStops : PhantomMathModel
        {
            public int[] iStops;

            public override int GetNextReelStop(int iReelSetId, int iReel)
            {
                return iStops[iReel];
            }
        }

        private static PlainGame StartGame(long credits, params int[] stops)
        {
            return StartGame(true, credits, stops);
        }

        private static PlainGame StartGame(bool inGameDashboard, long credits, params int[] stops)
        {
            HydraReelSlotGame.CONFIG_UsingInGameDashboard = inGameDashboard;
            HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = false;
            HydraReelSlotGame.CONFIG_ShouldRenderGameBehindPaycharts = false;
            PlayerInfo.Credits = credits;
            // The math model is replaced after the component is added but before the first frame
            // runs.
            PlainGame game = new GameObject("Game").AddComponent<PlainGame>();
            game.mathModel = new ScriptedStops { iStops = stops };
            StandIn.RunFrame();
            return game;
        }

        /// <summary>A touch at a point in view units, as the host's click gives it: pixels from the bottom left.</summary>
        private static void ClickView(float x, float y)
        {
            // View y runs down from the top while the click's pixels run up from the bottom, so y
            // 0.86 becomes 0.14 of the screen height.
            StandIn.Click(x * Screen.width, (1 - y) * Screen.height);
            StandIn.RunFrame();
            StandIn.RunFrame();
        }

        [Fact]
        public void TheSpinButtonLandsTheReelsOnTheMathsStopsAndPaysEachLineTimesTheBetPerLine()
        {
            PlainGame game = StartGame(100, 3, 3, 3);

            ClickView(0.86f, 0.86f);
            // The bet of 3 is taken when the spin starts: 100 - 3 = 97; after landing, the lines
            // add 5 + 2, giving 104.
            Assert.Equal(97, PlayerInfo.Credits);
            RunMilliseconds(2000);

            // Stop 3: the top row shows 3, the middle row 0 and the bottom row 1, on every reel.
            Assert.Equal(new[] { 3, 0, 1 }, new[] { game.Set.GetSymbolImageIndex(2, 0), game.Set.GetSymbolImageIndex(2, 1), game.Set.GetSymbolImageIndex(2, 2) });
            Assert.Equal(new[] { "Line 1 pays 5", "Line 3 pays 2" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(game.Set.GetWinningLines(), line => line.text)));
            Assert.Equal(104, PlayerInfo.Credits);
            Assert.Contains(StandIn.Draws, draw => draw.texture == "Alpha1.png");
        }

        [Fact]
        public void ALosingSpinPaysNothingAndASpinNeedsTheCreditsForTheBet()
        {
            // With 3 credits the first spin uses them all. Stops 0, 1 and 2 give rows 0 1 2, 1 2 3
            // and 2 3 0, so no line pays and the second spin cannot start.
            PlainGame game = StartGame(3, 0, 1, 2);

            game.Spin();
            RunMilliseconds(2000);
            Assert.Equal(0, game.Set.GetWinningLines().Size());
            Assert.Equal(0, PlayerInfo.Credits);

            game.Spin();
            Assert.False(game.Set.IsSpinning());
        }

        [Fact]
        public void TheBetButtonRaisesTheBetAndTheLinesPayAtIt()
        {
            PlainGame game = StartGame(100, 3, 3, 3);

            ClickView(0.68f, 0.86f);
            // One press raises the total bet from 3 to 6, and the pays double: 5 + 2 becomes 14,
            // so 100 - 6 + 14 = 108.
            Assert.Equal(6, game.GetTotalBet());
            game.Spin();
            RunMilliseconds(2000);
            Assert.Equal(100 - 6 + 14, PlayerInfo.Credits);
        }

        [Fact]
        public void ThePaychartOpensFromTheHelpButtonAndHidesTheReelsUntilReturnToGame()
        {
            StartGame(100, 0, 0, 0);

            ClickView(0.14f, 0.86f);
            // The help button hides every symbol, and the return point brings back all nine draws:
            // three reels times three rows.
            Assert.Equal(0, SymbolDraws());
            ClickView(0.50f, 0.75f);
            Assert.Equal(3 * 3, SymbolDraws());
        }

        [Fact]
        public void WhereTheDashboardControlsThePaychartItsSpinWorksOverThePaychartAndReturnsToTheGame()
        {
            PlainGame game = StartGame(100, 0, 0, 0);
            // This flag is set after the game's first frame, and the test expects it to take
            // effect anyway.
            HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = true;

            ClickView(0.14f, 0.86f);
            Assert.Equal(0, SymbolDraws());
            ClickView(0.86f, 0.86f);
            Assert.True(game.Set.IsSpinning());
            Assert.Equal(3 * 3, SymbolDraws());
        }

        /// <summary>The draws as wide as a reel: the symbols.</summary>
        private static int SymbolDraws()
        {
            // A symbol is as wide as a reel, 0.8 of the screen width split over three reels,
            // matched within half a pixel.
            return System.Linq.Enumerable.Count(StandIn.Draws, draw => System.Math.Abs(draw.screenRect.width - Screen.width * 0.8f / 3) < 0.5f);
        }

        [Fact]
        public void WithoutTheInGameDashboardAClickOnTheReelsSpins()
        {
            PlainGame game = StartGame(false, 100, 3, 3, 3);

            // Without the dashboard, the spin button's point does nothing and a click on the reels
            // starts the spin.
            ClickView(0.86f, 0.86f);
            Assert.False(game.Set.IsSpinning());
            ClickView(0.5f, 0.4f);
            Assert.True(game.Set.IsSpinning());
        }
    }
}
