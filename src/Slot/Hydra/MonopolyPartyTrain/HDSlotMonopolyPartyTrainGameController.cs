/*
 * Unity controller for the Monopoly Party Train slot game, which must share its object with the
 * game component. Awake runs the base setup first, then turns off the in-game dashboard and lets
 * the dashboard control paycharts.
 */
namespace RENNOTIA.Foundation.Slot.Hydra.MonopolyPartyTrain
{
    using UnityEngine;

    [RequireComponent(typeof(MonopolyPartyTrainSlotGame))]
    public class HDSlotMonopolyPartyTrainGameController : SGSlotGameController<MonopolyPartyTrainSlotGame>
    {
        public HDSlotMonopolyPartyTrainGameController()
        {
        }
        
        protected override void Awake()
        {
            base.Awake();
            HydraReelSlotGame.CONFIG_UsingInGameDashboard = false;
            HydraReelSlotGame.CONFIG_DashboardControlsPaycharts = true;
        }
    }
}
