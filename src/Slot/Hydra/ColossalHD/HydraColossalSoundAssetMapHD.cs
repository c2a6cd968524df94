/*
 * Lists the audio clips the HD colossal game needs from the HydraColossalHD.unity3d bundle. It
 * then binds them to public sample fields and indexed arrays that playback code reads.
 * InitAssetConfigs registers each clip as an Audio AssetData whose two string arguments are the
 * same name. InitializeAssets fetches each clip with GetPhantomSample using that name, so a clip
 * renamed in one method has to be renamed in the other. Some clips are exposed both as a named
 * field and as an array element, and several array slots look up the same clip name.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.ColossalHD
{
    /// <summary>
    /// Holds sample references only; no playback logic lives here. The atlas given to the
    /// constructor is only forwarded to AssetMap.
    /// </summary>
    public class HydraColossalSoundAssetMapHD : AssetMap
    {
        /// <summary>
        /// Fields for single clips. Where InitializeAssets assigns one, the field name need not
        /// match the clip name: pSample_BigWin holds REVISEDBigWinwFX, and pSample_Heatshield holds
        /// HEATSHIELD_GREEN.
        /// </summary>
        public PhantomSample pSample_BigWinStinger;
        public PhantomSample pSample_Anticipation;
        public PhantomSample pSample_MegaWinStinger;
        public PhantomSample pSample_BigWin;
        public PhantomSample pSample_MegaWin;
        public PhantomSample pSample_SuperWin;
        public PhantomSample pSample_StartButton;
        public PhantomSample pSample_SuperWinStinger;
        public PhantomSample pSample_TropyAward;

        public PhantomSample pSample_Fireworks;
        public PhantomSample pSample_BonusTallyScreen;
        public PhantomSample pSample_BonusTransfer;
        public PhantomSample pSample_Heatshield_End;
        public PhantomSample pSample_Heatshield;
        public PhantomSample pSample_SuperWild;
        public PhantomSample psample_Wild_Short;
        public PhantomSample pSample_GroupReelStop;

        /// <summary>
        /// ReelSpin1 to ReelSpin9 are also copied into pSample_ReelSpinSamples, so the same nine
        /// samples can be reached by name or by index 0 to 8.
        /// </summary>
        public PhantomSample pSample_ReelSpin1;
        public PhantomSample pSample_ReelSpin2;
        public PhantomSample pSample_ReelSpin3;
        public PhantomSample pSample_ReelSpin4;
        public PhantomSample pSample_ReelSpin5;
        public PhantomSample pSample_ReelSpin6;
        public PhantomSample pSample_ReelSpin7;
        public PhantomSample pSample_ReelSpin8;
        public PhantomSample pSample_ReelSpin9;

        /// <summary>
        /// Element k holds Bangup clip number k+1, from Bangup1 at index 0 up to
        /// Bangup16_46_561Tempo152 at index 15. All 16 slots are filled.
        /// </summary>
        public PhantomSample[] pSamples_Bangup = new PhantomSample[16];
        public PhantomSample[] pSamples_BonusTrigger = new PhantomSample[5];
        /// <summary>
        /// Sixteen slots with index 0 left null, and the rest filled from four clip names. Callers
        /// must not play slot 0 without a null check.
        /// </summary>
        public PhantomSample[] pSamples_Stinger = new PhantomSample[16];
        /// <summary>
        /// Eleven voice clips, filled in alphabetical order of their names, from Amazing at index 0
        /// to Unbelievable at index 10.
        /// </summary>
        public PhantomSample[] pSamples_Exclamations = new PhantomSample[11];
        /// <summary>
        /// Filled last in InitializeAssets by copying the ReelSpin fields, so it holds the same
        /// nine references rather than separate lookups.
        /// </summary>
        public PhantomSample[] pSample_ReelSpinSamples = new PhantomSample[9];

        public CoordLoader coordLoader_HydraColossal;

        public HydraColossalSoundAssetMapHD(Atlas atlas)
            : base(atlas)
        {
        }

        /// <summary>
        /// Declares every audio clip the bundle must supply. Nothing is looked up here; clips are
        /// only listed.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            base.InitAssetConfigs();
            // All clips below go into this one config object, which is appended to assetConfigs
            // only after the last clip is added.
            AssetConfig hydraColSoundConfig = new AssetConfig("HydraColossalHD.unity3d");

            // Anticipation
            hydraColSoundConfig.AddFileToLoad(new AssetData("anticipation", "anticipation", AssetType.Audio));

            // Bangup
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup1", "Bangup1", AssetType.Audio));
            // Bangup1 through Bangup16 are listed in the same order InitializeAssets stores them
            // into pSamples_Bangup. Adding a clip therefore also means extending that array, which
            // has exactly 16 slots.
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup2", "Bangup2", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup3", "Bangup3", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup4", "Bangup4", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup5", "Bangup5", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup6Tempo140", "Bangup6Tempo140", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup7Tempo143", "Bangup7Tempo143", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup8Tempo147", "Bangup8Tempo147", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup9Tempo147", "Bangup9Tempo147", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup10Tempo159", "Bangup10Tempo159", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup11_7_743Tempo155", "Bangup11_7_743Tempo155", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup12_10_838Tempo155", "Bangup12_10_838Tempo155", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup13_15_486Tempo155", "Bangup13_15_486Tempo155", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup14_19_742Tempo155", "Bangup14_19_742Tempo155", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup15_31_561Tempo152", "Bangup15_31_561Tempo152", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Bangup16_46_561Tempo152", "Bangup16_46_561Tempo152", AssetType.Audio));

            // Win Stingers
            hydraColSoundConfig.AddFileToLoad(new AssetData("BigWinStinger", "BigWinStinger", AssetType.Audio));
            // Stingers for the big and mega wins. The super-win stinger is registered later, with
            // the numbered stingers.
            hydraColSoundConfig.AddFileToLoad(new AssetData("MegaWinStinger", "MegaWinStinger", AssetType.Audio));

            // Big Win sounds
            hydraColSoundConfig.AddFileToLoad(new AssetData("REVISEDBigWinwFX", "REVISEDBigWinwFX", AssetType.Audio));

            // Mega Win sounds
            hydraColSoundConfig.AddFileToLoad(new AssetData("REVISEDMegaWinwFX", "REVISEDMegaWinwFX", AssetType.Audio));

            // Super Win sounds
            hydraColSoundConfig.AddFileToLoad(new AssetData("REVISEDSuperWinwFX", "REVISEDSuperWinwFX", AssetType.Audio));

            // Stingers
            hydraColSoundConfig.AddFileToLoad(new AssetData("Stinger2to10", "Stinger2to10", AssetType.Audio));
            // These four numbered stinger clips cover fifteen array slots in InitializeAssets, so
            // one clip can serve several slots.
            hydraColSoundConfig.AddFileToLoad(new AssetData("Stinger11to14", "Stinger11to14", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Stinger15", "Stinger15", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("Stinger16", "Stinger16", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("SuperWinStinger", "SuperWinStinger", AssetType.Audio));

            // Exclamations
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Amazing", "en_US_Amazing", AssetType.Audio));
            // The eleven exclamation clips fill pSamples_Exclamations exactly, one per slot.
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Awesome", "en_US_Awesome", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Excellent", "en_US_Excellent", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Fantastic", "en_US_Fantastic", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Impossible", "en_US_Impossible", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Inconceivable", "en_US_Inconceivable", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Incredible", "en_US_Incredible", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Magnificent", "en_US_Magnificent", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Outstanding", "en_US_Outstanding", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Terrific", "en_US_Terrific", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("en_US_Unbelievable", "en_US_Unbelievable", AssetType.Audio));

            // Fireworks
            hydraColSoundConfig.AddFileToLoad(new AssetData("FireworksSequence", "FireworksSequence", AssetType.Audio));

            // BonusSounds
            hydraColSoundConfig.AddFileToLoad(new AssetData("BONUS_TALLY_SCREEN", "BONUS_TALLY_SCREEN", AssetType.Audio));
            // Registered under the same names GetPhantomSample uses for pSample_BonusTallyScreen
            // and pSample_BonusTransfer.
            hydraColSoundConfig.AddFileToLoad(new AssetData("BonusTransfer", "BonusTransfer", AssetType.Audio));

            // Heatshields and Wilds
            hydraColSoundConfig.AddFileToLoad(new AssetData("HEATSHIELD_END", "HEATSHIELD_END", AssetType.Audio));
            // HEATSHIELD_GREEN is bound to pSample_Heatshield, and HEATSHIELD_END to
            // pSample_Heatshield_End.
            hydraColSoundConfig.AddFileToLoad(new AssetData("HEATSHIELD_GREEN", "HEATSHIELD_GREEN", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("SUPERWILD", "SUPERWILD", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("WILD_SHORT", "WILD_SHORT", AssetType.Audio));


            // Reels
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin1", "reelspin1", AssetType.Audio));
            // Nine spin clips plus the group reel-stop clip. The spin clips end up both in
            // individual fields and in the nine-slot reel spin array.
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin2", "reelspin2", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin3", "reelspin3", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin4", "reelspin4", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin5", "reelspin5", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin6", "reelspin6", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin7", "reelspin7", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin8", "reelspin8", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("reelspin9", "reelspin9", AssetType.Audio));
            hydraColSoundConfig.AddFileToLoad(new AssetData("REELSTOP_GRP_REELS", "REELSTOP_GRP_REELS", AssetType.Audio));

            // Add all to list
            assetConfigs.Add(hydraColSoundConfig);
        }

        /// <summary>
        /// Binds each registered clip to its field or array slot by name. The reel spin array is
        /// filled last because it copies the ReelSpin fields assigned just before it.
        /// </summary>
        protected override void InitializeAssets()
        {
            // Bangup
            pSamples_Bangup[0] = GetPhantomSample("Bangup1");
            // Indices start at 0, so slot k takes Bangup clip k+1; for example, slot 1 is Bangup2.
            pSamples_Bangup[1] = GetPhantomSample("Bangup2");
            pSamples_Bangup[2] = GetPhantomSample("Bangup3");
            pSamples_Bangup[3] = GetPhantomSample("Bangup4");
            pSamples_Bangup[4] = GetPhantomSample("Bangup5");
            pSamples_Bangup[5] = GetPhantomSample("Bangup6Tempo140");
            pSamples_Bangup[6] = GetPhantomSample("Bangup7Tempo143");
            pSamples_Bangup[7] = GetPhantomSample("Bangup8Tempo147");
            pSamples_Bangup[8] = GetPhantomSample("Bangup9Tempo147");
            pSamples_Bangup[9] = GetPhantomSample("Bangup10Tempo159");
            pSamples_Bangup[10] = GetPhantomSample("Bangup11_7_743Tempo155");
            pSamples_Bangup[11] = GetPhantomSample("Bangup12_10_838Tempo155");
            pSamples_Bangup[12] = GetPhantomSample("Bangup13_15_486Tempo155");
            pSamples_Bangup[13] = GetPhantomSample("Bangup14_19_742Tempo155");
            pSamples_Bangup[14] = GetPhantomSample("Bangup15_31_561Tempo152");
            pSamples_Bangup[15] = GetPhantomSample("Bangup16_46_561Tempo152");

            // Stinger
            pSamples_Stinger[0] = null;
            // Slot 0 was set to null just above. From there, slot k uses the stinger whose name
            // covers k+1: slots 1 to 9 look up Stinger2to10, 10 to 13 Stinger11to14, 14 Stinger15,
            // and 15 Stinger16.
            pSamples_Stinger[1] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[2] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[3] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[4] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[5] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[6] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[7] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[8] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[9] = GetPhantomSample("Stinger2to10");
            pSamples_Stinger[10] = GetPhantomSample("Stinger11to14");
            pSamples_Stinger[11] = GetPhantomSample("Stinger11to14");
            pSamples_Stinger[12] = GetPhantomSample("Stinger11to14");
            pSamples_Stinger[13] = GetPhantomSample("Stinger11to14");
            pSamples_Stinger[14] = GetPhantomSample("Stinger15");
            pSamples_Stinger[15] = GetPhantomSample("Stinger16");

            // Exclamations
            pSamples_Exclamations[0] = GetPhantomSample("en_US_Amazing");
            pSamples_Exclamations[1] = GetPhantomSample("en_US_Awesome");
            pSamples_Exclamations[2] = GetPhantomSample("en_US_Excellent");
            pSamples_Exclamations[3] = GetPhantomSample("en_US_Fantastic");
            pSamples_Exclamations[4] = GetPhantomSample("en_US_Impossible");
            pSamples_Exclamations[5] = GetPhantomSample("en_US_Inconceivable");
            pSamples_Exclamations[6] = GetPhantomSample("en_US_Incredible");
            pSamples_Exclamations[7] = GetPhantomSample("en_US_Magnificent");
            pSamples_Exclamations[8] = GetPhantomSample("en_US_Outstanding");
            pSamples_Exclamations[9] = GetPhantomSample("en_US_Terrific");
            pSamples_Exclamations[10] = GetPhantomSample("en_US_Unbelievable");

            // Big Win
            pSample_BigWinStinger = GetPhantomSample("BigWinStinger");
            // These big, mega and super win clips are separate lookups, independent of the
            // numbered stinger array above.
            pSample_MegaWinStinger = GetPhantomSample("MegaWinStinger");
            pSample_BigWin = GetPhantomSample("REVISEDBigWinwFX");
            pSample_MegaWin = GetPhantomSample("REVISEDMegaWinwFX");
            pSample_SuperWin = GetPhantomSample("REVISEDSuperWinwFX");
            pSample_SuperWinStinger = GetPhantomSample("SuperWinStinger");

            // One-off clips, each bound to a single field; none of them is placed in an array.
            pSample_Fireworks = GetPhantomSample("FireworksSequence");
            pSample_BonusTallyScreen = GetPhantomSample("BONUS_TALLY_SCREEN");
            pSample_BonusTransfer = GetPhantomSample("BonusTransfer");
            pSample_Heatshield_End = GetPhantomSample("HEATSHIELD_END");
            pSample_Heatshield = GetPhantomSample("HEATSHIELD_GREEN");
            pSample_SuperWild = GetPhantomSample("SUPERWILD");
            psample_Wild_Short = GetPhantomSample("WILD_SHORT");

            // Looked up with the exact spelling registered in InitAssetConfigs, including lower
            // case.
            pSample_Anticipation = GetPhantomSample("anticipation");
            pSample_GroupReelStop = GetPhantomSample("REELSTOP_GRP_REELS");

            // The nine reel spin fields must be assigned before the array copy below. Otherwise
            // the array would take whatever the fields held before this call.
            pSample_ReelSpin1 = GetPhantomSample("reelspin1");
            pSample_ReelSpin2 = GetPhantomSample("reelspin2");
            pSample_ReelSpin3 = GetPhantomSample("reelspin3");
            pSample_ReelSpin4 = GetPhantomSample("reelspin4");
            pSample_ReelSpin5 = GetPhantomSample("reelspin5");
            pSample_ReelSpin6 = GetPhantomSample("reelspin6");
            pSample_ReelSpin7 = GetPhantomSample("reelspin7");
            pSample_ReelSpin8 = GetPhantomSample("reelspin8");
            pSample_ReelSpin9 = GetPhantomSample("reelspin9");

            // Element k takes pSample_ReelSpin(k+1), so index 0 is reelspin1 and index 8 is
            // reelspin9.
            pSample_ReelSpinSamples[0] = pSample_ReelSpin1;
            pSample_ReelSpinSamples[1] = pSample_ReelSpin2;
            pSample_ReelSpinSamples[2] = pSample_ReelSpin3;
            pSample_ReelSpinSamples[3] = pSample_ReelSpin4;
            pSample_ReelSpinSamples[4] = pSample_ReelSpin5;
            pSample_ReelSpinSamples[5] = pSample_ReelSpin6;
            pSample_ReelSpinSamples[6] = pSample_ReelSpin7;
            pSample_ReelSpinSamples[7] = pSample_ReelSpin8;
            pSample_ReelSpinSamples[8] = pSample_ReelSpin9;
        }
    }
}
