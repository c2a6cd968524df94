#if UNITY_EDITOR || UNITY_STANDALONE_WIN || UNITY_ANDROID || UNITY_STANDALONE_LINUX
#define kUnityQuestionMarks
#endif
#if UNITY_EDITOR || UNITY_STANDALONE_WIN || UNITY_STANDALONE_LINUX
#define kUnityDesktop
#endif
using UnityEngine;
using System;
// -- SLOT COMPONENTS
using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation.Slot.Hydra.OohAahDracula
{
public class OohAahDraculaStakeItOrLeaveItBonus
{
	private OohAahDraculaAssetMap _pAssetMap_OAD;
	private OohAahDraculaMathModel _pMathModel;
	private HydraPhantomButton _pButton_CollectPrize;
	private HydraPhantomButton _pButton_RejectPrize;
	private ValueCapper _vCap;
	private HydraReelSet _pFreeSpinSet;

	private HydraPhantomButtonPalette	_pPalette_Buttons = new HydraPhantomButtonPalette();
	private PhantomSprite				_pSprite_Background = new PhantomSprite();
	private PhantomSprite[] 			_pSprite_FreeSpinRounds = new PhantomSprite[3];
	private PhantomSprite[][]			_pSprites_GrayWildSymbols = new PhantomSprite[3][];
	private PhantomSprite[][]			_pSprites_RoundTally = new PhantomSprite[3][];
	private PhantomSprite[][] 			_pSprites_WildSymbols = new PhantomSprite[3][];
	private PhantomSprite				_pSprite_PreviousRoundGlow = new PhantomSprite();
	private PhantomSprite               _pSprite_NextRoundGlow = new PhantomSprite();
	private PhantomSprite				_pSprite_CollectGlow = new PhantomSprite();
	private PhantomSprite               _pSprite_RejectGlow = new PhantomSprite();
	private PhantomSprite				_pSprite_PreviousRoundFrame = new PhantomSprite();
	private PhantomSprite               _pSprite_NextRoundFrame = new PhantomSprite();
	private PhantomSprite				_pSprite_RoundOneCross = new PhantomSprite();
	private PhantomSprite				_pSprite_RoundTwoCross = new PhantomSprite();
	private PhantomSprite				_pSprite_Timer = new PhantomSprite();
	
	private int			iBonusState;
	private int			iCurrentRoundEnded;
	private int			iRoundsAwarded;
	private long        lLastWin;
	
	private bool		bPrizeWasChosen;
	private bool        bHighlightingLastRound;
    private bool        bInstaSpinsEnabled;
    public bool         bCollectPrize;

	private string		sRoundResults = string.Empty;

	private System.Action swapSymbols;
    public OohAahDraculaStakeItOrLeaveItBonus(bool bInstaSpinsInput)
    {
        this.bInstaSpinsEnabled = bInstaSpinsInput;
    }

	public void InitializeAssets(HydraBaseAssetMap assetMap_HydraBase,
		OohAahDraculaAssetMap pAssetMap_OAD,
		OohAahDraculaMathModel pMathModel,
		HydraReelSet pFreeSpinSet)
	{

		int 		i;
		int 		j;

		PhantomRect	pPhantomRect;

		pPhantomRect = new PhantomRect();
		
		_pAssetMap_OAD = pAssetMap_OAD;
		_pMathModel = pMathModel;
		_pFreeSpinSet = pFreeSpinSet;
		
		_pSprite_Background.CreateFromPhantomTexture(assetMap_HydraBase.pTexture_coloredBox);
		_pSprite_Background.SetMidPositionXY(0.5F, 0.5F);
		_pSprite_Background.SetScale(35F);
		_pSprite_Background.SetFadeLevel(0F);

		PhantomTexture buttonTexture = _pAssetMap_OAD._pTexture_CollectPrize;
		pPhantomRect = _pAssetMap_OAD._coordLoader_Game.GetRect(65);
		_pButton_CollectPrize = new HydraPhantomButton (pPhantomRect, pPhantomRect.Center(), 
		                                                buttonTexture, buttonTexture, buttonTexture, buttonTexture);
		_pButton_CollectPrize.buttonEventHandler = HandleButtonSelected;
		_pButton_CollectPrize.SetEventID(0);
		_pPalette_Buttons.AddButton(_pButton_CollectPrize, true);

		buttonTexture = _pAssetMap_OAD._pTexture_RejectPrize;
		pPhantomRect = _pAssetMap_OAD._coordLoader_Game.GetRect(61);
		_pButton_RejectPrize = new HydraPhantomButton(pPhantomRect, pPhantomRect.Center(),
		                                              buttonTexture, buttonTexture, buttonTexture, buttonTexture);
		_pButton_RejectPrize.buttonEventHandler = HandleButtonSelected;
		_pButton_RejectPrize.SetEventID(1);
		_pPalette_Buttons.AddButton(_pButton_RejectPrize, true);
		for(i = 0; i < 3; i++)
		{
			_pSprite_FreeSpinRounds[i] = new PhantomSprite();
			_pSprite_FreeSpinRounds[i].CreateFromAnimatingTileMap(_pAssetMap_OAD._aeComp_BonusRound[i]);
			_pSprite_FreeSpinRounds[i].SetMidPositionXY(0.5F, 0.5F);
			_pSprite_FreeSpinRounds[i].SetFadeLevel(0F);
			_pSprites_RoundTally[i] = new PhantomSprite[3];
			
			for(j = 0; j < 3; j++)
			{
				_pSprites_RoundTally[i][j] = new PhantomSprite();
				_pSprites_RoundTally[i][j].CreateFromText(string.Empty,
				                                               _pAssetMap_OAD._pFont_Prize);
			}
			
			_pSprites_WildSymbols[i] = new PhantomSprite[6];
			_pSprites_GrayWildSymbols[i] = new PhantomSprite[6];
			for(j = 0; j < 6; j++)
			{
				_pSprites_WildSymbols[i][j] = new PhantomSprite();
				_pSprites_WildSymbols[i][j].CreateFromTileMap(_pAssetMap_OAD._pTileMap_WildSelection);
				_pSprites_WildSymbols[i][j].SetMidPositionXY(0.5F, 0.5F);
				
				_pSprites_GrayWildSymbols[i][j] = new PhantomSprite();
				_pSprites_GrayWildSymbols[i][j].CreateFromTileMap(_pAssetMap_OAD._pTileMap_GrayWildSelection);
				_pSprites_GrayWildSymbols[i][j].SetMidPositionXY(0.5F, 0.5F);
			}
		}
		
		_pSprite_FreeSpinRounds[0].GetAEComp().SetLayerDisabled(8, true);
		_pSprite_FreeSpinRounds[0].GetAEComp().ReplaceLayerWithPhantomSprite(5, _pSprites_WildSymbols[0][0]);
		
		_pSprite_FreeSpinRounds[1].GetAEComp().ReplaceLayerWithPhantomSprite(14, _pSprites_WildSymbols[1][0]);
		_pSprite_FreeSpinRounds[1].GetAEComp().ReplaceLayerWithPhantomSprite(18, _pSprites_RoundTally[1][0]);
		_pSprite_FreeSpinRounds[1].GetAEComp().ReplaceLayerWithPhantomSprite(24, _pSprites_WildSymbols[1][1]);
		_pSprite_FreeSpinRounds[1].GetAEComp().ReplaceLayerWithPhantomSprite(25, _pSprites_WildSymbols[1][2]);
		_pSprite_FreeSpinRounds[1].GetAEComp().ReplaceLayerWithPhantomSprite(30, _pSprites_RoundTally[1][1]);
		_pSprite_FreeSpinRounds[1].GetAEComp().ReplaceLayerWithPhantomSprite(5, _pSprites_GrayWildSymbols[1][0]);
		
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(25, _pSprites_WildSymbols[2][0]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(29, _pSprites_RoundTally[2][0]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(35, _pSprites_WildSymbols[2][1]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(36, _pSprites_WildSymbols[2][2]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(41, _pSprites_RoundTally[2][1]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(49, _pSprites_WildSymbols[2][3]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(47, _pSprites_WildSymbols[2][4]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(48, _pSprites_WildSymbols[2][5]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(55, _pSprites_RoundTally[2][2]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(5, _pSprites_GrayWildSymbols[2][0]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(14, _pSprites_GrayWildSymbols[2][1]);
		_pSprite_FreeSpinRounds[2].GetAEComp().ReplaceLayerWithPhantomSprite(15, _pSprites_GrayWildSymbols[2][2]);
		
		_pSprite_RoundOneCross.CreateFromAnimatingTileMap(_pAssetMap_OAD._aeComp_RedX);
		_pSprite_RoundOneCross.SetFadeLevel(0F);

		_pSprite_RoundTwoCross.CreateFromAnimatingTileMap(_pAssetMap_OAD._aeComp_RedX.Clone());
		_pSprite_RoundTwoCross.SetFadeLevel(0F);
		
		_pSprite_PreviousRoundGlow.CreateFromAnimatingTileMap(_pAssetMap_OAD._aeComp_RoundFrameGlow);
		_pSprite_PreviousRoundGlow.SetFadeLevel(0F);

		_pSprite_NextRoundGlow.CreateFromAnimatingTileMap(_pAssetMap_OAD._aeComp_RoundFrameGlow.Clone());
		_pSprite_NextRoundGlow.SetFadeLevel(0F);
		
		_pSprite_CollectGlow.CreateFromAnimatingTileMap(_pAssetMap_OAD._aeComp_StakeItButtonGlow);
		_pSprite_CollectGlow.SetFadeLevel(0F);
		
		_pSprite_RejectGlow.CreateFromAnimatingTileMap(_pAssetMap_OAD._aeComp_StakeItButtonGlow.Clone());
		_pSprite_RejectGlow.SetFadeLevel(0F);
		
		_pSprite_PreviousRoundFrame.CreateFromPhantomTexture(_pAssetMap_OAD._pTexture_BonusButtonFrame);
		_pSprite_PreviousRoundFrame.SetFadeLevel(0F);

		_pSprite_NextRoundFrame.CreateFromPhantomTexture(_pAssetMap_OAD._pTexture_BonusButtonFrame);
		_pSprite_NextRoundFrame.SetFadeLevel(0F);
	}

	public void UpdateBonus()
	{
		float		fTimeNow;
		
		int			iWildIndex;
		int 		iSlot;
		int			iZone;

		fTimeNow = PhantomUtil.PhantomGetTimeMS();
		
		_pSprite_Timer.Update();

		if(_pSprite_Timer.ActionsComplete())
		{
			if(this.iBonusState == 1)
			{
                if (!this.bInstaSpinsEnabled)
                {
                    this._pSprite_Background.QueuePlaySound(fTimeNow,
						                                 this._pAssetMap_OAD._pSample_FSWait,
						                                 true);
                    this._pSprites_RoundTally[this.iRoundsAwarded][this.iCurrentRoundEnded - 1].SetText(this.sRoundResults);
                }
                if (this.iRoundsAwarded == 1)
				{
					if(this.iCurrentRoundEnded == 1)
					{
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(17, false);

                        if (!this.bInstaSpinsEnabled)
                        {
                            PhantomRect pPhantomRect = this._pAssetMap_OAD._coordLoader_Game.GetRect(65);
                            this._pButton_CollectPrize.SetMORect(pPhantomRect);
                            this._pButton_CollectPrize.SetMidPosition(pPhantomRect.Center());

                            this._pSprite_CollectGlow.SetMidPosition(pPhantomRect.Center());
                            this._pSprite_PreviousRoundFrame.SetMidPosition(pPhantomRect.Center());

                            pPhantomRect = this._pAssetMap_OAD._coordLoader_Game.GetRect(63);
                            this._pSprite_NextRoundFrame.SetMidPosition(pPhantomRect.Center());
                            this._pButton_RejectPrize.SetMORect(pPhantomRect);
                            this._pButton_RejectPrize.SetMidPosition(pPhantomRect.Center());
                            this._pSprite_RejectGlow.SetMidPosition(pPhantomRect.Center());

                            this._pSprite_PreviousRoundGlow.SetMidPosition(_pAssetMap_OAD._coordLoader_Game.GetMidPoint(56));
                            this._pSprite_NextRoundGlow.SetMidPosition(_pAssetMap_OAD._coordLoader_Game.GetMidPoint(55));

                            this._pSprite_PreviousRoundGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_NextRoundGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_CollectGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_RejectGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                        }
					}
				}
				else if(this.iRoundsAwarded == 2)
				{
					if(this.iCurrentRoundEnded == 1)
					{
                        if (!this.bInstaSpinsEnabled)
                        {
                            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(8, false);
                            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(28, false);

                            PhantomRect pPhantomRect = this._pAssetMap_OAD._coordLoader_Game.GetRect(61);
                            this._pButton_CollectPrize.SetMORect(pPhantomRect);
                            this._pButton_CollectPrize.SetMidPosition(pPhantomRect.Center());

                            this._pSprite_CollectGlow.SetMidPosition(pPhantomRect.Center());
                            this._pSprite_PreviousRoundFrame.SetMidPosition(pPhantomRect.Center());

                            pPhantomRect = this._pAssetMap_OAD._coordLoader_Game.GetRect(59);
                            this._pButton_RejectPrize.SetMORect(pPhantomRect);
                            this._pButton_RejectPrize.SetMidPosition(pPhantomRect.Center());
                            this._pSprite_RejectGlow.SetMidPosition(pPhantomRect.Center());
                            this._pSprite_NextRoundFrame.SetMidPosition(pPhantomRect.Center());

                            this._pSprite_PreviousRoundGlow.SetMidPosition(_pAssetMap_OAD._coordLoader_Game.GetMidPoint(54));
                            this._pSprite_NextRoundGlow.SetMidPosition(_pAssetMap_OAD._coordLoader_Game.GetMidPoint(53));

                            this._pSprite_PreviousRoundGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_NextRoundGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_CollectGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_RejectGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                        }
					}
					else if(this.iCurrentRoundEnded == 2)
					{
                        if (!this.bInstaSpinsEnabled)
                        {
                            PhantomRect pPhantomRect = this._pAssetMap_OAD._coordLoader_Game.GetRect(59);
                            this._pButton_CollectPrize.SetMORect(pPhantomRect);
                            this._pButton_CollectPrize.SetMidPosition(pPhantomRect.Center());

                            this._pSprite_CollectGlow.SetMidPosition(pPhantomRect.Center());
                            this._pSprite_PreviousRoundFrame.SetMidPosition(pPhantomRect.Center());


                            pPhantomRect = this._pAssetMap_OAD._coordLoader_Game.GetRect(57);
                            this._pButton_RejectPrize.SetMORect(pPhantomRect);
                            this._pButton_RejectPrize.SetMidPosition(pPhantomRect.Center());
                            this._pSprite_RejectGlow.SetMidPosition(pPhantomRect.Center());
                            this._pSprite_NextRoundFrame.SetMidPosition(pPhantomRect.Center());
                            
                            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(19, false);
                            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(40, false);

                            this._pSprite_PreviousRoundGlow.SetMidPosition(_pAssetMap_OAD._coordLoader_Game.GetMidPoint(53));
                            this._pSprite_NextRoundGlow.SetMidPosition(_pAssetMap_OAD._coordLoader_Game.GetMidPoint(52));

                            this._pSprite_PreviousRoundGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_NextRoundGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_CollectGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                            this._pSprite_RejectGlow.QueueFade(fTimeNow, 0F, 1F, 1F);
                        }
					}
				}

				for(iWildIndex = 0; iWildIndex < 6; iWildIndex++)
				{
					switch(iWildIndex)
					{
					case 0:
						iZone = 0;
						iSlot = 0;
						break;

					case 1:
						iZone = 1;
						iSlot = 0;
						break;

					case 2:
						iZone = 1;
						iSlot = 1;
						break;

					case 3:
						iZone = 2;
						iSlot = 0;
						break;
						
					case 4:
						iZone = 2;
						iSlot = 1;
						break;

					default:
						iZone = 2;
						iSlot = 2;
						break;
					}
					
					this._pSprites_WildSymbols[this.iRoundsAwarded][iWildIndex].SetCurrentTile(_pMathModel.iFSWilds[iZone][iSlot]);
					this._pSprites_GrayWildSymbols[this.iRoundsAwarded][iWildIndex].SetCurrentTile(_pMathModel.iFSWilds[iZone][iSlot]);
				}

                if (!this.bInstaSpinsEnabled)
                {
                    this._pSprite_Background.QueueFade(
						fTimeNow,
						0F,
						1F,
						1F);
                    this._pSprite_FreeSpinRounds[this.iRoundsAwarded].QueueFade(
						fTimeNow,
						0F,
						1F,
						250F);

                    if (this.iCurrentRoundEnded == 2)
                    {
                        this._pSprite_RoundOneCross.QueueFade(fTimeNow, 0F, 1F, 1F);
                    }
                }

				this._pPalette_Buttons.SetVisible(true);
				this._pPalette_Buttons.SetActive(true);

                if (!this.bInstaSpinsEnabled)
                {
                    this._pSprite_PreviousRoundFrame.QueueFade(
						fTimeNow,
						0F,
						1F,
						1F);
                    this._pSprite_NextRoundFrame.QueueFade(
						fTimeNow,
						0F,
						1F,
						1F);
                    this._pSprite_Timer.QueueDummyAction(fTimeNow, 1000F);
                }

				this.iBonusState = 2;
			}
			
			if(this.iBonusState == 2)
			{
				this.SetReelsToCurrentWildState();
				this.iBonusState = 3;

			}
			else if (this.iBonusState == 3)
			{
                if (this.bHighlightingLastRound)
                {
                    if (!this.bInstaSpinsEnabled)
                    {
                        this._pSprite_NextRoundGlow.QueueStartAnimation(fTimeNow);
                        this._pSprite_RejectGlow.QueueStartAnimation(fTimeNow);
                    }
				    this.bHighlightingLastRound = false;
				}
				else
				{
                    if (!this.bInstaSpinsEnabled)
                    {
                        this._pSprite_PreviousRoundGlow.QueueStartAnimation(fTimeNow);
                        this._pSprite_CollectGlow.QueueStartAnimation(fTimeNow);
					}

                    this.bHighlightingLastRound = true;
				}
                
                if (!this.bInstaSpinsEnabled)
                {
                    this._pSprite_Timer.QueueDummyAction(fTimeNow, 2000F);
                }
                else
                {
                    ButtonEvent evt = new ButtonEvent();
                    evt.eventID = (this.bCollectPrize ? 0 : 1);

                    this.HandleButtonSelected(evt);
                }
			}
		}
	}

	public void DrawBonus()
	{
		int				i;
		
		this._pSprite_Background.Update();
		this._pSprite_Background.Draw();

		this._pSprite_PreviousRoundGlow.Update();
		this._pSprite_PreviousRoundGlow.Draw();

		this._pSprite_NextRoundGlow.Update();
		this._pSprite_NextRoundGlow.Draw();

		this._pSprite_CollectGlow.Update();
		this._pSprite_CollectGlow.Draw();

		this._pSprite_RejectGlow.Update();
		this._pSprite_RejectGlow.Draw();

		for(i = 0; i < 3; i++)
		{
			this._pSprite_FreeSpinRounds[i].Update();
			this._pSprite_FreeSpinRounds[i].Draw();
		}
		
		this._pSprite_PreviousRoundFrame.Update();
		this._pSprite_PreviousRoundFrame.Draw();

		this._pSprite_NextRoundFrame.Update();
		this._pSprite_NextRoundFrame.Draw();
		
		this._pPalette_Buttons.Update();
		this._pPalette_Buttons.Draw(null);

		this._pSprite_RoundOneCross.Update();
		this._pSprite_RoundOneCross.Draw();

		this._pSprite_RoundTwoCross.Update();
		this._pSprite_RoundTwoCross.Draw();
	}

	public void StoreWinAmount(long lWin)
	{
		this.lLastWin = lWin;
	}

	public void StartBonus(float fTime, int iRoundsAwardedInput, string sRoundResultsInput)
	{
		this.iCurrentRoundEnded++;
		this.iRoundsAwarded = iRoundsAwardedInput - 1;
		this.sRoundResults = sRoundResultsInput;
		
		if(this.iCurrentRoundEnded < iRoundsAwardedInput)
		{
            if (!this.bInstaSpinsEnabled)
            {
                this._pSprite_Timer.QueueDummyAction(fTime, 1F);
            }
			this.iBonusState = 1;
		}
		else
		{
			this.bPrizeWasChosen = true;
			this.iBonusState = 4;
		}
	}
	
	public void ResetFreeSpinValues()
	{
		this.iCurrentRoundEnded = 0;

        if (!this.bInstaSpinsEnabled)
        {
            this._pSprites_RoundTally[0][0].CreateFromText(string.Empty,
					                                    _pAssetMap_OAD._pFont_Prize);
            this._pSprites_RoundTally[1][0].CreateFromText(string.Empty,
					                                    _pAssetMap_OAD._pFont_Prize);
            this._pSprites_RoundTally[1][1].CreateFromText(string.Empty,
					                                    _pAssetMap_OAD._pFont_Prize);
            this._pSprites_RoundTally[2][0].CreateFromText(string.Empty,
					                                    _pAssetMap_OAD._pFont_Prize);
            this._pSprites_RoundTally[2][1].CreateFromText(string.Empty,
					                                    _pAssetMap_OAD._pFont_Prize);
            this._pSprites_RoundTally[2][2].CreateFromText(string.Empty,
					                                    _pAssetMap_OAD._pFont_Prize);

            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(9, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(10, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(11, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(12, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(13, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(14, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(15, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(16, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(17, false);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(29, true);
            this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(18, false);

            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(20, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(21, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(22, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(23, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(24, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(26, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(27, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(25, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(30, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(31, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(32, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(33, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(34, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(39, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(37, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(38, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(35, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(36, false);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(28, true);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(40, true);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(54, true);
            this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(19, true);

            this._pSprite_RoundOneCross.SetFadeLevel(0F);
            this._pSprite_RoundOneCross.SetCurrentTile(0);

            this._pSprite_RoundTwoCross.SetFadeLevel(0F);
            this._pSprite_RoundTwoCross.SetCurrentTile(0);
        }
	}

	public bool GetBonusCompleted()
	{
		if(this._pSprite_Timer.ActionsComplete() && this.iBonusState == 4)
		{
			this.iBonusState = 0;
			return true;
		}
		
		return false;
	}

	private void HandleButtonSelected(ButtonEvent e)
	{
		float		fTimeNow;
		
		float		fDelayForResult = 0F;

		fTimeNow = PhantomUtil.PhantomGetTimeMS();
		if(this.iBonusState == 3)
		{
			this._pAssetMap_OAD._pSample_FSWait.Stop();
			this._pSprite_RoundOneCross.ClearActionsQueue();
			this._pSprite_RoundTwoCross.ClearActionsQueue();
			if(e.eventID == 0)
			{
				this.bPrizeWasChosen = true;

				fDelayForResult = 500F;

                if (!this.bInstaSpinsEnabled)
                {
                    this._pSprite_RoundOneCross.QueueFadeFromCurrent(fTimeNow, 0F, 1F);
                    this._pSprite_RoundTwoCross.QueueFadeFromCurrent(fTimeNow, 0F, 1F);
                }
            }
			else
			{
				this.swapSymbols();
				this.bPrizeWasChosen = false;
				fDelayForResult = 1850F;
                if (!this.bInstaSpinsEnabled)
                {
                    this._pAssetMap_OAD._pSample_Scratch.Play();
                }
                this._vCap.AccumulatedValue -= this.lLastWin;
				if(this.iCurrentRoundEnded == 1)
				{
					if(this.iRoundsAwarded == 1)
					{
						this._pSprites_RoundTally[1][0].SetFont(this._pAssetMap_OAD._pFont_PrizeGrays);

						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(9, true);
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(10, true);
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(11, true);
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(12, true);
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(13, true);
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(14, true);
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(15, true);
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(16, true);
						this._pSprite_FreeSpinRounds[1].GetAEComp().SetLayerDisabled(17, true);
						this._pSprite_RoundOneCross.SetMidPosition(this._pAssetMap_OAD._coordLoader_Game.GetMidPoint(56));
					}
					else
					{
						this._pSprites_RoundTally[2][0].SetFont(this._pAssetMap_OAD._pFont_PrizeGrays);

						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(20, true);
						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(21, true);
						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(22, true);
						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(23, true);
						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(24, true);
						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(25, true);
						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(26, true);
						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(27, true);
						this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(28, true);
						this._pSprite_RoundOneCross.SetMidPosition(this._pAssetMap_OAD._coordLoader_Game.GetMidPoint(54));
					}

                    if (!this.bInstaSpinsEnabled)
                    {
                        this._pSprite_RoundOneCross.QueueFade(fTimeNow, 0F, 1F, 1F);
                        this._pSprite_RoundOneCross.QueueStartAnimation(fTimeNow);
                        fTimeNow += 5000F;
                        this._pSprite_RoundOneCross.QueueFade(fTimeNow, 1F, 0F, 1F);
                    }
				}
				else
				{
                    if (!this.bInstaSpinsEnabled)
                    {
                        this._pSprites_RoundTally[2][1].SetFont(this._pAssetMap_OAD._pFont_PrizeGrays);
                    }

					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(30, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(31, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(32, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(33, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(34, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(35, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(36, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(39, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(40, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(37, true);
					this._pSprite_FreeSpinRounds[2].GetAEComp().SetLayerDisabled(38, true);

                    if (!this.bInstaSpinsEnabled)
                    {
                        this._pSprite_RoundTwoCross.SetMidPosition(this._pAssetMap_OAD._coordLoader_Game.GetMidPoint(53));
                        this._pSprite_RoundTwoCross.QueueFade(fTimeNow, 0F, 1F, 1F);
                        this._pSprite_RoundTwoCross.QueueStartAnimation(fTimeNow);
                        fTimeNow += 5000F;
                        this._pSprite_RoundOneCross.QueueFade(fTimeNow, 1F, 0F, 1F);
                        this._pSprite_RoundTwoCross.QueueFade(fTimeNow, 1F, 0F, 1F);
                    }
				}

                if (!this.bInstaSpinsEnabled)
                {
                    this._pSprite_Background.QueuePlaySound(fTimeNow,
									                     this._pAssetMap_OAD._pSamples_FSIntro[this.iCurrentRoundEnded]);
				}
            }

            if (!this.bInstaSpinsEnabled)
            {
                this._pSprite_Background.QueueFade(
				    fTimeNow,
				    1F,
				    0F,
				    1F);
                this._pSprite_FreeSpinRounds[this.iRoundsAwarded].QueueFade(
				    fTimeNow,
				    1F,
				    0F,
				    1F);
            }
            else
            {
                this._pSprite_Background.SetFadeLevel(0F);
                this._pSprite_FreeSpinRounds[this.iRoundsAwarded].SetFadeLevel(0F);
            }
			this._pPalette_Buttons.SetVisible(false);
			this._pPalette_Buttons.SetActive(false);
			
			this._pSprite_PreviousRoundFrame.SetFadeLevel(0F);
			this._pSprite_NextRoundFrame.SetFadeLevel(0F);
			
			this.bHighlightingLastRound = false;

			this._pSprite_Timer.ClearActionsQueue();
			this._pSprite_NextRoundGlow.ClearActionsQueue();
			this._pSprite_NextRoundGlow.SetFadeLevel(0F);

			this._pSprite_PreviousRoundGlow.ClearActionsQueue();
			this._pSprite_PreviousRoundGlow.SetFadeLevel(0F);

			this._pSprite_CollectGlow.SetFadeLevel(0F);

			this._pSprite_RejectGlow.SetFadeLevel(0F);

            if (!this.bInstaSpinsEnabled)
            {
                this._pSprite_Timer.QueueDummyAction(fTimeNow, fDelayForResult);
            }

			this.iBonusState = 4;
		}
	}

	public void SetReelsToCurrentWildState()
	{
		int			i;
		int			j;

		int			iIndex;

		for(i = 0; i < 5; i++)
		{
			for(j = 0; j < 4; j++)
			{
				iIndex = this._pFreeSpinSet.GetSymbolImageIndex(i, j);
				if(iIndex >= 13)
				{
					this._pFreeSpinSet.Update();
				}
			}
		}
	}
	
	public bool GetWasFreeSpinsStaked()
	{
		return !this.bPrizeWasChosen;
	}
	
	public int GetFreeSpinsGiven()
	{
		if(this.iCurrentRoundEnded == 1)
		{
			return 10;
		}
		
		return 5;
	}
	
	public void SetCapper(ValueCapper vCap)
	{
		this._vCap = vCap;
	}

	public void AddSwapSymbols(System.Action SetSymbolsOnReels)
	{
		this.swapSymbols = SetSymbolsOnReels;
	}
}
}
