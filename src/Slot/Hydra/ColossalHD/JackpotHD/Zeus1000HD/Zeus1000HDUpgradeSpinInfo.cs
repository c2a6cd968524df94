/*
 * Carries one upgraded spin's data: the reel set, the stop positions and the count of added Zeus
 * symbols.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.ColossalHD.JackpotHD.Zeus1000HD
{
    public class Zeus1000HDUpgradeSpinInfo
    {
        public int[][] iUpgradedReelSet;
        public int[] iUpgradedReelStops;

        public int iZeusAddedCount;

        public Zeus1000HDUpgradeSpinInfo(int[][] iReelSet, int[] iStops, int iZeusAdded)
        {
            // The arrays are stored by reference, so later changes by the caller show through.
            iUpgradedReelSet = iReelSet;
            iUpgradedReelStops = iStops;
            iZeusAddedCount = iZeusAdded;
        }
    }
}
