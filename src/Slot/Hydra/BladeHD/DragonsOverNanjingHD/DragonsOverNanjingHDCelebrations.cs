namespace RENNOTIA.Foundation.Slot.Hydra.BladeHD.DragonsOverNanjingHD;

/// <summary>
/// Defines custom music transitions for "Dragons Over Nanjing" free spins
/// </summary>
public class DragonsOverNanjingHDCelebrations : HydraBladeSlotCelebrationsHD
{
    // Durring the free spin celebrations we play the REEL SPIN/BONUS TRIG sound with the default FS stingers that we ustilize in most games. 
    // With our game mechanic for this game the Free Spins celebration got triggered after the a bonus spin so we wanted to
    // play the incremental sounds (BGMUSIC/BONUS_TRIG/Stinger) for free spins.
    PhantomSample   pSample_DragonsOverNanjing_FreeSpinStingers;
    /// <summary>
    /// These fields keep the samples as first supplied, so that each celebration can reset the base
    /// samples from them.
    /// </summary>
    PhantomSample   pSample_DragonsOverNanjing_FreeSpinBangup;
    PhantomSample   pSample_DragonsOverNanjing_FreeSpinMusic;

    public DragonsOverNanjingHDCelebrations(bool showingCash, bool countupFreeSpinsInstantly) : base(showingCash, countupFreeSpinsInstantly) {}

    public override void InitFreeSpinSamples(PhantomSample pSample_FSMusic, PhantomSample pSample_Bangup, PhantomSample pSample_Stinger)
    {
        // Copies are stored before calling the base class, because PlayPayingOutSound later passes
        // nulls to the base, and these fields let it restore the full set.
        pSample_DragonsOverNanjing_FreeSpinStingers = pSample_Stinger;
        pSample_DragonsOverNanjing_FreeSpinBangup   = pSample_Bangup;
        pSample_DragonsOverNanjing_FreeSpinMusic    = pSample_FSMusic;
        base.InitFreeSpinSamples(pSample_FSMusic, pSample_Bangup, pSample_Stinger);
    }

    protected override void PlayPayingOutSound(bool bDoingFreeSpins)
    {
        if (bDoingFreeSpins)
        {
            // Testing to see if this is the first celebration or all the other ones after that.
            // We don't want to play the stingers after the first one.
            if (iCurrentCelebrationLevel == 0)
            {
                //We have to override the base class because we play the FREE SPIN stingers only after the first celebration while we inherit the incremental sounds from DragonFire.
                base.InitFreeSpinSamples(pSample_DragonsOverNanjing_FreeSpinMusic, pSample_DragonsOverNanjing_FreeSpinBangup, pSample_DragonsOverNanjing_FreeSpinStingers);
            }
            else
            {
                base.InitFreeSpinSamples(pSample_DragonsOverNanjing_FreeSpinMusic, null, null);
            }
        }

        base.PlayPayingOutSound(bDoingFreeSpins);
        // From level 1 upward, the free-spin music is faded out right after the base has started
        // the payout sound.
        if (bDoingFreeSpins && pSample_FreeSpinsMusic != null && iCurrentCelebrationLevel >= 1)
        {
            FadeOutFreeSpinMusic(0f, 0);
        }
    }
}
