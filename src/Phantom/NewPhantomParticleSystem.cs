using UnityEngine;

namespace RENNOTIA.Foundation
{
	/// <summary>
	/// A particle emitter made from a particle prefab. It emits from Start until Kill, or, when it
	/// does not loop, for one burst of _BURST_DURATION milliseconds. The offset and clipping modes
	/// act on the prefab's particles; a clone keeps them.
	/// </summary>
	public class NewPhantomParticleSystem
	{
		private const float _BURST_DURATION = 1000.0f;

		private readonly GameObject pPrefab;
		private readonly Texture pTexture_Emitter;
		private bool bLoop;
		private bool bFullOffset;
		private bool bNewStyleClipping;
		private bool bEmitting;
		private float fStartTime;

		public NewPhantomParticleSystem(GameObject pPrefab)
		{
			this.pPrefab = pPrefab;
			pTexture_Emitter = new Texture2D(0, 0);
			pTexture_Emitter.name = pPrefab.name;
		}

		public NewPhantomParticleSystem Clone()
		{
			NewPhantomParticleSystem pClone = new NewPhantomParticleSystem(pPrefab);
			pClone.bLoop = bLoop;
			pClone.bFullOffset = bFullOffset;
			pClone.bNewStyleClipping = bNewStyleClipping;
			return pClone;
		}

		public void SetLoopFlag(bool loop)
		{
			bLoop = loop;
		}

		/// <summary>
		/// Particles are placed from the emitter's full position rather than from its sprite.
		/// </summary>
		public void ActivateFullOffset()
		{
			bFullOffset = true;
		}

		/// <summary>
		/// Particles are clipped by the view rather than by the emitter's sprite.
		/// </summary>
		public void ActivateNewStyleClipping()
		{
			bNewStyleClipping = true;
		}

		public void Start(float fTime)
		{
			bEmitting = true;
			fStartTime = fTime;
		}

		public void Kill()
		{
			bEmitting = false;
		}

		public void Update(float fTime)
		{
			if (bEmitting && !bLoop && fTime - fStartTime >= _BURST_DURATION)
			{
				bEmitting = false;
			}
		}

		/// <summary>
		/// Hands the emitter to the graphics layer while it emits, as a point at its position.
		/// </summary>
		public void Draw(PhantomPoint pPoint_Mid, float fFade)
		{
			if (bEmitting)
			{
				Rect screenRect = new Rect(pPoint_Mid.x * Screen.width, pPoint_Mid.y * Screen.height, 0, 0);
				Graphics.DrawTexture(screenRect, pTexture_Emitter, new Rect(0, 0, 1, 1), 0, 0, 0, 0, new Color(1, 1, 1, fFade));
			}
		}
	}
}
