/*
 * Awake runs the base controller setup first, then installs a new HotMoltenMoneyMathClass as the
 * slot's math model; RequireComponent keeps the game component attached.
 */
using UnityEngine;
using Object = UnityEngine.Object;
using RENNOTIA.Foundation.Slot.Hydra;

namespace RENNOTIA.Foundation.Slot.Hydra.Blade.ReelIntensity.HotMoltenMoney
{
	[RequireComponent(typeof(HotMoltenMoneySlotGame))]
    public class SDSlotHotMoltenMoneyGameController: SGSlotGameController<HotMoltenMoneySlotGame>
    {
		protected override void Awake()
		{
			base.Awake();
			Slot.mathModel = new HotMoltenMoneyMathClass();
		}			
    }
}
