using UnityEngine;

namespace RENNOTIA.Foundation.Slot.Hydra
{
	/// <summary>
	/// A button drawn at its mid point: texture 0 up, 1 under the mouse (with mouse-overs on),
	/// 2 pressed and 3 disabled, falling back to 0 when one is missing. A click inside its rect
	/// while it is enabled plays its click sound and hands its handler an event with its id.
	/// </summary>
	public class HydraPhantomButton
	{
		public ButtonEventHandler buttonEventHandler;

		private PhantomRect pRect_MouseOver;
		private PhantomPoint pPoint_Mid;
		private readonly PhantomTexture[] pTextures;
		private bool bEnabled = true;
		private int iEventID;
		private string sControlName;
		private PhantomSample pSample_Click;

		public HydraPhantomButton(PhantomRect rect, PhantomPoint midPoint, PhantomTexture tex0, PhantomTexture tex1, PhantomTexture tex2, PhantomTexture tex3)
		{
			pRect_MouseOver = rect;
			pPoint_Mid = midPoint;
			pTextures = new PhantomTexture[] { tex0, tex1, tex2, tex3 };
		}

		public void SetEventID(int id)
		{
			iEventID = id;
		}

		public void SetMORect(PhantomRect rect)
		{
			pRect_MouseOver = rect;
		}

		public void SetMidPosition(PhantomPoint point)
		{
			pPoint_Mid = point;
		}

		public void SetEnabled(bool enabled)
		{
			bEnabled = enabled;
		}

		/// <summary>
		/// The name the dashboard knows the button by.
		/// </summary>
		public void SetControlName(string name)
		{
			sControlName = name;
		}

		public void SetClickSound(PhantomSample sample)
		{
			pSample_Click = sample;
		}

		/// <summary>
		/// Handles this frame's click; true when it pressed the button.
		/// </summary>
		public bool Update()
		{
			if (!bEnabled || !Input.GetMouseButtonDown(0) || !pRect_MouseOver.Contains(GetClickPoint()))
			{
				return false;
			}
			if (pSample_Click != null)
			{
				pSample_Click.Play();
			}
			if (buttonEventHandler != null)
			{
				ButtonEvent e = new ButtonEvent();
				e.eventID = iEventID;
				buttonEventHandler(e);
			}
			return true;
		}

		public void Draw()
		{
			int iState = 0;
			if (!bEnabled)
			{
				iState = 3;
			}
			else if (Input.GetMouseButton(0) && pRect_MouseOver.Contains(GetClickPoint()))
			{
				iState = 2;
			}
			else if (HydraReelSlotGame.CONFIG_UsingMouseOvers && pRect_MouseOver.Contains(GetClickPoint()))
			{
				iState = 1;
			}
			PhantomTexture pTexture = pTextures[iState] ?? pTextures[0];
			if (pTexture != null)
			{
				pTexture.Draw(pPoint_Mid, 1.0f, 1.0f, 1.0f, false, null, null);
			}
		}

		/// <summary>
		/// The mouse in view units, 0 to 1 across the view from its top left; Unity gives it in
		/// pixels from the bottom left.
		/// </summary>
		public static PhantomPoint GetClickPoint()
		{
			return new PhantomPoint(Input.mousePosition.x / Screen.width, 1.0f - Input.mousePosition.y / Screen.height);
		}
	}
}
