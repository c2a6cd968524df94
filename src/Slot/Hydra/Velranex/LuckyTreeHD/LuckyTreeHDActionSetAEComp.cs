/*
 * A timed symbol action that, when fired, makes one given composition the symbol's animation, and
 * does nothing on update or end.
 */
using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra.Velranex.LuckyTreeHD
{
	public class LuckyTreeHDActionSetAEComp : HydraSymbolAction
	{		
		private AnimatingAEComposition	aeComp;

		public LuckyTreeHDActionSetAEComp(float fStartTime, AnimatingAEComposition aeComposition) : base(fStartTime, 0.0f)
		{
			aeComp = aeComposition;
		}

		//--------------------------------------
		override protected void FireAction(HydraSymbol pParent)
		{
			// Clearing first leaves the given composition as the symbol's only one, rather than
			// adding it to earlier ones.
			pParent.ClearListOfAECompsAsSymbolsAnimations();
			pParent.SetAECompAsSymbolAnimation(aeComp);
		}

		//--------------------------------------
		protected override void UpdateAction(HydraSymbol pParent)
		{
		}
		
		//--------------------------------------
		override protected void EndAction(HydraSymbol pParent)
		{
		}
	}
}
