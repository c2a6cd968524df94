using System;
using System.Linq;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.Colossal.Spartacus;
using RENNOTIA.Foundation.Slot.Hydra.GPlus.Deluxe.DragonsFire;
using RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD;
using RENNOTIA.Foundation.Slot.Hydra.WinningTimes;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Games.Tests
{
    /// <summary>
    /// Hydra games, each loaded from its scene by name as a lobby tile loads it and spun as the host spins it. The
    /// game's own math draws each reel's stop until it gives the one the test wants, so that the win is known.
    /// </summary>
    public class HydraGameSceneTests : World
    {
        /// <summary>The math's own draw of a reel's stop, repeated until it gives the stop wanted.</summary>
        private static int DrawUntil(Func<int> draw, int stop)
        {
            for (int i = 0; i < 10000; i++)
            {
                if (draw() == stop)
                {
                    return stop;
                }
            }
            throw new InvalidOperationException("The math never gave stop " + stop);
        }

        private class Stops : PhantomMathModel
        {
            public int[] iStops;

            public override int GetNextReelStop(int iReelSetId, int iReel)
            {
                return DrawUntil(() => base.GetNextReelStop(iReelSetId, iReel), iStops[iReel]);
            }
        }

        private class WinningTimesStops : WinningTimesMathModel
        {
            public int[] iStops;

            public override int GetNextReelStop(int iReelSetId, int iReel)
            {
                return DrawUntil(() => base.GetNextReelStop(iReelSetId, iReel), iStops[iReel]);
            }
        }

        private class WildShootoutStops : WildShootoutMathModelHD
        {
            public int[] iStops;

            public override int GetNextReelStop(int iReelSetId, int iReel)
            {
                return DrawUntil(() => base.GetNextReelStop(iReelSetId, iReel), iStops[iReel]);
            }
        }

        private class SpartacusStops : SpartacusMathClass
        {
            public int[] iStops;

            public override int GetNextReelStop(int iReelSetId, int iReel)
            {
                return DrawUntil(() => base.GetNextReelStop(iReelSetId, iReel), iStops[iReel]);
            }
        }

        /// <summary>The game of a scene that LobbyTile.LoadGame loads, awake but not started.</summary>
        private static T LoadGame<T>(string scene) where T : HydraReelSlotGame
        {
            HydraReelSlotGame.CONFIG_UsingInGameDashboard = true;
            HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = false;
            HydraReelSlotGame.CONFIG_ShouldRenderGameBehindPaycharts = false;
            SceneManager.LoadScene(scene);
            StandIn.RunFrame();
            return StandIn.Roots.Single(root => root.name == scene).GetComponent<T>();
        }

        /// <summary>Starts the game with 100 credits, its math drawing the stops; its bet is 1 on each of 3 lines.</summary>
        private static void StartGame(HydraReelSlotGame game, PhantomMathModel stops)
        {
            game.mathModel = stops;
            PlayerInfo.Credits = 100;
            StandIn.RunFrame();
            Assert.DoesNotContain(StandIn.Log, entry => entry.Key == LogType.Error);
        }

        /// <summary>A touch at a point in view units, as the host's click gives it: pixels from the bottom left.</summary>
        private static void ClickView(float x, float y)
        {
            StandIn.Click(x * Screen.width, (1 - y) * Screen.height);
            StandIn.RunFrame();
            StandIn.RunFrame();
        }

        /// <summary>A click on the dashboard's spin button, then the time the reels take to land.</summary>
        private static void SpinAndLand()
        {
            ClickView(0.86f, 0.86f);
            RunMilliseconds(2100);
        }

        private static bool Playing(string clip)
        {
            return StandIn.Roots.Any(root => root.name == "PhantomSample " + clip && root.GetComponent<AudioSource>().isPlaying);
        }

        private static int Draws(string texture)
        {
            return StandIn.Draws.Count(draw => draw.texture == texture);
        }

        [Fact]
        public void LuckyTreeHDPaysWildsLeadingFiveTurtlesAsTheTurtlesAndAnimatesTheLineAndItsBigWin()
        {
            LuckyTreeHDSlotGame game = LoadGame<LuckyTreeHDSlotGame>("LuckyTreeHD");
            // The middle row shows 0 0 3 3 3; the reel set pays five of the wild, 1000, as five of symbol 3, 400.
            StartGame(game, new Stops { iStops = new[] { 0, 1, 3, 2, 7 } });

            SpinAndLand();
            Assert.Equal(100 - 3 + 400, PlayerInfo.Credits);
            Assert.Equal(5, Draws("NonAlpha1.png")); // the line's symbols play their compositions

            RunMilliseconds(400);
            Assert.True(Playing("big_winner") && Playing("congrats"));
            Assert.Contains(StandIn.Draws, draw => draw.texture == "Fonts1.png");
        }

        [Fact]
        public void WildShootoutHDPaysItsOwnMathsLinesWithTheWildStandingIn()
        {
            WildShootoutSlotGameHD game = LoadGame<WildShootoutSlotGameHD>("WildShootoutHD");
            Assert.IsType<WildShootoutMathModelHD>(game.mathModel);
            // The middle row shows 5 0 5 5 7: four of the cash symbol with the wild, 50.
            StartGame(game, new WildShootoutStops { iStops = new[] { 6, 3, 9, 4, 0 } });

            SpinAndLand();
            Assert.Equal(100 - 3 + 50, PlayerInfo.Credits);
        }

        [Fact]
        public void WinningTimesSpinsFromAClickOnTheReelsAndPaysWithItsWilds()
        {
            WinningTimesSlotGame game = LoadGame<WinningTimesSlotGame>("WinningTimes");
            Assert.IsType<WinningTimesMathModel>(game.mathModel);
            // The middle row shows 3 0 3 5 4: three of symbol 3 with the 2x wild, 25; the top row's 2 7 4 pays nothing.
            StartGame(game, new WinningTimesStops { iStops = new[] { 9, 8, 4, 3, 0 } });

            ClickView(0.86f, 0.86f);
            Assert.Equal(100, PlayerInfo.Credits);
            ClickView(0.5f, 0.4f);
            RunMilliseconds(2100);
            Assert.Equal(100 - 3 + 25, PlayerInfo.Credits);
        }

        [Fact]
        public void DragonsFireStandsItsReelsOnTheGPlusDeluxeLayoutAndShowsItsBigWinText()
        {
            DragonsFireSlotGame game = LoadGame<DragonsFireSlotGame>("DragonsFire");
            // The middle row shows five of symbol 4, 100: past 25 times the bet, the second big-win level.
            StartGame(game, new Stops { iStops = new[] { 3, 6, 8, 0, 1 } });

            SpinAndLand();
            Assert.Equal(100 - 3 + 100, PlayerInfo.Credits);
            float[] reelLefts = StandIn.Draws.Where(draw => draw.texture == "Alpha1.png" && Math.Abs(draw.screenRect.width - Screen.width * 0.1f) < 0.5f).Select(draw => (float)Math.Round(draw.screenRect.x / Screen.width, 3)).Distinct().ToArray();
            Assert.Equal(new[] { 0.3f, 0.4f, 0.5f, 0.6f, 0.7f }, reelLefts);

            RunMilliseconds(2600);
            // The second level's text, SuperBigWinText, is the frame at x 64 of its page.
            DrawRecord text = StandIn.Draws.Single(draw => draw.texture == "NonAlpha1.png");
            Assert.Equal(64f / 2048, text.sourceRect.x, 4);
        }

        [Fact]
        public void SpartacusPaysTheLinesOfTheMathItsControllerSets()
        {
            SpartacusSlotGame game = LoadGame<SpartacusSlotGame>("Spartacus");
            Assert.IsType<SpartacusMathClass>(game.mathModel);
            // The middle row shows 3 3 3 5 4: 25.
            StartGame(game, new SpartacusStops { iStops = new[] { 9, 3, 4, 3, 0 } });

            SpinAndLand();
            Assert.Equal(100 - 3 + 25, PlayerInfo.Credits);
        }
    }
}
