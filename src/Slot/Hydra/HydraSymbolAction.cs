namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A timed change to a symbol (times in milliseconds on PhantomUtil.PhantomGetTimeMS): it fires
	/// at its start time, updates while its duration runs, and then ends.
	/// </summary>
	public abstract class HydraSymbolAction
	{
		protected float fStartTime;
		protected float fDuration;

		private bool bFired;

		protected HydraSymbolAction(float fStartTime, float fDuration)
		{
			this.fStartTime = fStartTime;
			this.fDuration = fDuration;
		}

		protected abstract void FireAction(HydraSymbol pParent);

		protected abstract void UpdateAction(HydraSymbol pParent);

		protected abstract void EndAction(HydraSymbol pParent);

		/// <summary>
		/// Runs what is due at fTime; true once the action has ended.
		/// </summary>
		public bool Update(HydraSymbol pParent, float fTime)
		{
			if (fTime < fStartTime)
			{
				return false;
			}
			if (!bFired)
			{
				bFired = true;
				FireAction(pParent);
			}
			if (fTime < fStartTime + fDuration)
			{
				UpdateAction(pParent);
				return false;
			}
			EndAction(pParent);
			return true;
		}
	}
}
