using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation
{
	/// <summary>
	/// The odds of a slot game, read from its math document.
	/// The game hands the document in once, through Init, which runs in this order:
	///   InitMathVars, InitWeightTables, CreateReelProbs, CreateFreeSpinReelProbs, SetReelProbs(false).
	/// iReelProbs is [reel set][reel][stop]; each math class sizes its sets and fills them.
	/// After Init, InitSymbolPays copies the document's pays into the game's table and GetSymbolPay
	/// gives one of them; a spin asks GetNextReelStop for each reel.
	/// </summary>
	public class PhantomMathModel
	{
		public const int MAX_SYMBOL_COUNT = 20;

		protected MathLoader mathLoader;
		protected int[][][] iReelProbs;
		protected int[][][] iReelProbsCopy;

		/// <summary>
		/// The reels of set 0, set by Init from its strips.
		/// </summary>
		protected int m_iNumberOfReels;

		private readonly int[][] iSymbolPays = new int[MAX_SYMBOL_COUNT][];

		public void Init(MathLoader pMathLoader)
		{
			mathLoader = pMathLoader;
			InitMathVars();
			InitWeightTables();
			CreateReelProbs();
			CreateFreeSpinReelProbs();
			m_iNumberOfReels = iReelProbs[0].Length;
			SetReelProbs(false);
		}

		public virtual void InitMathVars()
		{
		}

		public virtual void InitWeightTables()
		{
		}

		/// <summary>
		/// A model that sized no reel sets of its own reads the "Main" strips as set 0.
		/// </summary>
		protected virtual void CreateReelProbs()
		{
			if (iReelProbs == null)
			{
				iReelProbs = new int[][][] { mathLoader.GetReelProbs("Main") };
			}
		}

		protected virtual void CreateFreeSpinReelProbs()
		{
		}

		/// <summary>
		/// The strips that CreateReelProbs and CreateFreeSpinReelProbs built stay as they are; a
		/// game that swaps them when free spins start or end overrides this.
		/// </summary>
		protected virtual void SetReelProbs(bool bDoingFreeSpins)
		{
		}

		public int GetNumberOfReelSets()
		{
			return iReelProbs.Length;
		}

		/// <summary>
		/// The strips of a reel set, a symbol index a stop; null for a set the document does not
		/// fill.
		/// </summary>
		public int[][] GetReelProbs(int iReelSetId)
		{
			return iReelProbs[iReelSetId];
		}

		/// <summary>
		/// Any stop of the reel's strip, each as likely as the others.
		/// </summary>
		public virtual int GetNextReelStop(int iReelSetId, int iReel)
		{
			return UnityEngine.Random.Range(0, iReelProbs[iReelSetId][iReel].Length);
		}

		/// <summary>
		/// Pay array 0 of the document, a row a symbol, into the model and the game's table.
		/// </summary>
		public virtual void InitSymbolPays(int[][] slotGameSymbolPays)
		{
			int[][] iPays = mathLoader.GetSymbolPayArray(0);
			for (int i = 0; i < iPays.Length; i++)
			{
				AddSymbolPay(i, iPays[i]);
				for (int j = 0; j < m_iNumberOfReels; j++)
				{
					slotGameSymbolPays[i][j] = GetSymbolPay(i, j);
				}
			}
		}

		protected void AddSymbolPay(int symbolIndex, int[] pays)
		{
			iSymbolPays[symbolIndex] = pays;
		}

		/// <summary>
		/// The pay at index reelCount of the symbol's row; 0 for a symbol that has none.
		/// </summary>
		public int GetSymbolPay(int symbolIndex, int reelCount)
		{
			return iSymbolPays[symbolIndex] == null ? 0 : iSymbolPays[symbolIndex][reelCount];
		}
	}
}
