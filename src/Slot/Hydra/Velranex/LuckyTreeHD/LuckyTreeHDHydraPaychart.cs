/*
 * Paychart that uses sprites as pages and ignores the return-to-game button while the paychart is
 * disabled.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD
{
    public class LuckyTreeHDHydraPaychart : HydraPaychart
    {
        public LuckyTreeHDHydraPaychart()
        {
        }

        public override void AddPaychartPageSprite(PhantomSprite sprite)
        {
            this.pList_PayglassPageSprites.Add(sprite);
            // Points pSprite_Payglass back at the first page on every add, so the first sprite
            // added stays the one shown.
            this.pSprite_Payglass = this.pList_PayglassPageSprites[0];
            this.bUsingSpritesAsPages = true;
        }

        protected override void HandleReturnToGameButton(ButtonEvent e)
        {
            if (this.ePaychartState == PaychartState.PAYCHART_DISABLED) return;
            
            base.HandleReturnToGameButton(e);
        }
    }
}
