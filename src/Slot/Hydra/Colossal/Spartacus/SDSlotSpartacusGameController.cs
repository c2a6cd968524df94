/*
 * Unity component that needs a SpartacusSlotGame on the same object and gives that slot the
 * Spartacus math model once base Awake has run.
 */
using RENNOTIA.Foundation.Slot.Hydra;

using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Colossal.Spartacus
{
	[RequireComponent( typeof( SpartacusSlotGame ) )]
	public class SDSlotSpartacusGameController : SGSlotGameController<SpartacusSlotGame>
	{
		public SDSlotSpartacusGameController()
		{
		}

		protected override void Awake()
		{
			base.Awake();

			Slot.mathModel = new SpartacusMathClass();
		}
	}
}
