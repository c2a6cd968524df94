using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Host;
using RENNOTIA.Foundation.Slot;
using RENNOTIA.Foundation.Slot.Hydra;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>
    /// The games on the engine's base behaviour, each loaded from its scene by name as a lobby tile loads it, and
    /// spun as in the host: a touch on the dashboard's spin button, or on the reels where the controller turns the
    /// dashboard off. The random stand-in gives the math's draws in turn, so a spin lands where the test says.
    /// </summary>
    public class BaseGameSceneTests : World
    {
        private class ScriptedRandom : System.Random
        {
            private readonly Queue<int> draws;
            public readonly List<int> Ranges = new List<int>();

            public ScriptedRandom(int[] draws)
            {
                this.draws = new Queue<int>(draws);
            }

            public override int Next(int minValue, int maxValue)
            {
                if (draws.Count == 0)
                {
                    return base.Next(minValue, maxValue);
                }
                Ranges.Add(maxValue);
                return draws.Dequeue();
            }
        }

        /// <summary>
        /// A spin on the stops lands the reels where the math document's strips put them, each drawn as the map's
        /// frame of its symbol where the game's map has one (the placeholder atlases place symbol k's frame at
        /// 64 k, 64) and as HydraBase's coloured box (at 0, 0) elsewhere; the middle line pays its symbols times the
        /// bet per line of 1, and shows a paybox in its colour on each.
        /// </summary>
        [Theory]
        [InlineData("ZeusII", "ZeusII.unity3d/ZeusIIMath.json", false, new[] { 9, 3, 6, 1, 0 }, 4, 100, new int[0])]
        [InlineData("HotMoltenMoney", "HotMoltenMoney.unity3d/HotMoltenMoneyMath.json", false, new[] { 1, 8, 6, 0, 0 }, 3, 50, new int[0])]
        [InlineData("BuffaloSpirit", "BuffaloSpirit.unity3d/BuffaloSpiritMathObderel92Percent.json", true, new[] { 8, 6, 1, 3, 3 }, 3, 30, new int[0])]
        [InlineData("HotShotProgressive", "HotShotProgressive.unity3d/HotShotProgressive15Reels96Percent.json", false, new[] { 11, 4, 7, 2, 9 }, 5, 2000, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 })]
        [InlineData("BlazingSevensHotShotProgressive", "BlazingSevensHotShotProgressiveHD.unity3d/Blazing7sHotShotProgressive94Percent.json", false, new[] { 3, 7, 1, 0, 0 }, 3, 20, new[] { 6 })]
        public void ItsSceneLoadsAndASpinLandsOnItsMathsStopsAndPaysAndShowsTheLine(string scene, string document, bool spinOnReels, int[] stops, int paidSymbols, int pay, int[] symbolsWithArt)
        {
            int[][] strips = new MathLoader(File.ReadAllText(Path.Combine(Project.StreamingAssets, document))).GetReelProbs("Main");
            HydraReelSlotGame.CONFIG_UsingInGameDashboard = true;
            HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = false;
            HydraReelSlotGame.CONFIG_ShouldRenderGameBehindPaycharts = false;
            VALDETIXPlusDeluxeSlotGame.CONFIG_UseRetailDashBoardButtons = true;
            PlayerInfo.Credits = 100;
            StandIn.LoadScene(scene);
            StandIn.RunFrame();
            Assert.DoesNotContain(StandIn.Log, entry => entry.Key == LogType.Error);

            ScriptedRandom random = new ScriptedRandom(stops);
            // The Unity stand-in has no Random.InitState: its generator is swapped for one that gives the stops.
            typeof(UnityEngine.Random).GetField("s_Random", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, random);
            // HydraBase coords: the middle of the reel plate (line 3) or of the dashboard's spin button (line 4).
            Vector2 touch = spinOnReels ? new Vector2(0.5f, 0.4f) : new Vector2(0.86f, 0.86f);
            StandIn.Click(touch.x * Screen.width, (1 - touch.y) * Screen.height);
            RunMilliseconds(2500);

            Assert.Equal(strips.Select(strip => strip.Length), random.Ranges);
            var frames = strips.SelectMany((strip, reel) => Enumerable.Range(0, 3).Select(row => strip[(stops[reel] + row) % strip.Length]))
                .Select(symbol => symbolsWithArt.Contains(symbol) ? (symbol / 32f, 1 / 32f) : (0f, 0f));
            Assert.Equal(frames, StandIn.Draws.Take(15).Select(draw => (draw.sourceRect.x, draw.sourceRect.y)));
            Assert.Equal(100 - 3 + pay, PlayerInfo.Credits);
            Assert.Equal(paidSymbols, StandIn.Draws.Count(draw => draw.color == new Color(1, 0, 0, 1) && draw.screenRect.height > 100));
        }
    }
}
