using System;
using System.Linq;
using Newtonsoft.Json;
using RENNOTIA.Foundation;
using RENNOTIA.Foundation.Slot.BuffaloSpirit;
using RENNOTIA.Foundation.Slot.Hydra;
using RENNOTIA.Foundation.Slot.Hydra.Blade.ReelIntensity.HotMoltenMoney;
using RENNOTIA.Foundation.Slot.Hydra.Colossal.Jackpot;
using RENNOTIA.Foundation.Slot.Hydra.Colossal.Spartacus;
using RENNOTIA.Foundation.Slot.Hydra.GPlus.FiveByThree.SuperMultiPay;
using RENNOTIA.Foundation.Slot.Hydra.ReelBoost.ZeusIII;
using RENNOTIA.Foundation.Slot.Hydra.ReelBoostHD.WildShootoutHD;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.CashSpin;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.CashSpinHD;
using RENNOTIA.Foundation.Slot.Hydra.Velranex.CashWave;
using RENNOTIA.Foundation.Slot.Hydra.WinningTimes;
using UnityEngine;
using Xunit;

namespace Games.Tests
{
    public class MathModelTests : World
    {
        private class ZeusIII : ZeusIIIMathClass
        {
        }

        private class ColossalJackpots : HydraColossalJackpotsMathClass
        {
        }

        /// <summary>
        /// Reads its five reel sets from the strips named Set0 to Set4 in the document.
        /// </summary>
        private class SuperMultiPay : HydraSuperMultiPayMathModel
        {
            protected override void CreateReelProbs()
            {
                for (int i = 0; i < 5; i++)
                {
                    iReelProbs[i] = mathLoader.GetReelProbs("Set" + i);
                }
            }
        }

        /// <summary>
        /// Five three-stop strips, used as both the Main and the Free reels in the inline
        /// documents.
        /// </summary>
        private static readonly int[][] Strips = { new[] { 1, 2, 3 }, new[] { 4, 5, 6 }, new[] { 7, 8, 9 }, new[] { 1, 3, 5 }, new[] { 2, 4, 6 } };

        /// <summary>A math document of a game that has no bundle, loaded through the asset loader.</summary>
        private static MathLoader LoadDocument(string bundle, string document)
        {
            AssetConfig config = new AssetConfig(bundle);
            config.AddFileToLoad(new AssetData(document, AssetType.Text));
            // The text asset is looked up by the document's name among what the atlas loaded for
            // the bundle.
            return new MathLoader(((TextAsset)new Atlas(2048, 1536).Load(config)[document]).text);
        }

        private static int[][] GamePays()
        {
            // One row of five zero pays for each possible symbol, for InitSymbolPays to write
            // into.
            return Enumerable.Range(0, PhantomMathModel.MAX_SYMBOL_COUNT).Select(i => new int[5]).ToArray();
        }

        private static T Load<T>(Func<Atlas, T> create) where T : AssetMap
        {
            T map = create(new Atlas(2048, 1536));
            // The map is loaded before it is returned, so its math loader is ready for Init.
            map.Load();
            return map;
        }

        /// <summary>The distinct results of many draws, in order.</summary>
        private static int[] Draws(Func<int> draw)
        {
            // 400 draws, deduplicated and sorted, give each distinct result the draw can return
            // with weight enough to show up.
            return Enumerable.Range(0, 400).Select(i => draw()).Distinct().OrderBy(i => i).ToArray();
        }

        /// <summary>Cash Spin and its HD twin: the same math in two classes.</summary>
        private static void AssertCashSpin(PhantomMathModel model, MathLoader loader, Func<int[]> moneyBagPrizes, Func<int> wheelIndex, Func<int, int> wheelValue)
        {
            // Moving the picked stops 0, 1, 5 and 8 back two on 12 stops gives 10, 11, 3 and 6,
            // the sorted set asserted below.
            model.Init(loader);

            // MainWeightedReel_1 picks stops 0, 1, 5 and 8 of a 12-stop reel.
            Assert.Equal(new[] { 3, 6, 10, 11 }, Draws(() => model.GetNextReelStop(0, 0)));
            // Column c holds the c-th entry of PickemValues1, 2 and 3, so a valid draw of bag
            // prizes is one whole column: all three bags from the same position.
            int[][] columns = Enumerable.Range(0, 4).Select(c => new[] { 1, 2, 3 }.Select(bag => loader.GetValueTable("PickemValues" + bag)[c]).ToArray()).ToArray();
            for (int i = 0; i < 20; i++)
            {
                int[] prizes = moneyBagPrizes();
                Assert.Contains(columns, column => column.SequenceEqual(prizes));
            }
            // The wheel's value must be the WheelIndexValues entry at the drawn index.
            int index = wheelIndex();
            Assert.Equal(loader.GetValueTable("WheelIndexValues")[index], wheelValue(index));
            Assert.Empty(Errors());
        }

        private static string[] Errors()
        {
            return StandIn.Log.Where(entry => entry.Key == LogType.Error).Select(entry => entry.Value).ToArray();
        }

        [Fact]
        public void CashSpinMovesItsWeightedStopsBackTwoAndDrawsBagsAndWheel()
        {
            CashSpinMathClass model = new CashSpinMathClass();

            AssertCashSpin(model, Load(atlas => new CashSpinAssetMap(atlas)).mathLoader_CS, model.GetMoneyBagPrizes, model.GetWheelIndexToStopOn, model.GetWheelValue);
        }

        [Fact]
        public void CashSpinHDMovesItsWeightedStopsBackTwoAndDrawsBagsAndWheel()
        {
            CashSpinHDMathClass model = new CashSpinHDMathClass();

            AssertCashSpin(model, Load(atlas => new CashSpinHDAssetMap(atlas)).mathLoader_CS, model.GetMoneyBagPrizes, model.GetWheelIndexToStopOn, model.GetWheelValue);
        }

        [Fact]
        public void CashWaveMovesEachSetsWeightedStopsBackTwoOnItsOwnTable()
        {
            CashWaveMathClass model = new CashWaveMathClass();

            // Back two on BaseR_0's ten stops turns its ids 1, 2, 3, 5, 6, 7, 8, 9 into 9, 0, 1,
            // 3, 4, 5, 6, 7; on FSR_0's eight, ids 0 to 6 become 6, 7, 0, 1, 2, 3, 4.
            model.Init(Load(atlas => new CashWaveAssetMap(atlas)).mathLoader);

            // BaseR_0 leaves out ids 0 and 4 of its ten; FSR_0 leaves out id 7 of its eight.
            Assert.Equal(new[] { 0, 1, 3, 4, 5, 6, 7, 9 }, Draws(() => model.GetNextReelStop(CashWaveSlotEnums.REEL_SET_MAIN, 0)));
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 6, 7 }, Draws(() => model.GetNextReelStop(CashWaveSlotEnums.REEL_SET_FREE, 0)));
            Assert.Empty(Errors());
        }

        [Fact]
        public void WildShootoutFillsItsFreeSpinsAndRetriggersFromOneTable()
        {
            WildShootoutMathModelHD model = new WildShootoutMathModelHD();

            model.Init(Load(atlas => new WildShootoutAssetMapHD(atlas)).mathLoader);

            Assert.Equal(new[] { 8, 12, 20 }, model.nFreeSpins);
            // Retriggers use the very array of first awards, not a copy of it.
            Assert.Same(model.nFreeSpins, model.nRetriggerFreeSpins);
            Assert.Empty(Errors());
        }

        [Fact]
        public void WinningTimesGivesANewMixedPayArrayEachCall()
        {
            WinningTimesMathModel model = new WinningTimesMathModel();
            model.Init(LoadDocument("WinningTimes.unity3d", "WinningTimesMath"));

            // Writing into the returned array must not reach the model: the next call still gives
            // the document's values.
            int[] sevens = model.GetSevensMixedPay();
            sevens[2] = -1;

            Assert.Equal(new[] { 0, 0, 10, 25, 50 }, model.GetSevensMixedPay());
            Assert.Equal(new[] { 0, 0, 5, 10, 20 }, model.GetBarsMixedPay());
        }

        [Theory]
        [InlineData(typeof(SpartacusMathClass), "Spartacus.unity3d", "SpartacusMath")]
        [InlineData(typeof(HotMoltenMoneyMathClass), "HotMoltenMoney.unity3d", "HotMoltenMoneyMath")]
        [InlineData(typeof(BuffaloSpiritMathObderel92Percent), "BuffaloSpirit.unity3d", "BuffaloSpiritMathObderel92Percent")]
        public void ControllersMathClassesStopAnywhereOnTheirStripsAndPayFromTheirDocuments(Type type, string bundle, string document)
        {
            MathLoader loader = LoadDocument(bundle, document);
            // Each type is built by reflection, so each needs a public parameterless constructor.
            PhantomMathModel model = (PhantomMathModel)Activator.CreateInstance(type);
            model.Init(loader);
            int[][] pays = GamePays();

            model.InitSymbolPays(pays);

            // Row 1 of the document's first pay array lands in row 1 of the game's table, and the
            // model's own lookup for five symbols agrees with it.
            Assert.Equal(loader.GetSymbolPayArray(0)[1], pays[1]);
            Assert.Equal(loader.GetSymbolPayArray(0)[1][4], model.GetSymbolPay(1, 4));
            // Every stop index of reel 4's Main strip turns up among the draws.
            Assert.Equal(Enumerable.Range(0, loader.GetReelProbs("Main")[4].Length), Draws(() => model.GetNextReelStop(0, 4)));
            Assert.Empty(Errors());
        }

        [Fact]
        public void ZeusIIICopiesItsSymbolPaysIntoTheGamesTable()
        {
            // Row i of the document pays 0, 0, i, 2i and 3i, so row 16 pays 0, 0, 16, 32 and 48.
            int[][] documentPays = Enumerable.Range(0, ZeusIIISlotEnums.SYMBOL_COUNT).Select(i => new[] { 0, 0, i, 2 * i, 3 * i }).ToArray();
            ZeusIII model = new ZeusIII();
            model.Init(new MathLoader(JsonConvert.SerializeObject(new { reels = new { Main = Strips, Free = Strips }, pays = new[] { documentPays } })));
            int[][] pays = GamePays();
            // A pay seeded in the row just past the game's symbols must be cleared by
            // InitSymbolPays.
            pays[ZeusIIISlotEnums.SYMBOL_COUNT][2] = 7;

            model.InitSymbolPays(pays);

            Assert.Equal(new[] { 0, 0, 16, 32, 48 }, pays[16]);
            Assert.Equal(new int[5], pays[ZeusIIISlotEnums.SYMBOL_COUNT]);
        }

        [Fact]
        public void ColossalJackpotsMysterySymbolsAreOffByDefault()
        {
            ColossalJackpots model = new ColossalJackpots();

            // With no mystery setup, the model gives no count, no position on any of five reels of
            // 12 rows, no mystery symbol and -1 for a reveal.
            Assert.Equal(0, model.GetNumberOfMysterySymbolsToCreate(3, false));
            bool[][] positions = model.GetMysterySymbolPositions(4, true);
            Assert.Equal(5, positions.Length);
            Assert.All(positions, reel => Assert.Equal(new bool[12], reel));
            Assert.False(model.IsThisSymbolAMysterySymbol(3));
            Assert.Equal(-1, model.GetSymbolForMysterySymbolReveal(false));
        }

        [Fact]
        public void SuperMultiPayGivesTheStripsOfEachOfItsFiveSets()
        {
            SuperMultiPay model = new SuperMultiPay();
            // Each set holds one reel of one stop whose symbol is the set's number, such as Set4:
            // [[4]].
            string reels = string.Join(",", Enumerable.Range(0, 5).Select(i => "\"Set" + i + "\": [[" + i + "]]"));

            model.Init(new MathLoader("{ \"reels\": {" + reels + "} }"));

            Assert.Equal(new[] { new[] { 4 } }, model.GetReelProbsForSet(4));
            Assert.Equal(new[] { new[] { 0 } }, model.GetReelProbsForSet(0));
        }

        [Fact]
        public void WeightTableDrawsEachIdInProportionToItsWeight()
        {
            // Id 7 weighs 1 and id 9 weighs 3, so 9 should come up in 3 of 4 draws: 30,000 of
            // 40,000, allowing 1,000 either way.
            PhantomWeightTable table = new MathLoader("{ \"weights\": { \"T\": [[7, 1], [9, 3]] } }").GetWeightTable("T");

            int nines = Enumerable.Range(0, 40000).Count(i => table.GetRandomID() == 9);

            Assert.InRange(nines, 29000, 31000);
        }

        [Fact]
        public void TableMissingFromTheDocumentIsReported()
        {
            WildShootoutMathModelHD model = new WildShootoutMathModelHD();

            // The document has Main reels but no Free reels, and exactly that one missing table is
            // logged.
            model.Init(new MathLoader(JsonConvert.SerializeObject(new { reels = new { Main = Strips }, values = new { Free_Spins_Awarded = new[] { 10 } } })));

            Assert.Equal(new[] { "Math document has no reel strips Free" }, Errors());
        }
    }
}
