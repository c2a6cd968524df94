/*
 * Runs the free-spin wild selection screen through the state machine in iCurrentState. StartBonus
 * picks a layout of one, three or six positions and begins cycling random symbols. Each time the
 * timer sprite's queued delay ends, UpdateBonus calls ChangeWildSymbolSelectionShowing to reroll
 * the unlocked positions and lock the next one onto the symbol the math model chose. Clicks either
 * reveal all remaining positions at once or close the screen from the press-start prompt, after
 * which GetBonusCompleted reports true once. InitializeAssets must run first, because it builds
 * every sprite and wires them into the round compositions.
 */
using System;

namespace RENNOTIA.Foundation.Slot.Hydra.OohAahDracula
{
	public class OohAahDraculaWildSelection
	{
		//
		// Private variables
		private OohAahDraculaMathModel			_pMathModel;
		private OohAahDraculaAssetMap			_pAssetMap_OAD;

		/// <summary>
		/// The caller's symbol array. SetSymbolToNormal and SetSymbolToWild replace its entries in
		/// place.
		/// </summary>
		private HydraSymbol[]					_pSymbolArray_Free;

		private HydraReelSet pSet_FreeSpins;
		
		private PhantomSprite					_pSprite_WildSelectionBackground = new PhantomSprite ();
		private PhantomSprite					_pSprite_PressStartText = new PhantomSprite ();
		/// <summary>
		/// One composition per round. The index is rounds awarded minus one (0 to 2), and the
		/// rounds show 1, 3 or 6 positions.
		/// </summary>
		private PhantomSprite[]					_pSprites_Round = new PhantomSprite[3];

		private PhantomSprite					_pSprite_Timer = new PhantomSprite ();
		
		/// <summary>
		/// Indexed [round][position]. Each wild symbol sprite is embedded in its ripple
		/// composition, and the ripples are in turn embedded as layers of the round compositions.
		/// </summary>
		private PhantomSprite[][] _pSprites_WildSymbols = new PhantomSprite[3][];
		private PhantomSprite[][] _pSprites_GrayWildSymbols = new PhantomSprite[3][];
		private PhantomSprite[][] _pSprites_WildSymbolRipples = new PhantomSprite[3][];
		/// <summary>
		/// One particle burst per position (0 to 5), moved onto that position's ripple when the
		/// position locks.
		/// </summary>
		private PhantomSprite[] _pSprites_WildSymbolSelected = new PhantomSprite[6];
		
		private int iCurrentState = 0; //0  bonus does not exists, 1 starting, 2 showing initial and changing, 3  spin to start, 4 closing
		/// <summary>
		/// Number of positions shown in the current round: 1, 3 or 6.
		/// </summary>
		private int iNumberOfSymbols;
		/// <summary>
		/// The position currently cycling toward its lock. Positions below it keep their locked
		/// symbol and are no longer rerolled.
		/// </summary>
		private int iNextSymbolToLock = -1;
		/// <summary>
		/// A rotation of 0 to 2 picked in StartBonus. It shuffles which math-model slot each
		/// position in zones 1 and 2 reveals.
		/// </summary>
		private int iOffset = 0;
		/// <summary>
		/// Ticks left before the position at iNextSymbolToLock locks. It starts at 5 for the first
		/// position and resets to 2 for each following one.
		/// </summary>
		private int iSymbolChangesUntilStop = 5;

		private int iRoundAwarded = 2;
		/// <summary>
		/// The symbol shown at each position on the previous tick, so the next tick can force a
		/// visible change. A value of -1 means nothing has been shown yet.
		/// </summary>
		private int[] arraylist_PreviouslyUsedSymbols = new int[6];

		private bool bBonusCompleted = false;
		private bool bInstaSpinsEnabled = false;
		//
		//=============================================================================
		//  public
		//=============================================================================
		//
		public OohAahDraculaWildSelection (bool bInstaSpinsInput)
		{
			bInstaSpinsEnabled = bInstaSpinsInput;
		}
		//
		//=============================================================================
		//  public InitializeAssets
		//=============================================================================
		//
		public void InitializeAssets (HydraBaseAssetMap assetMap_HydraBase, OohAahDraculaAssetMap pAssetMap_OAD, OohAahDraculaMathModel pMathModel, HydraSymbol[] pSymbolArray_Free)
		{	
			_pAssetMap_OAD = pAssetMap_OAD;
			_pSymbolArray_Free = pSymbolArray_Free;
			_pMathModel = pMathModel;

			_pSprite_WildSelectionBackground.CreateFromPhantomTexture (assetMap_HydraBase.pTexture_coloredBox);
			_pSprite_WildSelectionBackground.SetMidPositionXY (0.5f, 0.5f);
			_pSprite_WildSelectionBackground.SetScale (35);
			_pSprite_WildSelectionBackground.SetFadeLevel (0);

			_pSprite_PressStartText.CreateFromPhantomTexture (_pAssetMap_OAD._pTexture_PressStartText);
			_pSprite_PressStartText.SetMidPosition (_pAssetMap_OAD._coordLoader_Game.GetMidPoint (117));
			_pSprite_PressStartText.SetFadeLevel (0);

			for (int i = 0; i < 3; i++)
			{
				_pSprites_Round [i] = new PhantomSprite ();
				_pSprites_Round [i].CreateFromAnimatingTileMap (pAssetMap_OAD._aeComp_BonusRound [i].Clone ());
				_pSprites_Round [i].SetMidPositionXY (0.5f, 0.5f);
				_pSprites_Round [i].SetFadeLevel (0);
			}
			
			for (int i = 0; i < 3; i++)
			{
				_pSprites_WildSymbols [i] = new PhantomSprite[6];
				_pSprites_GrayWildSymbols [i] = new PhantomSprite[6];
				_pSprites_WildSymbolRipples [i] = new PhantomSprite[6];
				
				for (int j = 0; j < 6; j++)
				{
					_pSprites_WildSymbols [i] [j] = new PhantomSprite ();
					_pSprites_WildSymbols [i] [j].CreateFromTileMap (_pAssetMap_OAD._pTileMap_WildSelection);
					_pSprites_WildSymbols [i] [j].SetMidPositionXY (0.5f, 0.5f);

					_pSprites_GrayWildSymbols [i] [j] = new PhantomSprite ();
					_pSprites_GrayWildSymbols [i] [j].CreateFromTileMap (_pAssetMap_OAD._pTileMap_WildSelection);
					_pSprites_GrayWildSymbols [i] [j].SetMidPositionXY (0.5f, 0.5f);

					_pSprites_WildSymbolRipples [i] [j] = new PhantomSprite ();
					// Each ripple composition draws its wild symbol sprite as layer 0, so setting
					// the wild sprite's tile changes what the ripple shows.
					_pSprites_WildSymbolRipples [i] [j].CreateFromAnimatingTileMap (_pAssetMap_OAD._aeComp_RoundSymbolRipple.Clone ());
					((_pSprites_WildSymbolRipples[i][j].GetAnimatingTileMap()) as AnimatingAEComposition).ReplaceLayerWithPhantomSprite(0, _pSprites_WildSymbols[i][j]);

				}
			}
			
			//Initialize six images for wild symbol selected particle system
			for (int i = 0; i < 6; i++)
			{
				_pSprites_WildSymbolSelected [i] = new PhantomSprite ();
				_pSprites_WildSymbolSelected [i].CreateFromParticleSystem (_pAssetMap_OAD._pPart_BonusSymbolSelection [i]);
			}

			// Layer indexes are specific to each composition. Round 0 embeds one ripple, round 1
			// embeds three ripples and one gray symbol, and round 2 embeds six ripples and three
			// gray symbols, matching the 1, 3 and 6 positions.
			_pSprites_Round [0].GetAEComp ().ReplaceLayerWithPhantomSprite (5, _pSprites_WildSymbolRipples [0] [0]);
			_pSprites_Round [0].GetAEComp ().SetLayerDisabled (8, true);

			_pSprites_Round [1].GetAEComp ().ReplaceLayerWithPhantomSprite (14, _pSprites_WildSymbolRipples [1] [0]);
			_pSprites_Round [1].GetAEComp ().ReplaceLayerWithPhantomSprite (24, _pSprites_WildSymbolRipples [1] [1]);
			_pSprites_Round [1].GetAEComp ().ReplaceLayerWithPhantomSprite (25, _pSprites_WildSymbolRipples [1] [2]);
			_pSprites_Round [1].GetAEComp ().ReplaceLayerWithPhantomSprite (5, _pSprites_GrayWildSymbols [1] [0]);
			_pSprites_Round [1].GetAEComp ().SetLayerDisabled (17, true);
			_pSprites_Round [1].GetAEComp ().SetLayerDisabled (29, true);
			_pSprites_Round [1].GetAEComp ().SetLayerDisabled (8, true);

			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (25, _pSprites_WildSymbolRipples [2] [0]);
			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (35, _pSprites_WildSymbolRipples [2] [1]);
			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (36, _pSprites_WildSymbolRipples [2] [2]);
			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (49, _pSprites_WildSymbolRipples [2] [3]);
			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (47, _pSprites_WildSymbolRipples [2] [4]);
			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (48, _pSprites_WildSymbolRipples [2] [5]);
			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (5, _pSprites_GrayWildSymbols [2] [0]);
			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (14, _pSprites_GrayWildSymbols [2] [1]);
			_pSprites_Round [2].GetAEComp ().ReplaceLayerWithPhantomSprite (15, _pSprites_GrayWildSymbols [2] [2]);
			_pSprites_Round [2].GetAEComp ().SetLayerDisabled (28, true);
			_pSprites_Round [2].GetAEComp ().SetLayerDisabled (40, true);
			_pSprites_Round [2].GetAEComp ().SetLayerDisabled (54, true);
			_pSprites_Round [2].GetAEComp ().SetLayerDisabled (8, true);
			_pSprites_Round [2].GetAEComp ().SetLayerDisabled (19, true);
			
			//Set all previous number to -1
			for (int i = 0; i < 6; i++)
			{
				// -1 lies outside the 1 to 9 range of the random picks, so on the first tick no
				// pick is rejected as a repeat of the previous one.
				arraylist_PreviouslyUsedSymbols [i] = -1;
			}
		}
		//
		//=============================================================================
		//  public UpdateBonus ()
		//=============================================================================
		//
		public void UpdateBonus ()
		{	
			float fTime = PhantomUtil.PhantomGetTimeMS();

			// Every step below waits until the timer's queued actions are done, so the 500 ms
			// dummy actions queued here and in StartBonus set the pace of the cycling.
			_pSprite_Timer.Update ();

			if (_pSprite_Timer.ActionsComplete ())
			{
				
				if (iCurrentState == 1)
				{
					// ChangeWildSymbolSelectionShowing also switches to state 2 itself when it
					// locks the last position.
					if (iNextSymbolToLock == iNumberOfSymbols) //check if wild selection is done
					{
						iCurrentState = 2;

						//Leave some delay for number to be displayed
						if (!bInstaSpinsEnabled)
							_pSprite_Timer.QueueDummyAction (fTime, 500);
					}
					else
					{
						// Only positions that are not yet locked get their ripple restarted for
						// the next tick.
						for (int i = iNextSymbolToLock; i < iNumberOfSymbols; i++)
						{
							if (!bInstaSpinsEnabled)
								_pSprites_WildSymbolRipples [iRoundAwarded] [i].StartAnimation ();
						}
						ChangeWildSymbolSelectionShowing ();

						//Leave some delay for number to be displayed
						_pSprite_Timer.QueueDummyAction (fTime, 500);
					}
				}
				else if (iCurrentState == 2)
				{
					// Shows the press-start prompt, then waits in state 3 for HandleMouseClick.
					_pSprite_PressStartText.SetFadeLevel (1);
					iCurrentState = 3;
					
				}
				else if (iCurrentState == 4)
				{
					// Completion is only flagged here. GetBonusCompleted also requires the timer's
					// actions to be complete.
					bBonusCompleted = true;
				}
			}
		}
		//
		//=============================================================================
		//  public HandleMouseClick ()
		//=============================================================================
		//
		public void HandleMouseClick ()
		{
			float fTime = PhantomUtil.PhantomGetTimeMS();
			int j;
			
			int iCurrentZone = 0;
			int iCurrentSlot = 0;
			
			if (iCurrentState == 1) //if still cycling number
			{
				// Skips the cycling: every position from iNextSymbolToLock on is revealed at once
				// with its chosen symbol, using the same position-to-zone mapping as
				// ChangeWildSymbolSelectionShowing.
				for (j = iNextSymbolToLock; j < iNumberOfSymbols; j++)
				{
					//Translate iterator into zone position
					switch (j)
					{
					case 0:
						iCurrentZone = 0;
						iCurrentSlot = 0;
						break;
					case 1:
						iCurrentZone = 1;
						// Zone 1 holds two slots rotated by iOffset. With iOffset 1, position 1
						// reads slot 1 and position 2 reads slot 0.
						iCurrentSlot = (iOffset) % 2;
						break;
					case 2:
						iCurrentZone = 1;
						iCurrentSlot = (iOffset + 1) % 2;
						break;
					case 3:
						iCurrentZone = 2;
						// Zone 2 rotates three slots. With iOffset 2, positions 3, 4 and 5 read
						// slots 2, 0 and 1.
						iCurrentSlot = (iOffset) % 3;
						break;
					case 4:
						iCurrentZone = 2;
						iCurrentSlot = (iOffset + 1) % 3;
						break;
					case 5:
						iCurrentZone = 2;
						iCurrentSlot = (iOffset + 2) % 3;
						break;
					}
					
					int iSymbolChosen = _pMathModel.iFSWilds [iCurrentZone] [iCurrentSlot];
					_pSprites_WildSymbolRipples [iRoundAwarded] [j].StartAnimation ();
					_pSprites_WildSymbols [iRoundAwarded] [j].SetCurrentTile (iSymbolChosen);
					
					_pSprites_WildSymbolSelected [j].SetMidPosition (_pSprites_WildSymbolRipples [(iRoundAwarded)] [j].GetMidPosition ());
					_pSprites_WildSymbolSelected[j].StartAnimation();
					_pSprites_WildSymbolSelected[j].QueuePlaySound(fTime, _pAssetMap_OAD._pSample_WildReveal);
					_pSprites_WildSymbolSelected [j].QueueStopAnimation (fTime + 500);

					// Stops the looping selection sound. The wait sample is queued to start once
					// the laugh sample's length has passed, with the same true flag as the
					// selection sound queued in StartBonus.
					_pAssetMap_OAD._pSample_WildSelect.Stop();
					_pSprite_Timer.QueuePlaySound(fTime, _pAssetMap_OAD._pSample_BattyLaugh2);
					
					_pSprite_Timer.QueuePlaySound(fTime+_pAssetMap_OAD._pSample_BattyLaugh2.GetSampleLength(), _pAssetMap_OAD._pSample_FSWait2, true);
					
					// State 2 makes UpdateBonus show the press-start prompt once the timer's
					// actions are complete.
					iCurrentState = 2;
				}
			}
			else if (iCurrentState == 3) //if waiting for spin to start
			{
				// In InstaSpins mode nothing is hidden or played and no delay is queued, so the
				// state moves straight to 4.
				if (!bInstaSpinsEnabled)
				{
					_pAssetMap_OAD._pSample_FSWait2.Stop();
					_pSprite_PressStartText.SetFadeLevel (0);
					//Fade both background and round off, then
					_pSprite_WildSelectionBackground.SetFadeLevel (0);
					_pSprites_Round [iRoundAwarded].SetFadeLevel (0);
					_pSprites_Round [iRoundAwarded].QueueStopAnimation (fTime);

					//Play the transition sound
					_pSprite_Timer.QueuePlaySound(fTime, _pAssetMap_OAD._pSamples_FSIntro[0]);

					//Put a dummy action  to make sure sample is played for 1850ms
					_pSprite_Timer.QueueDummyAction(fTime, 1850);
				}
				// State 4 lets UpdateBonus set bBonusCompleted once the timer's queued actions
				// finish.
				iCurrentState = 4;
				
			}
		}
		//
		//=============================================================================
		//  private ChangeWildSymbolSelectionShowing ()
		//=============================================================================
		//
		private void ChangeWildSymbolSelectionShowing ()
		{
			int i;
			int iCurrentZone = 0;
			int iCurrentSlot = 0;
			// Maps the position being locked to its zone and slot in the math model's wild table,
			// the same way HandleMouseClick does.
			switch (iNextSymbolToLock)
			{
			case 0:
				iCurrentZone = 0;
				iCurrentSlot = 0;
				break;
			case 1:
				iCurrentZone = 1;
				iCurrentSlot = (iOffset) % 2;
				break;
			case 2:
				iCurrentZone = 1;
				iCurrentSlot = (iOffset + 1) % 2;
				break;
			case 3:
				iCurrentZone = 2;
				iCurrentSlot = (iOffset) % 3;
				break;
			case 4:
				iCurrentZone = 2;
				iCurrentSlot = (iOffset + 1) % 3;
				break;
			case 5:
				iCurrentZone = 2;
				iCurrentSlot = (iOffset + 2) % 3;
				break;
			}
			//Chosen by the Math
			int iSymbolChosen = _pMathModel.iFSWilds [iCurrentZone] [iCurrentSlot];
			int iRandomSymbolLimit;
			
			// Random.Range with int bounds excludes the upper bound, so the picks are symbols 1 to
			// 9.
			iRandomSymbolLimit = 10;
			int iRandomSymbol = -1;
			int iWildNumberOnSelection = -1;
			
			int iNumberOfPositions = -1;
			int[] arraylist_NumbersUsed = new int[6];
			float fTime = PhantomUtil.PhantomGetTimeMS();
			
			//Copy previous values to an array for manipulation	
			for (i = 0; i < 6; i++)
			{
				arraylist_NumbersUsed [i] = arraylist_PreviouslyUsedSymbols [i];
			}
			
			// Positions to draw for each round index: 0 gives 1, 1 gives 3 and 2 gives 6. Any
			// other value leaves -1, and the loop below draws nothing.
			if (iRoundAwarded == 0)
			{
				iNumberOfPositions = 1;
			}
			else if (iRoundAwarded == 1)
			{
				iNumberOfPositions = 3;
			}
			else if (iRoundAwarded == 2)
			{
				iNumberOfPositions = 6;
			}
			
			//This loop is to display the symbol to be selected during wild symbol selection. 5 symbols are random thenf display chosen symbol
			for (i = 0; i < iNumberOfPositions; i++)
			{
				
				// One tick before the lock, the locking position shows a random symbol that
				// differs from the chosen one, so the lock on the next tick always visibly changes
				// the symbol.
				if (iSymbolChangesUntilStop == 1 && i == iNextSymbolToLock)
				{
					iRandomSymbol = UnityEngine.Random.Range (1, iRandomSymbolLimit);
					//make sure that random number is not the same with chosen Symbol or used symbols
					while (iRandomSymbol == iSymbolChosen || GetSymbolUsedBeforePosition (arraylist_NumbersUsed, iRandomSymbol, i) || arraylist_PreviouslyUsedSymbols [i] == iRandomSymbol)
					{
						iRandomSymbol = UnityEngine.Random.Range (1, iRandomSymbolLimit);
					}
					arraylist_NumbersUsed [i] = iRandomSymbol;
					_pSprites_WildSymbols [iRoundAwarded] [i].SetCurrentTile (iRandomSymbol);
				}
				else if (iSymbolChangesUntilStop == 0 && i == iNextSymbolToLock)
				{
					// On the lock tick, the chosen symbol is shown and the particle burst is moved
					// onto that position's ripple.
					arraylist_NumbersUsed [i] = iSymbolChosen;
					//Final Side
					_pSprites_WildSymbols [iRoundAwarded] [i].SetCurrentTile (iSymbolChosen);

					_pSprites_WildSymbolSelected [i].SetMidPosition (_pSprites_WildSymbolRipples [(iRoundAwarded)] [i].GetMidPosition ());
					
					if (!bInstaSpinsEnabled)
					{
						_pSprites_WildSymbolSelected[i].StartAnimation();
						_pSprites_WildSymbolSelected[i].QueuePlaySound(fTime, _pAssetMap_OAD._pSample_WildReveal);
						
						_pSprites_WildSymbolSelected [i].QueueStopAnimation (fTime + 500);
					}
					// Locking the last position ends the cycling: the selection sound stops, the
					// laugh and wait samples are queued unless InstaSpins is on, and state 2 is
					// set.
					if (i == (iNumberOfPositions - 1))
					{
						_pAssetMap_OAD._pSample_WildSelect.Stop();
						if (!bInstaSpinsEnabled)
						{
							_pSprite_Timer.QueuePlaySound(fTime, _pAssetMap_OAD._pSample_BattyLaugh2);
							_pSprite_Timer.QueuePlaySound(fTime+_pAssetMap_OAD._pSample_BattyLaugh2.GetSampleLength(), _pAssetMap_OAD._pSample_FSWait2, true);
						}
						iCurrentState = 2;
					}
				}
				else if (i >= iNextSymbolToLock) //Random
				{
					// Unlocked positions after the one being locked reroll on every tick. Each
					// avoids the symbol it showed on the last tick and any symbol at an earlier
					// position in its zone.
					iRandomSymbol = UnityEngine.Random.Range (1, iRandomSymbolLimit);

					//make sure that random number is not the same with previous symbol or symbol used before
					while (GetSymbolUsedBeforePosition (arraylist_NumbersUsed, iRandomSymbol, i) || arraylist_PreviouslyUsedSymbols [i] == iRandomSymbol)
					{
						iRandomSymbol = UnityEngine.Random.Range (1, iRandomSymbolLimit);
					}

					arraylist_NumbersUsed [i] = iRandomSymbol;
					_pSprites_WildSymbols [iRoundAwarded] [i].SetCurrentTile (iRandomSymbol);
				}
			}
			
			// Worked count: the first position sees the counter at 5, 4, 3 and 2 (random), then 1
			// (random but not the chosen symbol), then 0 (lock), which is six ticks. Later
			// positions restart at 2 and take three ticks each, so six positions take 6 + 5×3 = 21
			// ticks.
			if (iSymbolChangesUntilStop == 0)
			{
				iSymbolChangesUntilStop = 2;
				iNextSymbolToLock += 1;
			}
			else
			{
				iSymbolChangesUntilStop -= 1;
			}
			// Positions below iNextSymbolToLock were not touched in the loop, so their locked
			// symbols carry over unchanged.
			for (i = 0; i < 6; i++)
			{
				arraylist_PreviouslyUsedSymbols [i] = arraylist_NumbersUsed [i];
			}
		}
		//
		//=============================================================================
		//  private GetSymbolUsedBeforePosition ()
		//=============================================================================
		//
		private bool GetSymbolUsedBeforePosition (int[] arraylist_UsedSymbols, int iSymbol, int iPosition)
		{
			// Checks only earlier positions in the same zone: position 2 against 1, position 4
			// against 3, and position 5 against 3 and 4. Positions 0, 1 and 3 have no earlier
			// neighbour and return false. Locked positions keep their chosen symbol in the array,
			// so rerolls also avoid it.
			if (iPosition == 2)
			{
				if (arraylist_UsedSymbols [1] == iSymbol)
				{
					return true;
				}	
			}
			else if (iPosition == 4)
			{
				if (arraylist_UsedSymbols [3] == iSymbol)
				{
					return true;
				}	
			}
			else if (iPosition == 5)
			{
				if (arraylist_UsedSymbols [3] == iSymbol || arraylist_UsedSymbols [4] == iSymbol)
				{
					return true;
				}
			}
			
			return false;
		}
		//
		//=============================================================================
		//  public DrawBonus ()
		//=============================================================================
		//
		public void DrawBonus ()
		{	
			_pSprite_WildSelectionBackground.Update ();
			_pSprite_WildSelectionBackground.Draw ();
			
			_pSprite_PressStartText.Update ();
			_pSprite_PressStartText.Draw ();
			
			// All three round compositions are drawn every frame. A round shows only when its fade
			// level is raised, which StartBonus does for the awarded round outside InstaSpins
			// mode.
			for (int i = 0; i < 3; i++)
			{
				_pSprites_Round [i].Update ();
				_pSprites_Round [i].Draw ();
				
				for (int j = 0; j < 6; j++)
				{
					_pSprites_WildSymbolSelected [j].Update ();
					_pSprites_WildSymbolSelected [j].Draw ();
				}
			}
			
		}
		//
		//=============================================================================
		//  public StartBonus ()
		//=============================================================================
		//
		public void StartBonus (float fTime, int iRoundsAwarded)
		{
			// Must come before the first ChangeWildSymbolSelectionShowing below, which reads
			// _pMathModel.iFSWilds for the position being locked.
			_pMathModel.InitFSRound();

			//Reset wild variables
			iNextSymbolToLock = 0;
			iSymbolChangesUntilStop = 5;
			iCurrentState = 1;

			// Maps iRoundsAwarded 1 to 3 onto index 0 to 2. This index and iOffset must be set
			// before the first tick.
			iRoundAwarded = iRoundsAwarded - 1;
			// The int overload excludes 3, so iOffset is 0, 1 or 2.
			iOffset = UnityEngine.Random.Range (0, 3);

			// The first tick runs at once, with the counter at 5.
			ChangeWildSymbolSelectionShowing ();
			if (!bInstaSpinsEnabled)
			{
				_pAssetMap_OAD._pSample_LightningSmoke.Play ();
				_pSprite_WildSelectionBackground.SetFadeLevel (1);
				_pSprites_Round [iRoundAwarded].SetFadeLevel (1);
				_pSprites_Round [iRoundAwarded].QueueStartAnimation (fTime);
			}

			// Gives the same counts as iNumberOfPositions in ChangeWildSymbolSelectionShowing,
			// except that any index above 1 gives 6 here.
			if (iRoundAwarded == 0)
			{
				iNumberOfSymbols = 1;
			}
			else if (iRoundAwarded == 1)
			{
				iNumberOfSymbols = 3;
			}
			else
			{
				iNumberOfSymbols = 6;
			}

			for(int i=0;i<iNumberOfSymbols;i++)
			{
				_pSprites_WildSymbolRipples[(iRoundAwarded)][i].StartAnimation();
			}

			// Without InstaSpins, the 500 ms dummy action delays the next tick. With InstaSpins
			// nothing is queued here, so the next UpdateBonus ticks immediately.
			if (!bInstaSpinsEnabled)
			{
				//Play the wild selection sound
				_pSprite_Timer.QueuePlaySound(fTime, _pAssetMap_OAD._pSample_WildSelect, true);
	
				//Leave some delay for number to be displayed
				_pSprite_Timer.QueueDummyAction (fTime, 500);
			}
		}
		//
		//=============================================================================
		//  public SetRoundsAwarded ()
		//=============================================================================
		//
		public void SetRoundsAwarded (int iRoundsAwardedInput)
		{
			// Stores the value as given. StartBonus later overwrites iRoundAwarded with its own
			// argument minus one.
			iRoundAwarded = iRoundsAwardedInput;
		}
		//

		//=============================================================================
		//  public GetBonusCompleted ()
		//=============================================================================
		//
		public bool GetBonusCompleted ()
		{
			// Returns true only once: it resets the state to 0 and clears the flag, so later calls
			// return false until another bonus closes.
			if (bBonusCompleted && _pSprite_Timer.ActionsComplete ())
			{
				iCurrentState = 0;
				bBonusCompleted = false;
				return true;
			}
			
			return false;
		}
		//
		//=============================================================================
		//  public SetSymbolToNormal ()
		//=============================================================================
		//
		public void SetSymbolToNormal (int iSymbolID)
		{	
			HydraSymbol pSymbol;
			PhantomRect bounds = _pAssetMap_OAD.GetSymbolRect ();
			
			// Replaces the entry for iSymbolID with a new symbol built from the static symbol tile
			// map, the symbol rect size and the math model's pays. It omits the SetWildBehavior
			// call that SetSymbolToWild adds.
			pSymbol = new HydraSymbol (iSymbolID,
			                          _pAssetMap_OAD._pAnimTileMap_MainStaticSymbols [iSymbolID],
			                          bounds.w,
			                          bounds.h);
			
			pSymbol.SetSymbolPay (_pMathModel.GetHydraSymbolPays (iSymbolID));

			_pSymbolArray_Free [iSymbolID] = pSymbol;
		}

		//
		//=============================================================================
		//  public SetSymbolToWild ()
		//=============================================================================
		//
		public void SetSymbolToWild (int iSymbolID)
		{
			HydraSymbol pSymbol;
			PhantomRect bounds = _pAssetMap_OAD.GetSymbolRect ();
			
			pSymbol = new HydraSymbol (iSymbolID,
			                          _pAssetMap_OAD._pAnimTileMap_MainStaticSymbols [iSymbolID],
			                          bounds.w,
			                          bounds.h);
			
			pSymbol.SetSymbolPay (_pMathModel.GetHydraSymbolPays (iSymbolID));
			
			// This call is the only difference from SetSymbolToNormal: both wild behavior flags
			// are set to true.
			pSymbol.SetWildBehavior (true, true);

			_pSymbolArray_Free [iSymbolID] = pSymbol;
		}
	}
}
