/*
 * Shows the player's level, XP progress, credits and a hot-offer countdown at the top of the
 * lobby. Start fills these values and subscribes to server events. Credit-change events refresh
 * the display, and OnDestroy removes the same listener. The hot-offer coroutine starts only when
 * none is running and clears its own handle when it ends, so a later refresh can start a new one.
 */
using System.Collections;
using System.Collections.Generic;
using RENNOTIA.Foundation.Slot;
using Solmevio;
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA.Foundation.P4F.Lobby {
	public class TopBar : MonoBehaviour {

		[Header("UI Elements")]
		public Text xpText;
		public Text levelNumberText;
		public RectTransform progressBar;
		public Text creditsText;
		public Button settingsButton;
		public Button buyCreditsButton;
		public Button hotOfferButton;
		public Text hotOfferTimeText;
		public Button debugButton;

		[Header("Prefabs")]
		[SerializeField] protected Play4FunSettings p4fSettings;
		[SerializeField] protected Play4FunBuyCredits p4fBuyCredits;

		private Coroutine updateHotOfferCoroutine;

		#region Start / Update

		void Start () {
			HotOfferManager.ShowHotOfferIfActive(false);

			UpdatePlayerInfo();

			SlotEventDispatcher.AddSlotEventListener(SlotEventTypes.SERVER_EVENT, HandleServerEvent);

			if (Debug.isDebugBuild) {
				debugButton.gameObject.SetActive(true);
			}
		}
		public void OnDestroy() {
			SlotEventDispatcher.RemoveSlotEventListener(SlotEventTypes.SERVER_EVENT, HandleServerEvent);
		}

		void HandleServerEvent (SlotEvent e) {
			// The cast assumes that every SERVER_EVENT delivered here is a SlotEventServerEvent.
			SlotEventServerEvent serverEvent = (SlotEventServerEvent) e;
			if (serverEvent.serverEvent == ServerEventType.CREDITS_CHANGE) {
				UpdatePlayerInfo();
			}
		}

		void UpdatePlayerInfo () {
			levelNumberText.text = PlayerInfo.Level.ToString();

			// When text is already showing, the credits animate from the displayed text to the new
			// total. On the first fill the text is empty, so it is set directly.
			if (creditsText.text.Length > 0) {
				NumericalTextAccumulator.Create(creditsText, creditsText.text, PlayerInfo.Credits, true);
			} else {
				creditsText.text = StringUtils.FormatCreditsString(PlayerInfo.Credits);
			}

			UpdateXPBar();

			if (updateHotOfferCoroutine == null) {
				updateHotOfferCoroutine = StartCoroutine(UpdateHotOfferTimeRoutine());
			}
		}

		void UpdateXPBar () {
			xpText.text = PlayerInfo.XPLevelRelative.ToString("n0");
			levelNumberText.text = PlayerInfo.Level.ToString();

			// With XpPercentage at 0.25 and a bar 400 wide, the bar shifts 100 units right.
			float barPosition = (PlayerInfo.XpPercentage *  progressBar.rect.width);
	        progressBar.anchoredPosition = new Vector2(barPosition, 0);
		}

		IEnumerator UpdateHotOfferTimeRoutine () {
			Timer timer = new Timer(HotOfferManager.MillisRemaining);
			hotOfferButton.gameObject.SetActive(true);
			hotOfferTimeText.text = timer.ShortFormString();

			// The countdown stops when the timer runs out or the offer stops being active,
			// whichever comes first.
			while (!timer.IsDone && HotOfferManager.IsOfferActive) {
				if (timer.DisplaySecondsChanged) {
					hotOfferTimeText.text = timer.ShortFormString();
				}
				yield return null;
			}

			hotOfferButton.gameObject.SetActive(false);
			// Clearing the handle lets the next UpdatePlayerInfo start a fresh countdown.
			updateHotOfferCoroutine = null;
		}

		#endregion

		#region Buy Credits

		public void ShowPlay4FunSettings() {
			Play4FunSettings.Show(p4fSettings);
		}

		public void ShowPlay4FunBuyCredits() {

			Play4FunBuyCredits.Show(BuyCreditsDisplayReason.STANDARD, null);
		}

		#endregion

		public void ShowDebugModal() {
			DebugModal.Show();
		}

		public void ExitLobbyButtonPressed() {
			PerformanceTracking.TrackEvent("Lobby: exitLobbyButtonPressed.");
			Play4FunRestart.ResetToStartup();
		}

		public void HotOfferButtonPressed() {
			PerformanceTracking.TrackEvent("Lobby: HotOfferButtonPressed.");
			HotOfferManager.ShowHotOfferIfActive(true);
		}
	}
}
