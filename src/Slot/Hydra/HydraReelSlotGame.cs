using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// The Hydra reel slot game, which Unity starts on its GameObject. Start initialises in this
	/// order: the assets, the math (the math model the controller set, or a plain one, reads the
	/// game's math document), InitPostAssetVariables, one InitReelSet per reel set of the math, the
	/// buttons, paycharts, celebrations, infotexts and change-bet warning. Each frame the game
	/// takes the click, steps and draws.
	/// A spin takes the total bet from the player's credits, asks the math model for each reel's
	/// stop and lands the reels; once all have landed the reel set's paylines and scatter are paid
	/// into the credits and the celebration runs.
	/// The in-game dashboard has the spin, bet and help buttons; without it a click on the reels
	/// spins, and the help button stays only where the game, not the dashboard, controls the
	/// paychart. Where the dashboard controls it, the dashboard's buttons work over the open
	/// paychart and a spin returns to the game. The CONFIG_ flags are static: a controller's
	/// setting holds for every game after.
	/// </summary>
	public class HydraReelSlotGame : MonoBehaviour
	{
		/// <summary>
		/// Buttons have a mouse-over state; off on touch screens.
		/// </summary>
		public static bool CONFIG_UsingMouseOvers = false;
		public static bool CONFIG_UsingInGameDashboard = true;
		public static bool CONFIG_DashboardControlsPaycharts = false;
		public static bool CONFIG_ShouldRenderGameBehindPaycharts = false;

		protected const int VIEW_WIDTH = 2048;
		protected const int VIEW_HEIGHT = 1536;
		protected const int VISIBLE_ROWS = 3;

		/// <summary>
		/// Lines of the HydraBase coords: the paychart's back, return and next buttons, then the
		/// reel plate and the dashboard's spin, bet and help buttons.
		/// </summary>
		private const int COORD_REEL_PLATE = 3;
		private const int COORD_SPIN_BUTTON = 4;
		private const int COORD_BET_BUTTON = 5;
		private const int COORD_HELP_BUTTON = 6;

		private static readonly long[] BETS_PER_LINE = { 1, 2, 5, 10, 25 };
		private static readonly PhantomColor[] PAYLINE_COLORS =
		{
			new PhantomColor(1, 0, 0, 1),
			new PhantomColor(0, 1, 0, 1),
			new PhantomColor(0, 0, 1, 1),
			new PhantomColor(1, 1, 0, 1),
			new PhantomColor(1, 0, 1, 1)
		};

		public PhantomMathModel mathModel;

		protected Atlas pAtlas;
		protected HydraBaseAssetMap assetMap_HydraBase;
		protected HydraPaychart m_pPaychartObject;
		protected PhantomArrayList<PhantomRect> pList_HydraPaychartCoords;
		protected PhantomArrayList<HydraReelSet> pListReelSets = new PhantomArrayList<HydraReelSet>();
		protected HydraSlotCelebrations pSlotCelebrationManager;
		protected HydraChangeBetWarningInterface pSlotChangeBetWarningInterface;
		protected long m_iBetPerLine = BETS_PER_LINE[0];
		protected int m_iPaylinesBetCount;
		protected bool m_bShowAsCash;

		private readonly PhantomArrayList<HydraPhantomButton> pList_DashboardButtons = new PhantomArrayList<HydraPhantomButton>();
		private int iReelsLanded;
		private bool bSpinning;

		private void Start()
		{
			InitAssets();
			mathModel = mathModel ?? new PhantomMathModel();
			mathModel.Init(GetMathLoader());
			InitPostAssetVariables();
			HydraSymbol[] pSymbols = CreateSymbols();
			for (int i = 0; i < mathModel.GetNumberOfReelSets(); i++)
			{
				if (mathModel.GetReelProbs(i) != null)
				{
					InitReelSet(i, m_iBetPerLine, pSymbols, GetPaylineShapes(), PAYLINE_COLORS, mathModel.GetReelProbs(i));
				}
			}
			InitButtons();
			InitDashboard();
			InitPaycharts();
			InitCelebrations();
			InitInfotexts();
			InitChangeBetWarningInterface();
		}

		private void Update()
		{
			if (pListReelSets.Size() == 0)
			{
				return;
			}
			UpdateGame();
			DrawGame();
		}

		/// <summary>
		/// Loads the HydraBase assets; a game with a map of its own loads it here too.
		/// </summary>
		protected virtual void InitAssets()
		{
			pAtlas = new Atlas(VIEW_WIDTH, VIEW_HEIGHT);
			assetMap_HydraBase = new HydraBaseAssetMap(pAtlas);
			assetMap_HydraBase.Load();
			pList_HydraPaychartCoords = new PhantomArrayList<PhantomRect>();
			for (int i = 0; i < COORD_REEL_PLATE; i++)
			{
				pList_HydraPaychartCoords.Add(assetMap_HydraBase.coordLoader.GetRect(i));
			}
		}

		/// <summary>
		/// The game's math document; each game gives its own.
		/// </summary>
		protected virtual MathLoader GetMathLoader()
		{
			return null;
		}

		/// <summary>
		/// Reads a math document from a bundle of the game's own.
		/// </summary>
		protected MathLoader LoadMathLoader(string bundleName, string docName)
		{
			AssetConfig pConfig = new AssetConfig(bundleName);
			pConfig.AddFileToLoad(new AssetData(docName, AssetType.Text));
			object pText;
			pAtlas.Load(pConfig).TryGetValue(docName, out pText);
			return pText == null ? null : new MathLoader(((TextAsset)pText).text);
		}

		/// <summary>
		/// Every line is bet.
		/// </summary>
		public virtual void InitPostAssetVariables()
		{
			m_iPaylinesBetCount = GetPaylineShapes().Length;
		}

		/// <summary>
		/// A symbol for each row of the math's pays, each with its pays and its animation, at the
		/// size of a reel's row.
		/// </summary>
		protected virtual HydraSymbol[] CreateSymbols()
		{
			int iReels = mathModel.GetReelProbs(0).Length;
			int[][] iSymbolPays = new int[PhantomMathModel.MAX_SYMBOL_COUNT][];
			for (int i = 0; i < iSymbolPays.Length; i++)
			{
				iSymbolPays[i] = new int[iReels];
			}
			mathModel.InitSymbolPays(iSymbolPays);
			PhantomRect pRect_Reel = GetClipRectForReelOnSet(0, 0);
			HydraSymbol[] pSymbols = new HydraSymbol[iSymbolPays.Length];
			for (int i = 0; i < pSymbols.Length; i++)
			{
				pSymbols[i] = new HydraSymbol(i, GetSymbolAnimation(i), pRect_Reel.w, pRect_Reel.h / VISIBLE_ROWS);
				pSymbols[i].SetSymbolPay(iSymbolPays[i]);
			}
			return pSymbols;
		}

		/// <summary>
		/// The plain game draws every symbol as the coloured box; a game with symbol art gives its
		/// own.
		/// </summary>
		protected virtual AnimatingTileMap GetSymbolAnimation(int iSymbol)
		{
			return new AnimatingTileMap(new PhantomTileMap(new PhantomTexture[] { assetMap_HydraBase.pTexture_coloredBox }), null, 0);
		}

		/// <summary>
		/// The rows of the three visible rows as straight lines: middle, top, bottom.
		/// </summary>
		protected virtual int[][] GetPaylineShapes()
		{
			int iReels = mathModel.GetReelProbs(0).Length;
			int[][] iPaylines = new int[VISIBLE_ROWS][];
			int[] iRows = { 1, 0, 2 };
			for (int i = 0; i < VISIBLE_ROWS; i++)
			{
				iPaylines[i] = new int[iReels];
				for (int j = 0; j < iReels; j++)
				{
					iPaylines[i][j] = iRows[i];
				}
			}
			return iPaylines;
		}

		protected virtual void InitReelSet(int reelSetID, long betPerLine, HydraSymbol[] symbols, int[][] paylines, PhantomColor[] paylineColors, int[][] reelProbs)
		{
			HydraReelSet set = CreateReelSet();
			set.AttachHandleReelLandedEventDelegate(HandleReelLandedEvent);
			set.AttachGetMultiplierForPayoutDelegate(GetMultiplierForPayout);
			set.SetReelSetID(reelSetID);
			set.SetBetPerLine(betPerLine);
			set.SetPaylinesBetCount(m_iPaylinesBetCount);
			set.AttachPaylineShapes(paylines);
			set.AttachPaylineColors(paylineColors);
			for (int reelIndex = 0; reelIndex < reelProbs.Length; reelIndex++)
			{
				HydraSlotReel reel = new HydraSlotReel(reelIndex, symbols, reelProbs[reelIndex], VISIBLE_ROWS, GetClipRectForReelOnSet(reelSetID, reelIndex));
				reel.SetReelStopSound(GetReelStopSound(reelIndex));
				set.Add(reel);
			}
			set.AttachPaylineRenderer(new HydraPaylineRenderer(assetMap_HydraBase.paylineDrawable, assetMap_HydraBase.payboxDrawable));
			set.Init();
			pListReelSets.Add(set);
		}

		protected virtual HydraReelSet CreateReelSet()
		{
			return new HydraReelSet();
		}

		protected virtual PhantomSample GetReelStopSound(int reelIndex)
		{
			return assetMap_HydraBase.pSample_reelstop;
		}

		public virtual void InitButtons()
		{
		}

		public virtual void InitPaycharts()
		{
			m_pPaychartObject = CreatePaychart();
			m_pPaychartObject.SetPayglassDrawRect(GetReelPlateDrawRect());
			PhantomTexture[] pTextures = GetBlankButtonTextures();
			PhantomSample[] pSamples = { assetMap_HydraBase.pSample_helpPrevious, assetMap_HydraBase.pSample_helpReturnToGame, assetMap_HydraBase.pSample_helpNext };
			for (int i = 0; i < pSamples.Length; i++)
			{
				m_pPaychartObject.ActivateNavigationButton(i, pTextures, pList_HydraPaychartCoords.At(i), pList_HydraPaychartCoords.At(i).Center(), pSamples[i]);
			}
			m_pPaychartObject.SetPaychartOpenSound(assetMap_HydraBase.pSample_help);
		}

		/// <summary>
		/// A paychart without pages; a game with paychart art adds its pages.
		/// </summary>
		protected virtual HydraPaychart CreatePaychart()
		{
			return new HydraPaychart();
		}

		public virtual void InitCelebrations()
		{
			pSlotCelebrationManager = new HydraSlotCelebrations(m_bShowAsCash);
		}

		public virtual void InitInfotexts()
		{
		}

		protected virtual void InitChangeBetWarningInterface()
		{
		}

		/// <summary>
		/// The multiplier of the lines that use one.
		/// </summary>
		public virtual int GetMultiplierForPayout()
		{
			return 1;
		}

		protected virtual bool UsesInGameDashboard()
		{
			return CONFIG_UsingInGameDashboard;
		}

		/// <summary>
		/// Takes the click for what is on top (the change-bet warning, the open paychart, or the
		/// game's buttons), then steps the reels and the celebration.
		/// </summary>
		protected virtual void UpdateGame()
		{
			if (pSlotChangeBetWarningInterface != null && pSlotChangeBetWarningInterface.IsActive())
			{
				pSlotChangeBetWarningInterface.Update();
			}
			else if (m_pPaychartObject != null && m_pPaychartObject.IsOpen())
			{
				m_pPaychartObject.Update();
				if (CONFIG_DashboardControlsPaycharts)
				{
					UpdateDashboardButtons();
				}
			}
			else
			{
				UpdateDashboardButtons();
				if (!UsesInGameDashboard() && Input.GetMouseButtonDown(0) && GetReelPlateDrawRect().Contains(HydraPhantomButton.GetClickPoint()))
				{
					Spin();
				}
			}
			foreach (HydraReelSet pSet in pListReelSets)
			{
				pSet.Update();
			}
			pSlotCelebrationManager.Update();
		}

		/// <summary>
		/// The reels, the celebration and the dashboard, hidden behind an open paychart unless the
		/// game is drawn behind it; then the paychart and the change-bet warning.
		/// </summary>
		protected virtual void DrawGame()
		{
			if (m_pPaychartObject == null || !m_pPaychartObject.IsOpen() || CONFIG_ShouldRenderGameBehindPaycharts)
			{
				pListReelSets.At(0).Draw();
				pSlotCelebrationManager.DrawMainAreaCelebrations();
				foreach (HydraPhantomButton pButton in pList_DashboardButtons)
				{
					pButton.Draw();
				}
			}
			if (m_pPaychartObject != null)
			{
				m_pPaychartObject.Draw();
			}
			if (pSlotChangeBetWarningInterface != null)
			{
				pSlotChangeBetWarningInterface.Draw();
			}
		}

		public long GetTotalBet()
		{
			return m_iBetPerLine * m_iPaylinesBetCount;
		}

		/// <summary>
		/// Spins the base game's reel set, the first, when the reels are still and the credits cover the bet.
		/// </summary>
		public void Spin()
		{
			long lTotalBet = GetTotalBet();
			if (bSpinning || PlayerInfo.Credits < lTotalBet)
			{
				return;
			}
			PlayerInfo.Credits -= lTotalBet;
			if (CONFIG_DashboardControlsPaycharts && m_pPaychartObject != null && m_pPaychartObject.IsOpen())
			{
				m_pPaychartObject.ReturnToGame();
			}
			pSlotCelebrationManager.StopCelebration();
			HydraReelSet pSet = pListReelSets.At(0);
			int[] iStops = new int[pSet.GetNumberOfReels()];
			for (int i = 0; i < iStops.Length; i++)
			{
				iStops[i] = mathModel.GetNextReelStop(pSet.GetReelSetID(), i);
			}
			iReelsLanded = 0;
			bSpinning = true;
			pSet.Spin(iStops);
		}

		/// <summary>
		/// The next bet per line, round the bets; with a change-bet warning the player is asked
		/// first.
		/// </summary>
		public void ChangeBet()
		{
			int iNext = (System.Array.IndexOf(BETS_PER_LINE, m_iBetPerLine) + 1) % BETS_PER_LINE.Length;
			if (pSlotChangeBetWarningInterface == null)
			{
				SetBetPerLine(BETS_PER_LINE[iNext]);
			}
			else
			{
				pSlotChangeBetWarningInterface.Show(() => SetBetPerLine(BETS_PER_LINE[iNext]));
			}
		}

		/// <summary>
		/// Once every reel of the spinning set has landed, its lines and scatter are paid.
		/// </summary>
		protected virtual void HandleReelLandedEvent(int reelIndex)
		{
			HydraReelSet pSet = pListReelSets.At(0);
			if (!bSpinning || ++iReelsLanded < pSet.GetNumberOfReels())
			{
				return;
			}
			bSpinning = false;
			pSet.DoPaylinePayouts();
			pSet.SetScatterPayout(GetTotalBet(), m_iBetPerLine, false);
			long lWin = pSet.GetTotalCreditsWon();
			if (lWin > 0)
			{
				PlayerInfo.Credits += lWin;
				pSlotCelebrationManager.StartCelebration(GetTotalBet(), lWin, false);
			}
		}

		/// <summary>
		/// The reel's part of the reel plate, the plate split evenly between the set's reels.
		/// </summary>
		protected virtual PhantomRect GetClipRectForReelOnSet(int reelSetID, int reelIndex)
		{
			PhantomRect pRect_Plate = GetReelPlateDrawRect();
			float fWidth = pRect_Plate.w / mathModel.GetReelProbs(reelSetID).Length;
			return new PhantomRect(pRect_Plate.x + fWidth * reelIndex, pRect_Plate.y, fWidth, pRect_Plate.h);
		}

		protected virtual PhantomRect GetReelPlateDrawRect()
		{
			return assetMap_HydraBase.coordLoader.GetRect(COORD_REEL_PLATE);
		}

		private void InitDashboard()
		{
			if (UsesInGameDashboard())
			{
				AddDashboardButton(COORD_SPIN_BUTTON, e => Spin());
				AddDashboardButton(COORD_BET_BUTTON, e => ChangeBet());
			}
			if (UsesInGameDashboard() || !CONFIG_DashboardControlsPaycharts)
			{
				AddDashboardButton(COORD_HELP_BUTTON, e => m_pPaychartObject.Open());
			}
		}

		private void UpdateDashboardButtons()
		{
			foreach (HydraPhantomButton pButton in pList_DashboardButtons)
			{
				pButton.Update();
			}
		}

		private void AddDashboardButton(int iCoord, ButtonEventHandler pHandler)
		{
			PhantomRect pRect = assetMap_HydraBase.coordLoader.GetRect(iCoord);
			PhantomTexture[] pTextures = GetBlankButtonTextures();
			HydraPhantomButton pButton = new HydraPhantomButton(pRect, pRect.Center(), pTextures[0], pTextures[1], pTextures[2], pTextures[3]);
			pButton.buttonEventHandler = pHandler;
			pList_DashboardButtons.Add(pButton);
		}

		private void SetBetPerLine(long lBetPerLine)
		{
			m_iBetPerLine = lBetPerLine;
			foreach (HydraReelSet pSet in pListReelSets)
			{
				pSet.SetBetPerLine(lBetPerLine);
			}
		}

		private PhantomTexture[] GetBlankButtonTextures()
		{
			PhantomTexture pBox = assetMap_HydraBase.pTexture_whiteBox;
			return new PhantomTexture[] { pBox, CONFIG_UsingMouseOvers ? pBox : null, pBox, pBox };
		}
	}
}
