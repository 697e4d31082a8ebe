/*
 * Shows Unity Ads only when no ad-removal purchase is stored. StartAD reads the ADStatus
 * preference once and initializes the SDK. Showad then starts a coroutine that polls until
 * initialization finishes and shows an ad if one is ready.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public class ADUnity : MonoBehaviour
{
    string gameId = "YOUR_UNITY_ADS_GAME_ID";

    /// <summary>
    /// Cached by StartAD and still 0 until it runs, so calling Showad without StartAD treats ads as
    /// enabled. Status 1 (permanent) and 2 (one week) both suppress ads.
    /// </summary>
    int ADStatus;

    public void StartAD()
    {
        ADStatus = PlayerPrefs.GetInt("ADStatus", 0);
        if (ADStatus == 0 && Advertisement.isSupported)
        {
            Advertisement.Initialize(gameId, true);
        }
    }
    public void Showad()
    {
        if (ADStatus == 0 && Advertisement.isSupported)
        {
            StartCoroutine(LogWhenUnityAdsIsInitialized());
        }
    }

    IEnumerator LogWhenUnityAdsIsInitialized()
    {
        //显示广告
        do
        {
            // Waits at least one 0.1 s interval, even when the SDK is already initialized.
            yield return new WaitForSeconds(0.1f);
        } while (!Advertisement.isInitialized);

        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
        yield break;
    }

    
}
