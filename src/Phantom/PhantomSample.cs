using UnityEngine;

namespace RENNOTIA.Foundation
{
	/// <summary>
	/// A sound, played through an audio source of its own. Without a clip it stays silent.
	/// </summary>
	public class PhantomSample
	{
		/// <summary>
		/// With the new sound functionality, playing a sample that is still playing starts it over;
		/// without it, that call leaves the sound playing on.
		/// </summary>
		public bool bUseNewSoundFunctionality;

		private readonly AudioClip pClip;
		private AudioSource pSource;

		public PhantomSample()
		{
		}

		public PhantomSample(AudioClip pClip)
		{
			this.pClip = pClip;
		}

		public void Play()
		{
			Play(false);
		}

		public void Play(bool bLoop)
		{
			if (pClip == null || (IsPlaying() && !bUseNewSoundFunctionality))
			{
				return;
			}
			if (pSource == null)
			{
				// A scene load takes the source with it, so it is made again when needed.
				pSource = new GameObject("PhantomSample " + pClip.name).AddComponent<AudioSource>();
				pSource.clip = pClip;
			}
			pSource.loop = bLoop;
			pSource.Play();
		}

		public void Stop()
		{
			if (pSource != null)
			{
				pSource.Stop();
			}
		}

		public bool IsPlaying()
		{
			return pSource != null && pSource.isPlaying;
		}

		/// <summary>
		/// Length in milliseconds, as the queued times are.
		/// </summary>
		public float GetSampleLength()
		{
			return pClip == null ? 0 : pClip.length * 1000.0f;
		}
	}
}
