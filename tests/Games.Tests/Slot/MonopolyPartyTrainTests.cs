using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using Newtonsoft.Json.Linq;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    /// <summary>Monopoly Party Train from its scene, and its utility pick bonus.</summary>
    public class MonopolyPartyTrainTests : World
    {
        private static readonly string Bundle = Path.Combine(Project.StreamingAssets, "MonopolyPartyTrain.unity3d");

        /// <summary>A point on the reel plate, and the middle of the first card (line 150 of the bundle's coords).</summary>
        private static readonly PhantomPoint Reels = new PhantomPoint(0.5f, 0.4f);
        private static readonly PhantomPoint Card = new PhantomPoint(0.95f, 0.45f);

        /// <summary>
        /// A symbol's id is its place here: the wild is 0 and the bonus symbol 10, as LinePay and
        /// the bonus count assume.
        /// </summary>
        private static readonly string[] Symbols = { "SymbolWild", "SymbolScatter", "SymbolA", "SymbolB", "SymbolC", "SymbolD", "SymbolE", "SymbolF", "SymbolG", "SymbolH", "SymbolBonus" };

        /// <summary>Each frame of the bundle's placeholder pages has a cell of its own, so a draw's page and source cell name its frame.</summary>
        private static readonly Dictionary<string, string> Frames = Directory.GetFiles(Bundle, "*.json")
            .Select(file => JObject.Parse(File.ReadAllText(file)))
            .Where(page => page["image"] != null)
            .SelectMany(page => ((JObject)page["frames"]).Properties().Select(frame => new { key = (string)page["image"] + (int)frame.Value[0] + "," + (int)frame.Value[1], frame.Name }))
            .ToDictionary(frame => frame.key, frame => frame.Name);

        /// <summary>The bundle's frames drawn in the last frame, in drawing order.</summary>
        private static string[] FramesDrawn()
        {
            // The source rectangle is in page units, so multiplying by 2048 and rounding gives the
            // cell's pixel origin; draws from outside the bundle's pages find no key and are
            // dropped.
            return StandIn.Draws.Select(draw => draw.texture + Math.Round(draw.sourceRect.x * 2048) + "," + Math.Round(draw.sourceRect.y * 2048))
                .Where(Frames.ContainsKey).Select(key => Frames[key]).ToArray();
        }

        /// <summary>The text drawn in a font, one glyph frame a character.</summary>
        private static string Text(string font)
        {
            // A glyph frame is named by the font prefix plus one character, so a frame named
            // MultiFont_$ adds $ to the text.
            return string.Concat(FramesDrawn().Where(name => name.Length == font.Length + 1 && name.StartsWith(font)).Select(name => name[font.Length]));
        }

        private static bool Playing(string clip)
        {
            return StandIn.Roots.Any(root => root.name == "PhantomSample " + clip && root.GetComponent<AudioSource>().isPlaying);
        }

        /// <summary>A touch at a point in view units, as the host's click gives it: pixels from the bottom left.</summary>
        private static void ClickView(PhantomPoint point)
        {
            // View y runs down from the top, so it is flipped into pixels from the bottom.
            StandIn.Click(point.x * Screen.width, (1 - point.y) * Screen.height);
            StandIn.RunFrame();
            StandIn.RunFrame();
        }

        /// <summary>Runs frames, stepping and drawing the bonus as the game does.</summary>
        private static void RunBonus(float ms, IMonopolyPickemMediaController bonus)
        {
            // Unlike RunMilliseconds, each frame here also updates and draws the bonus, so the
            // last frame's draws include it.
            float end = Time.time + ms / 1000f;
            while (Time.time < end)
            {
                StandIn.RunFrame();
                bonus.Update();
                bonus.Draw();
            }
        }

        private static PhantomPoint Center(PhantomRect rect)
        {
            return new PhantomPoint(rect.x + rect.w / 2, rect.y + rect.h / 2);
        }

        /// <summary>Type and value pairs: the picked card's prize, then the other's, a pair a pick.</summary>
        private static PhantomPickemPrizeList Prizes(params long[] prizes)
        {
            // As the tests use them, type 0 is credits, with 500 shown as $5.00, and type 1 is a
            // multiplier, with 2 shown as +2x.
            PhantomPickemPrizeList list = new PhantomPickemPrizeList();
            for (int i = 0; i < prizes.Length; i += 2)
            {
                list.Add(new PhantomPickemPrize { iPrizeType = (int)prizes[i], iPrizeValue = prizes[i + 1] });
            }
            return list;
        }

        private static MonopolyPartyTrainAssetMap LoadMap()
        {
            MonopolyPartyTrainAssetMap map = new MonopolyPartyTrainAssetMap(new Atlas(2048, 1536));
            map.Load();
            return map;
        }

        /// <summary>The document's pay for a straight line along a row, the wild (0) standing in, at one credit a line.</summary>
        private static long LinePay(int[][] shown, int row, int[][] pays)
        {
            // The first non-wild symbol sets the match, and the run counts leading wilds and
            // matches: the row {0, 0, 3, 3, 5} reads pays[3][2], and an all-wild row reads
            // pays[0][4].
            int[] line = shown.Select(reel => reel[row]).ToArray();
            int match = line.FirstOrDefault(symbol => symbol != 0);
            return pays[line[0]][line.TakeWhile(symbol => symbol == 0 || symbol == match).Count() - 1];
        }

        [Fact]
        public void FromItsSceneTheGameLandsOnItsStripsPaysAndShowsItsLinesAndThreeBonusSymbolsStartThePickBonus()
        {
            // The document is read straight from the bundle so the test knows the strips and pays
            // the game uses.
            MathLoader math = new MathLoader(File.ReadAllText(Path.Combine(Bundle, "MonopolyPartyTrain96.json")));
            int[][] strips = math.GetReelProbs("Main");
            PlayerInfo.Credits = 100000;
            StandIn.LoadScene("MonopolyPartyTrain");
            StandIn.RunFrame();

            bool won = false;
            bool bonus = false;
            // Spins go on until at least one spin has paid and one has shown exactly three bonus
            // symbols, for at most 200 spins.
            for (int spin = 0; spin < 200 && !(won && bonus); spin++)
            {
                long credits = PlayerInfo.Credits;
                ClickView(Reels);
                RunMilliseconds(2500);

                // The first 15 symbol frames drawn are taken reel by reel, three rows each, so
                // shown[reel][row] is the symbol id on screen.
                int[][] shown = FramesDrawn().Where(Symbols.Contains).Take(15).Select(name => Array.IndexOf(Symbols, name)).Chunk(3).ToArray();
                for (int reel = 0; reel < 5; reel++)
                {
                    // Each reel's three rows must be three consecutive stops of its strip,
                    // wrapping past the end.
                    Assert.Contains(Enumerable.Range(0, strips[reel].Length), stop => Enumerable.Range(0, 3).All(row => strips[reel][(stop + row) % strips[reel].Length] == shown[reel][row]));
                }
                long pays = Enumerable.Range(0, 3).Sum(row => LinePay(shown, row, math.GetSymbolPayArray(0)));
                // Each spin costs 3 credits and pays the sum of the three row lines at one credit
                // a line.
                Assert.Equal(credits - 3 + pays, PlayerInfo.Credits);
                // The winning line's boxes are drawn tinted with its colour.
                Assert.Equal(pays > 0, StandIn.Draws.Any(draw => draw.color.g == 0 || draw.color.b == 0));
                won |= pays > 0;

                int bonusSymbols = shown.Sum(reel => reel.Count(symbol => symbol == 10));
                Assert.Equal(bonusSymbols >= 3, Playing("Jackpot_Station_2_Picking_Bonus_Music_Loop"));
                if (bonusSymbols >= 3)
                {
                    // Only a bonus started by exactly three bonus symbols counts toward ending the
                    // loop.
                    bonus |= bonusSymbols == 3;
                    // The reels wait for the bonus, whose picks are clicks inside its cards.
                    credits = PlayerInfo.Credits;
                    // A reel click while the bonus runs must neither start a spin nor take a bet.
                    ClickView(Reels);
                    Assert.Equal(credits, PlayerInfo.Credits);
                            // Cards are picked until the bonus's loop music stops, at most 20
                            // times and 3000 ms apart.
                            for (int click = 0; click < 20 && Playing("Jackpot_Station_2_Picking_Bonus_Music_Loop"); click++)
                    {
                        ClickView(Card);
                        RunMilliseconds(3000);
                    }
                    Assert.True(PlayerInfo.Credits > credits);
                }
            }
            Assert.True(won && bonus);
        }

        [Fact]
        public void ThePickBonusRevealsEachPickInColourAndTheOtherCardInGreyTalliesThemAndCountsUpCreditTimesMultiplierUntilItsEndTime()
        {
            PlayerInfo.Credits = 0;
            MonopolyPartyTrainAssetMap map = LoadMap();
            // The Electric Company: +2x, the other card $5.00; then $4.00, the other card +3x.
            IMonopolyPickemMediaController bonus = new MonopolyPartyTrainPickemUtilityMediaController(map, new MonopolyPartyTrainCelebrations(false), 1, false);
            bonus.InitializePrizeList(Prizes(1, 2, 0, 500, 0, 400, 1, 3), 25);

            // The intro lasts 250 ms, after which the loop music and the pick prompt are playing.
            Assert.Equal(250, bonus.PerformIntroAnimation(PhantomUtil.PhantomGetTimeMS()));
            RunBonus(250, bonus);
            Assert.True(Playing("Jackpot_Station_2_Picking_Bonus_Music_Loop") && Playing("en_US_Pick_A_Card_Until_You_Find_Credits"));
            Assert.Equal(new[] { "PickIconElectricCompnay", "PickIconElectricCompnay", "PickTitleElectricCompany" }, FramesDrawn().Where(name => !name.Contains("Font_")).ToArray());
            Assert.Equal("Pick Until You Find Credits", Text("PickMessageFont_"));
            Assert.Equal("1x", Text("MultiFont_"));

            PhantomPoint first = Center(map.GetElectricWaterButtonRect(0));
            PhantomPoint second = Center(map.GetElectricWaterButtonRect(1));
            Assert.False(bonus.IsClickInsideButton(new PhantomPoint(0.5f, 0.5f)));
            Assert.True(bonus.IsClickInsideButton(first) && bonus.IsClickInsideButton(second));
            // flip is 1000 * 29 / 30 ms, about 966.67 ms; this multiplier pick returns flip + 2000
            // ms and the later credit pick flip + 1000 ms.
            float flip = 1000f * 29 / 30;
            Assert.Equal(flip + 2000, bonus.PerformClick(first, PhantomUtil.PhantomGetTimeMS()), 2);
            RunBonus(flip, bonus);
            // The first card in colour, the second in grey, then the tally's multiplier.
            Assert.Equal("+2x" + "3x", Text("MultiFont_"));
            Assert.Equal("$5.00", Text("MultiGreyFont_"));
            Assert.True(Playing("Jackpot_Station_2_Picking_Bonus_Multiplier"));
            // The multiplier reveal is let finish before the next pick is readied.
            RunBonus(2000, bonus);

            bonus.ResetForNewPick();
            float pickTime = PhantomUtil.PhantomGetTimeMS();
            Assert.Equal(flip + 1000, bonus.PerformClick(second, pickTime), 2);
            // $12.00 over 20 bets per line counts up in 1500 ms, 2000 ms after the pick's second; the end is 6500 ms after.
            Assert.Equal(pickTime + flip + 1000 + 2000 + 1500 + 6500, bonus.GetBonusEndTime(), 2);
            RunBonus(flip, bonus);
            // The first card in grey, the second in colour, then the tally's credit, multiplier and total.
            Assert.Equal("+3x", Text("MultiGreyFont_"));
            Assert.Equal("$4.00" + "$4.00" + "3x" + "$12.00", Text("MultiFont_"));
            Assert.True(Playing("Jackpot_Station_2_Picking_Bonus_Credit"));

            // 750 ms into the 1500 ms count-up, about half of the 1200 credits, some 600, are in.
            RunBonus(1000 + 2000 + 750, bonus);
            Assert.InRange(PlayerInfo.Credits, 550, 650);
            RunBonus(750, bonus);
            // 1200 credits is $12.00: $4.00 times the tallied 3x, which is 1x plus the +2x.
            Assert.Equal(1200, PlayerInfo.Credits);
            Assert.True(Playing("Jackpot_Station_2_Picking_Bonus_Music_End") && !Playing("Jackpot_Station_2_Picking_Bonus_Music_Loop"));
        }

        [Fact]
        public void TheGamesBonusTakesPicksOnlyInsideTheCardsPutsThemBackPaysTheDocumentsPrizesAtTheBetAndEndsBeforeTheReelsSpinAgain()
        {
            // Every stop shows bonus symbols only; the Water Works, two picks: credits, then the multiplier.
            string document = "{ \"reels\": { \"Main\": [[10], [10], [10], [10], [10]] }, \"pays\": [[" + string.Join(", ", Enumerable.Repeat("[0, 0, 0, 0, 0]", 11)) + "]]," +
                " \"weights\": { \"UtilityBonus\": [[2, 1]], \"UtilityPicks2\": [[2, 1]], \"UtilityCredits\": [[250, 1]], \"UtilityMultipliers\": [[3, 1]] } }";
            // The bundles are copied into a fresh temporary folder so the game reads the scripted
            // document in place of its own; the folder is removed in finally.
            string assets = Directory.CreateTempSubdirectory().FullName;
            try
            {
                foreach (string bundle in new[] { "HydraBase.unity3d", "MonopolyPartyTrain.unity3d" })
                {
                    Directory.CreateDirectory(Path.Combine(assets, bundle));
                    foreach (string file in Directory.GetFiles(Path.Combine(Project.StreamingAssets, bundle)))
                    {
                        File.Copy(file, Path.Combine(assets, bundle, Path.GetFileName(file)));
                    }
                }
                File.WriteAllText(Path.Combine(assets, "MonopolyPartyTrain.unity3d", "MonopolyPartyTrain96.json"), document);
                StandIn.StreamingAssetsPath = assets;
                PlayerInfo.Credits = 1000;
                StandIn.LoadScene("MonopolyPartyTrain");
                StandIn.RunFrame();
                // One bet change makes a spin cost 6 credits, as 1000 falling to 994 shows.
                StandIn.Roots.Single(root => root.name == "MonopolyPartyTrain").GetComponent<MonopolyPartyTrainSlotGame>().ChangeBet();

                ClickView(Reels);
                RunMilliseconds(2500);
                Assert.Equal(994, PlayerInfo.Credits);
                Assert.True(Playing("Jackpot_Station_2_Picking_Bonus_Music_Loop"));
                // Spinning again is refused while the bonus runs, and no grey card shows before
                // the first pick.
                ClickView(Reels);
                RunMilliseconds(1000);
                Assert.Equal("", Text("MultiGreyFont_"));

                // The first pick reveals the scripted credits, $5.00, with the 3x multiplier shown
                // grey; the grey card is gone 2000 ms later.
                ClickView(Card);
                RunMilliseconds(1000);
                Assert.Equal("+$5.00" + "$5.00" + "1x", Text("MultiFont_"));
                Assert.Equal("3x", Text("MultiGreyFont_"));
                RunMilliseconds(2000);
                Assert.Equal("", Text("MultiGreyFont_"));

                // The second pick reveals the 3x, making the total $5.00 times 3, $15.00, with the
                // credit card shown grey.
                ClickView(Card);
                RunMilliseconds(1000);
                Assert.Equal("3x" + "$5.00" + "3x" + "$15.00", Text("MultiFont_"));
                Assert.Equal("+$5.00", Text("MultiGreyFont_"));
                // $15.00 is 75 times 20 bets per line: 8000 ms of count-up from 3967 ms after the pick, and the end 6500 ms after.
                RunMilliseconds(3000 + 8000);
                Assert.Equal(994 + 1500, PlayerInfo.Credits);
                // Once the 6500 ms to the end have passed, the reels spin again and charge the
                // 6-credit bet.
                RunMilliseconds(6500);
                ClickView(Reels);
                Assert.Equal(994 + 1500 - 6, PlayerInfo.Credits);
            }
            finally
            {
                Directory.Delete(assets, true);
            }
        }

        [Fact]
        public void TheWaterWorksAddsCreditsUntilItsMultiplierAndSkippingThePayoutPaysTheRestAtOnceForTheEndMusic()
        {
            PlayerInfo.Credits = 0;
            MonopolyPartyTrainAssetMap map = LoadMap();
            IMonopolyPickemMediaController bonus = new MonopolyPartyTrainPickemUtilityMediaController(map, new MonopolyPartyTrainCelebrations(false), 2, false);
            // Picks: $5.00 with +4x shown grey, $3.00 with +2x shown grey, then +5x with $8.00
            // shown grey.
            bonus.InitializePrizeList(Prizes(0, 500, 1, 4, 0, 300, 1, 2, 1, 5, 0, 800), 10);
            bonus.PerformIntroAnimation(PhantomUtil.PhantomGetTimeMS());
            PhantomPoint first = Center(map.GetElectricWaterButtonRect(0));

            // Running for the time each click returns lets the reveal finish before the next pick.
            RunBonus(bonus.PerformClick(first, PhantomUtil.PhantomGetTimeMS()), bonus);
            bonus.ResetForNewPick();
            RunBonus(bonus.PerformClick(first, PhantomUtil.PhantomGetTimeMS()), bonus);
            bonus.ResetForNewPick();
            // $8.00 at 5x, 20 bets per line of 200, counts up with its loop over 8000 ms.
            RunBonus(bonus.PerformClick(first, PhantomUtil.PhantomGetTimeMS()) + 2000 + 4000, bonus);
            Assert.True(Playing("BANGUP_01_LOOP"));
            // The count-up is still running: some, but not all, of the 4000 credits, $8.00 times
            // 5, are in.
            Assert.InRange(PlayerInfo.Credits, 1, 3999);

            // Skipping pays the rest at once and moves the bonus to its end music.
            Assert.Equal(1000, bonus.SkipPayout());
            Assert.Equal(4000, PlayerInfo.Credits);
            Assert.True(Playing("BANGUP_01_STINGER") && !Playing("BANGUP_01_LOOP"));
            Assert.True(Playing("Jackpot_Station_2_Picking_Bonus_Music_End") && !Playing("Jackpot_Station_2_Picking_Bonus_Music_Loop"));
            RunBonus(8000, bonus);
            // Frames after the skip add no further credits.
            Assert.Equal(4000, PlayerInfo.Credits);
        }
    }
}
