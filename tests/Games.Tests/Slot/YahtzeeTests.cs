using System;
using System.Linq;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.Yahtzee;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>Yahtzee from its scene, on its bundle (Assets/StreamingAssets/Yahtzee.unity3d).</summary>
    public class YahtzeeTests : World
    {
        /// <summary>
        /// Every reel's strip is 1 2 3 W 2 3. With reel 2 at stop 3 and the others at 0, the top row
        /// is 1 1 W 1 1 (pays 10), the middle row 2s (15) and the bottom row 3s (20).
        /// </summary>
        private class ScriptedStops : PhantomMathModel
        {
            public override int GetNextReelStop(int iReelSetId, int iReel)
            {
                return iReel == 2 ? 3 : 0;
            }
        }

        public class WildTimesThree : YahtzeeSlotGame
        {
            public override void InitPostAssetVariables()
            {
                base.InitPostAssetVariables();
                iWildMultiplierTotal = 3;
            }
        }

        private static void ResetConfig(long credits)
        {
            HydraReelSlotGame.CONFIG_UsingInGameDashboard = true;
            HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = false;
            HydraReelSlotGame.CONFIG_ShouldRenderGameBehindPaycharts = false;
            PlayerInfo.Credits = credits;
        }

        /// <summary>The scene by name, as LobbyTile.LoadGame loads it, started on the scripted stops.</summary>
        private static YahtzeeSlotGame LoadYahtzee(long credits)
        {
            ResetConfig(credits);
            StandIn.LoadScene("Yahtzee");
            YahtzeeSlotGame game = GameObject.Find("Yahtzee").GetComponent<YahtzeeSlotGame>();
            game.mathModel = new ScriptedStops();
            StandIn.RunFrame();
            StandIn.RunFrame();
            return game;
        }

        private static void ClickView(float x, float y)
        {
            StandIn.Click(x * Screen.width, (1 - y) * Screen.height);
            StandIn.RunFrame();
            StandIn.RunFrame();
        }

        /// <summary>Whether the last frame drew the Yahtzee frame at these pixels of its atlas page.</summary>
        private static bool Drew(int x, int y)
        {
            return StandIn.Draws.Any(draw => Math.Abs(draw.sourceRect.x * 2048 - x) < 0.5f && Math.Abs(draw.sourceRect.y * 2048 - y) < 0.5f);
        }

        private static bool Playing(string sound)
        {
            GameObject source = GameObject.Find("PhantomSample " + sound);
            return source != null && source.GetComponent<AudioSource>().isPlaying;
        }

        [Fact]
        public void TheSceneSpinsOntoItsMathsStopsPaysAndCelebratesTheBigWinWithItsOwnArtAndSounds()
        {
            LoadYahtzee(100);
            Assert.True(Drew(192, 0)); // the play-bonus button, in its disabled state

            ClickView(0.86f, 0.86f);
            Assert.Equal(97, PlayerInfo.Credits);
            RunMilliseconds(2050);
            Assert.Equal(97 + 10 + 15 + 20, PlayerInfo.Credits);
            Assert.True(Playing("BangupYahtzeeLOOP"));
            Assert.False(Drew(192, 64));

            // 45 is a big win at a bet of 3: it counts past 30 two thirds into its 1.5 s count-up.
            RunMilliseconds(1100);
            Assert.True(Drew(192, 64));
            Assert.True(Playing("BigWin"));
            RunMilliseconds(500);
            Assert.False(Playing("BangupYahtzeeLOOP"));
            Assert.True(Playing("BangupYahtzeeEnd1"));

            ClickView(0.14f, 0.86f);
            Assert.True(Drew(0, 64)); // the first paychart page
        }

        [Fact]
        public void TheWildMultiplierPaysOnlyTheLineWithAWild()
        {
            ResetConfig(100);
            WildTimesThree game = new GameObject("Yahtzee").AddComponent<WildTimesThree>();
            game.mathModel = new ScriptedStops();
            StandIn.RunFrame();

            game.Spin();
            RunMilliseconds(2050);
            Assert.Equal(97 + 10 * 3 + 15 + 20, PlayerInfo.Credits);
        }

        [Fact]
        public void TheBetButtonAsksFirstAndOnlyYesChangesTheBet()
        {
            YahtzeeSlotGame game = LoadYahtzee(100);

            ClickView(0.68f, 0.86f);
            Assert.True(Drew(128, 64)); // the warning
            ClickView(0.605f, 0.54f);
            Assert.Equal(3, game.GetTotalBet());
            Assert.False(Drew(128, 64));

            ClickView(0.68f, 0.86f);
            Assert.Equal(3, game.GetTotalBet());
            ClickView(0.395f, 0.54f);
            Assert.Equal(6, game.GetTotalBet());
        }
    }
}
