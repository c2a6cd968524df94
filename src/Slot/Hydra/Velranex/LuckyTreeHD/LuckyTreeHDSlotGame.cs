namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD
{
	/// <summary>
	/// Lucky Tree HD on the Hydra engine: its assets and math document come from
	/// LuckyTreeHDAssetMap, symbol 0 is its wild, its lines are paid by LuckyTreeHDHydraReelSet,
	/// its paychart pages are the map's pay chart compositions, and LuckyTreeHDCelebrations shows
	/// the map's big-win animation and sounds. Once the reels have landed, each symbol of a
	/// winning line plays its own composition.
	/// </summary>
	public class LuckyTreeHDSlotGame : HydraReelSlotGame
	{
		private LuckyTreeHDAssetMap assetMap_LuckyTree;

		protected override void InitAssets()
		{
			base.InitAssets();
			assetMap_LuckyTree = new LuckyTreeHDAssetMap(pAtlas);
			assetMap_LuckyTree.Load();
		}

		protected override MathLoader GetMathLoader()
		{
			return assetMap_LuckyTree.mathLoader;
		}

		/// <summary>
		/// Symbol 0 is the wild that LuckyTreeHDHydraReelSet pays through.
		/// </summary>
		protected override HydraSymbol[] CreateSymbols()
		{
			HydraSymbol[] pSymbols = base.CreateSymbols();
			pSymbols[0].SetWildBehavior(true, true);
			return pSymbols;
		}

		protected override HydraReelSet CreateReelSet()
		{
			return new LuckyTreeHDHydraReelSet();
		}

		protected override PhantomSample GetReelStopSound(int reelIndex)
		{
			return assetMap_LuckyTree.pSamples_rstop[reelIndex];
		}

		/// <summary>
		/// The pay chart compositions are the pages, over the reels.
		/// </summary>
		protected override HydraPaychart CreatePaychart()
		{
			LuckyTreeHDHydraPaychart pPaychart = new LuckyTreeHDHydraPaychart();
			foreach (AnimatingAEComposition pPage in assetMap_LuckyTree.aeComp_PayCharts)
			{
				pPaychart.AddPaychartPageSprite(PhantomSpriteFactory.CreateAnimatingAECompSprite(pPage, GetReelPlateDrawRect().Center(), 1.0f));
			}
			return pPaychart;
		}

		/// <summary>
		/// The count in the map's tally font; from the first big-win level the big-win animation
		/// shows over the reels with the big winner and congratulations sounds.
		/// </summary>
		public override void InitCelebrations()
		{
			LuckyTreeHDCelebrations pCelebrations = new LuckyTreeHDCelebrations(m_bShowAsCash);
			pCelebrations.SetCelebrationCountupFont(assetMap_LuckyTree.pFont_Tally);
			pCelebrations.AddMainAreaAnimatingTileMap(assetMap_LuckyTree.aeCompAnimations[14], 1, GetReelPlateDrawRect());
			pCelebrations.SetBigWinSamples(assetMap_LuckyTree.pSample_big_winner, assetMap_LuckyTree.pSample_congrats);
			pSlotCelebrationManager = pCelebrations;
		}

		/// <summary>
		/// Once the last reel has landed and the lines are paid, each symbol of a winning line
		/// plays its own composition.
		/// </summary>
		protected override void HandleReelLandedEvent(int reelIndex)
		{
			base.HandleReelLandedEvent(reelIndex);
			HydraReelSet pSet = pListReelSets.At(0);
			if (pSet.IsSpinning())
			{
				return;
			}
			float fTime = PhantomUtil.PhantomGetTimeMS();
			foreach (WinningLineInfo pLine in pSet.GetWinningLines())
			{
				for (int i = 0; i < pLine.winningSymbolCount; i++)
				{
					HydraSymbol pSymbol = pLine.GetSymbolsInPayline()[i];
					pSymbol.AddSymbolAction(new LuckyTreeHDActionSetAEComp(fTime, (AnimatingAEComposition)assetMap_LuckyTree.aeComp_MainSymbols[pSymbol.GetIndex()].Clone()));
				}
			}
		}
	}
}
