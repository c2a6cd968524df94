using System;
using System.Collections;
using Solmevio;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

namespace RENNOTIA.Foundation.MC
{
    /// <summary>
    /// Starts the app: waits for the startup info, fetches the MC app config from the game server
    /// that it names and builds the MC screens. Also signs in to Play4Fun.
    /// </summary>
    public class StartupManager : Singleton<StartupManager>
    {
        private const string APP_CONFIG_PATH = "mc/appconfig/";
        private const string LOGIN_PATH = "p4f/login";
        private const string LOBBY_SCENE = "Lobby";

        private StartupInfo startupInfo;

        public void Start()
        {
            NativeStartupHelper.GetStartupInfo(OnStartupInfo, OnError);
        }


        /// <summary>
        /// Signs in with this install's id, fills CasinoInfo and PlayerInfo and loads the lobby
        /// </summary>
        public static void RunP4FLogin()
        {
            var request = UnityWebRequest.Post(Instance.startupInfo.serverUrl + LOGIN_PATH, "instance_id=" + Utils.InstanceId);
            Instance.StartCoroutine(Instance.Send<P4FLoginGoodResponse>(request, Instance.OnLogin));
        }


        private void OnStartupInfo(StartupInfo info)
        {
            startupInfo = info;
            PerformanceTracking.Initialize(info.appId);
            var request = UnityWebRequest.Get(info.serverUrl + APP_CONFIG_PATH + info.appId);
            StartCoroutine(Send<MCAppConfigGoodResponse>(request, ScreenController.InitMcUi));
        }


        /// <summary>
        /// Sends the request and hands the answer, read as T, to onSuccess
        /// </summary>
        private IEnumerator Send<T>(UnityWebRequest request, Action<T> onSuccess)
        {
            using (request)
            {
                yield return request.SendWebRequest();
                if (request.result == UnityWebRequest.Result.Success)
                {
                    JsonUtils.Deserialize<T>(request.downloadHandler.text, onSuccess, OnError);
                }
                else
                {
                    OnError(request.url + ": " + request.error);
                }
            }
        }


        private void OnLogin(P4FLoginGoodResponse login)
        {
            // The asset address may be given relative to the game server's
            CasinoInfo.AssetDataUrl = new Uri(new Uri(startupInfo.serverUrl), login.assetDataUrl).AbsoluteUri;
            CasinoInfo.AccountLinkingCredits = login.accountLinkingCredits;
            CasinoInfo.SettingsLoyaltyText = login.settingsLoyaltyText;
            CasinoInfo.HeaderAccountLink = login.headerAccountLink;
            CasinoInfo.SubheaderAccountLink = login.subheaderAccountLink;
            CasinoInfo.UsernameFieldName = login.usernameFieldName;
            CasinoInfo.PasswordFieldName = login.passwordFieldName;
            CasinoInfo.HeaderAccountInfo = login.headerAccountInfo;
            CasinoInfo.LoyaltyLinkingEnabled = login.loyaltyLinkingEnabled;
            CasinoInfo.LoyaltyEarningsToggle = login.loyaltyEarningsToggle;
            CasinoInfo.LoyaltyEarningsNagToggle = login.loyaltyEarningsNagToggle;
            CasinoInfo.LoyaltyLinkNagModalThreshold = login.loyaltyLinkNagModalThreshold;
            CasinoInfo.LoyaltyLinkNagText = login.loyaltyLinkNagText;
            CasinoInfo.LoyaltyPointsEarningNagThreshold = login.loyaltyPointsEarningNagThreshold;
            CasinoInfo.LoyaltyPointsEarningNagText = login.loyaltyPointsEarningNagText;
            PlayerInfo.Level = login.level;
            PlayerInfo.Credits = login.credits;
            SceneManager.LoadScene(LOBBY_SCENE);
        }


        private void OnError(string error)
        {
            Debug.LogError("Startup failed: " + error, this);
        }
    }
}
