/*
 * Registers forty-three audio clips from one asset bundle, then binds them to twelve named sample
 * fields and three indexed arrays. InitAssetConfigs queues each clip under an "SND_"-prefixed key,
 * and InitializeAssets fetches samples by those same keys, so the two lists have to stay in step.
 * If a key is added to one list and not the other, the field or slot that needs it is left
 * unbound. The bundle name arrives through the constructor and is read only when the config is
 * built. Callers choose bangup, stinger and exclamation sounds by array index rather than by name.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.GPlus.Deluxe
{
    /// <summary>
    /// Holds sample handles only. Every field is null until InitializeAssets runs. The arrays are
    /// allocated at field initialization with fixed lengths, and InitializeAssets fills them slot
    /// by slot.
    /// </summary>
    public class HydraGPlusDeluxeSoundAssetMap : AssetMap
    {
        /// <summary>
        /// Single cues. Each field is bound in InitializeAssets to a key that does not always match
        /// its name; for example, pSample_BigWin reads SND_REVISEDBigWinwFX and
        /// pSample_ProgressiveHit reads SND_GPlus2ProgressiveHit.
        /// </summary>
        public PhantomSample pSample_BigWinStinger;
        public PhantomSample pSample_AnticipationTwo;
        public PhantomSample pSample_AnticipationLanding;
        public PhantomSample pSample_ProgressiveHit;
        public PhantomSample pSample_MegaWinStinger;
        public PhantomSample pSample_BigWin;
        public PhantomSample pSample_MegaWin;
        public PhantomSample pSample_SuperWin;
        public PhantomSample pSample_StartButton;
        public PhantomSample pSample_SuperWinStinger;
        public PhantomSample pSample_TrophyAward;
        public PhantomSample pSample_Fireworks;

        /// <summary>
        /// Sixteen bangup clips in numeric order, so index i holds bangup number i+1; for example,
        /// index 9 is SND_Bangup10Tempo159.
        /// </summary>
        public PhantomSample[] pSamples_Bangup = new PhantomSample[16];
        
        /// <summary>
        /// Indexed like pSamples_Bangup, but several slots share one clip and slot 0 holds null, so
        /// a caller that reads index 0 gets no sample.
        /// </summary>
        public PhantomSample[] pSamples_Stinger = new PhantomSample[16];
        
        /// <summary>
        /// Eleven spoken exclamations, filled in alphabetical order from Amazing at index 0 to
        /// Unbelievable at index 10, with no empty slot.
        /// </summary>
        public PhantomSample[] pSamples_Exclamations = new PhantomSample[11];

        /// <summary>
        /// Bundle that every clip in InitAssetConfigs loads from; the constructor sets it once.
        /// </summary>
        private string sBundleName;

        public HydraGPlusDeluxeSoundAssetMap(Atlas _atlas, string _sBundleName)
            : base(_atlas)
        {
            this.sBundleName = _sBundleName;
        }

        /// <summary>
        /// Runs the base setup first, then appends one more AssetConfig to the inherited
        /// assetConfigs list.
        /// </summary>
        protected override void InitAssetConfigs()
        {
            base.InitAssetConfigs();
            // All forty-three clips go into this single config, so they all come from the same
            // bundle.
            AssetConfig assetConfig = new AssetConfig(this.sBundleName);
            // The first argument is the key that GetPhantomSample later looks up, and the second
            // is the clip's name in the bundle. Entries are alphabetical, which is why Bangup10 to
            // Bangup16 are listed before Bangup2.
            assetConfig.AddFileToLoad(new AssetData("SND_Anticipation_Landing", "Anticipation_Landing", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Anticipationv2", "Anticipationv2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup1", "Bangup1", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup10Tempo159", "Bangup10Tempo159", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup11_7_743Tempo155", "Bangup11_7_743Tempo155", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup12_10_838Tempo155", "Bangup12_10_838Tempo155", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup13_15_486Tempo155", "Bangup13_15_486Tempo155", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup14_19_742Tempo155", "Bangup14_19_742Tempo155", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup15_31_561Tempo152", "Bangup15_31_561Tempo152", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup16_46_561Tempo152", "Bangup16_46_561Tempo152", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup2", "Bangup2", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup3", "Bangup3", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup4", "Bangup4", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup5", "Bangup5", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup6Tempo140", "Bangup6Tempo140", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup7Tempo143", "Bangup7Tempo143", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup8Tempo147", "Bangup8Tempo147", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Bangup9Tempo147", "Bangup9Tempo147", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_BigWinStinger", "BigWinStinger", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Amazing", "en_US_Amazing", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Awesome", "en_US_Awesome", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Excellent", "en_US_Excellent", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Fantastic", "en_US_Fantastic", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Impossible", "en_US_Impossible", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Inconceivable", "en_US_Inconceivable", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Incredible", "en_US_Incredible", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Magnificent", "en_US_Magnificent", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Outstanding", "en_US_Outstanding", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Terrific", "en_US_Terrific", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_en_US_Unbelievable", "en_US_Unbelievable", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_FireworksSequence", "FireworksSequence", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_GPlus2ProgressiveHit", "GPlus2ProgressiveHit", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_MegaWinStinger", "MegaWinStinger", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_REVISEDBigWinwFX", "REVISEDBigWinwFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_REVISEDMegaWinwFX", "REVISEDMegaWinwFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_REVISEDSuperWinwFX", "REVISEDSuperWinwFX", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_StartButton", "StartButton", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Stinger11to14", "Stinger11to14", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Stinger15", "Stinger15", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Stinger16", "Stinger16", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_Stinger2to10", "Stinger2to10", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_SuperWinStinger", "SuperWinStinger", AssetType.Audio));
            assetConfig.AddFileToLoad(new AssetData("SND_TrophyAward1", "TrophyAward1", AssetType.Audio));
            
            // The config only takes part in loading once it is in assetConfigs; without this line
            // none of the keys above would be registered through this map.
            assetConfigs.Add(assetConfig);
        }
        

        /// <summary>
        /// Runs the base initialization first, then turns every key registered in InitAssetConfigs
        /// into a sample handle.
        /// </summary>
        protected override void InitializeAssets()
        {
            base.InitializeAssets();
            // Filled in numeric order rather than the alphabetical load order, so the index
            // follows the bangup number: index 0 is Bangup1 and index 15 is
            // Bangup16_46_561Tempo152.
            this.pSamples_Bangup[0] = base.GetPhantomSample("SND_Bangup1");
            this.pSamples_Bangup[1] = base.GetPhantomSample("SND_Bangup2");
            this.pSamples_Bangup[2] = base.GetPhantomSample("SND_Bangup3");
            this.pSamples_Bangup[3] = base.GetPhantomSample("SND_Bangup4");
            this.pSamples_Bangup[4] = base.GetPhantomSample("SND_Bangup5");
            this.pSamples_Bangup[5] = base.GetPhantomSample("SND_Bangup6Tempo140");
            this.pSamples_Bangup[6] = base.GetPhantomSample("SND_Bangup7Tempo143");
            this.pSamples_Bangup[7] = base.GetPhantomSample("SND_Bangup8Tempo147");
            this.pSamples_Bangup[8] = base.GetPhantomSample("SND_Bangup9Tempo147");
            this.pSamples_Bangup[9] = base.GetPhantomSample("SND_Bangup10Tempo159");
            this.pSamples_Bangup[10] = base.GetPhantomSample("SND_Bangup11_7_743Tempo155");
            this.pSamples_Bangup[11] = base.GetPhantomSample("SND_Bangup12_10_838Tempo155");
            this.pSamples_Bangup[12] = base.GetPhantomSample("SND_Bangup13_15_486Tempo155");
            this.pSamples_Bangup[13] = base.GetPhantomSample("SND_Bangup14_19_742Tempo155");
            this.pSamples_Bangup[14] = base.GetPhantomSample("SND_Bangup15_31_561Tempo152");
            this.pSamples_Bangup[15] = base.GetPhantomSample("SND_Bangup16_46_561Tempo152");
            // Slot 0 is set to null explicitly. Index i stands for stinger number i+1, so slots 1
            // to 9 (numbers 2 to 10) all point at the 2to10 clip.
            this.pSamples_Stinger[0] = null;
            this.pSamples_Stinger[1] = base.GetPhantomSample("SND_Stinger2to10");
            this.pSamples_Stinger[2] = base.GetPhantomSample("SND_Stinger2to10");
            this.pSamples_Stinger[3] = base.GetPhantomSample("SND_Stinger2to10");
            this.pSamples_Stinger[4] = base.GetPhantomSample("SND_Stinger2to10");
            this.pSamples_Stinger[5] = base.GetPhantomSample("SND_Stinger2to10");
            this.pSamples_Stinger[6] = base.GetPhantomSample("SND_Stinger2to10");
            this.pSamples_Stinger[7] = base.GetPhantomSample("SND_Stinger2to10");
            this.pSamples_Stinger[8] = base.GetPhantomSample("SND_Stinger2to10");
            this.pSamples_Stinger[9] = base.GetPhantomSample("SND_Stinger2to10");
            // Indexes 10 to 13 stand for numbers 11 to 14 and share one clip; for example, index
            // 12 is number 13, which falls in 11to14. Indexes 14 and 15 each get a clip of their
            // own.
            this.pSamples_Stinger[10] = base.GetPhantomSample("SND_Stinger11to14");
            this.pSamples_Stinger[11] = base.GetPhantomSample("SND_Stinger11to14");
            this.pSamples_Stinger[12] = base.GetPhantomSample("SND_Stinger11to14");
            this.pSamples_Stinger[13] = base.GetPhantomSample("SND_Stinger11to14");
            this.pSamples_Stinger[14] = base.GetPhantomSample("SND_Stinger15");
            this.pSamples_Stinger[15] = base.GetPhantomSample("SND_Stinger16");
            // Same alphabetical order as the load list, so every index from 0 to 10 is filled.
            this.pSamples_Exclamations[0] = base.GetPhantomSample("SND_en_US_Amazing");
            this.pSamples_Exclamations[1] = base.GetPhantomSample("SND_en_US_Awesome");
            this.pSamples_Exclamations[2] = base.GetPhantomSample("SND_en_US_Excellent");
            this.pSamples_Exclamations[3] = base.GetPhantomSample("SND_en_US_Fantastic");
            this.pSamples_Exclamations[4] = base.GetPhantomSample("SND_en_US_Impossible");
            this.pSamples_Exclamations[5] = base.GetPhantomSample("SND_en_US_Inconceivable");
            this.pSamples_Exclamations[6] = base.GetPhantomSample("SND_en_US_Incredible");
            this.pSamples_Exclamations[7] = base.GetPhantomSample("SND_en_US_Magnificent");
            this.pSamples_Exclamations[8] = base.GetPhantomSample("SND_en_US_Outstanding");
            this.pSamples_Exclamations[9] = base.GetPhantomSample("SND_en_US_Terrific");
            this.pSamples_Exclamations[10] = base.GetPhantomSample("SND_en_US_Unbelievable");
            // The REVISED...wFX clips back the plain BigWin, MegaWin and SuperWin fields, while
            // the three stinger fields take the separate *Stinger clips.
            this.pSample_BigWinStinger = base.GetPhantomSample("SND_BigWinStinger");
            this.pSample_AnticipationTwo = base.GetPhantomSample("SND_Anticipationv2");
            this.pSample_AnticipationLanding = base.GetPhantomSample("SND_Anticipation_Landing");
            this.pSample_ProgressiveHit = base.GetPhantomSample("SND_GPlus2ProgressiveHit");
            this.pSample_MegaWinStinger = base.GetPhantomSample("SND_MegaWinStinger");
            this.pSample_BigWin = base.GetPhantomSample("SND_REVISEDBigWinwFX");
            this.pSample_MegaWin = base.GetPhantomSample("SND_REVISEDMegaWinwFX");
            this.pSample_SuperWin = base.GetPhantomSample("SND_REVISEDSuperWinwFX");
            this.pSample_StartButton = base.GetPhantomSample("SND_StartButton");
            this.pSample_SuperWinStinger = base.GetPhantomSample("SND_SuperWinStinger");
            this.pSample_TrophyAward = base.GetPhantomSample("SND_TrophyAward1");
            this.pSample_Fireworks = base.GetPhantomSample("SND_FireworksSequence");
        }
    }
}
