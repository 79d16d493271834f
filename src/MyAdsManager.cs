/*
 * Shows an AdMob interstitial between levels and a Heyzap incentivized video on request, and pays
 * out the reward when a video completes. _Start reads the "ads" preference, keeps the object alive
 * across scenes and runs StartIE. StartIE loads the first interstitial, starts Heyzap if the
 * network is reachable, then installs the display listener. The onProcess flag is shared by the
 * two show methods, ShowADIE and the listener, and blocks a second video request while one is in
 * progress. forUnlock records which show method started the video, and the listener uses it to
 * pick who gets the reward.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
using Heyzap;

public class MyAdsManager : MonoBehaviour
{

    /// <summary>
    /// True only when the "ads" preference equals 1; ShowAd reads it to decide whether an
    /// interstitial may appear.
    /// </summary>
    public static bool showAds;
    InterstitialAd interstitial;
    AdRequest request;
    /// <summary>
    /// Set while a rewarded video is showing or being polled for; while true, both rewarded show
    /// methods do nothing.
    /// </summary>
    bool onProcess;
    /// <summary>
    /// True once HeyzapAds.Start has been called, either in StartIE or lazily by a show method when
    /// StartIE found no network.
    /// </summary>
    bool initialized;
    /// <summary>
    /// True when ShowRewardedVideo started the video and false for ShowRewardedVideo2; the
    /// completion branch of the listener reads it to route the reward.
    /// </summary>
    bool forUnlock = false;

    public void _Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so ads stay off until "ads" has been
        // stored as 1.
        if (PlayerPrefs.GetInt("ads") == 1)
        {
            showAds = true;
        }
        else
        {
            showAds = false;
        }

        // Keeps the manager and its loaded interstitial alive across level loads, so ShowAd can be
        // called from any scene.
        DontDestroyOnLoad(gameObject);

        StartCoroutine(StartIE());
    }

    /// <summary>
    /// Builds a new InterstitialAd each call, hooks the close handler before loading, and starts
    /// the load; ShowInterstitial shows it only once IsLoaded reports true.
    /// </summary>
    void RequestInterstitial()
    {
        string adUnitId = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
        interstitial = new InterstitialAd(adUnitId);
        request = new AdRequest.Builder().Build();

        interstitial.OnAdClosed += Interstitial_OnAdClosed;
        interstitial.LoadAd(request);

    }

    /// <summary>
    /// Destroys the ad that was just closed and loads a replacement, so the next ShowInterstitial
    /// has a fresh ad to show.
    /// </summary>
    void Interstitial_OnAdClosed(object sender, System.EventArgs e)
    {
        interstitial.Destroy();

        RequestInterstitial();
    }

    IEnumerator StartIE()
    {
        RequestInterstitial();

        yield return new WaitForSeconds(1f);

        // When offline, initialized stays false and the show methods start Heyzap themselves on
        // the first request made with a connection.
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);

            HZIncentivizedAd.Fetch();

            initialized = true;
        }

        yield return new WaitForSeconds(0f);

        // The listener is installed even when Heyzap was not started here, so a later lazy start
        // still reports its events to it.
        RewardedVideoListener();
    }

    /// <summary>
    /// Registers one delegate that turns Heyzap's state strings into updates to onProcess, the
    /// global audio pause, refetches and reward calls.
    /// </summary>
    void RewardedVideoListener()
    {
        HZIncentivizedAd.AdDisplayListener listener = delegate (string adState, string adTag)
        {
            // "show" marks a video as in progress; "hide" and "failed" below clear the mark so a
            // new request can be made.
            if (adState.Equals("show"))
            {
                onProcess = true;
            }

            if (adState.Equals("hide"))
            {
                onProcess = false;
            }

            if (adState.Equals("failed"))
            {
                onProcess = false;
            }

            if (adState.Equals("available"))
            {

            }

            // A failed fetch is retried at once, so a video is kept on order for the next
            // IsAvailable check.
            if (adState.Equals("fetch_failed"))
            {
                HZIncentivizedAd.Fetch();
            }

            // Pauses all game audio while the ad plays sound and resumes it on "audio_finished".
            if (adState.Equals("audio_starting"))
            {
                AudioListener.pause = true;
            }

            if (adState.Equals("audio_finished"))
            {
                AudioListener.pause = false;
            }

            // On a completed video the next one is fetched, then the reward goes to
            // GameManager.VideoCompleten when ShowRewardedVideo started it, or to the first
            // CheckPoint found when ShowRewardedVideo2 did.
            if (adState.Equals("incentivized_result_complete"))
            {
                HZIncentivizedAd.Fetch();

                if (forUnlock == true)
                {
                    GameManager.Instance.VideoCompleten();
                }
                else
                {
                    FindObjectOfType<CheckPoint>().VideoComplete();
                }

                onProcess = false;
            }

            // An unfinished video gives no reward; it only refetches and frees onProcess.
            if (adState.Equals("incentivized_result_incomplete"))
            {
                HZIncentivizedAd.Fetch();

                onProcess = false;
            }
        };

        HZIncentivizedAd.SetDisplayListener(listener);
    }

    void Update()
    {
    }

    public void ShowTestServices()
    {
        HeyzapAds.ShowMediationTestSuite();
    }

    /// <summary>
    /// Does nothing if the ad has not finished loading; interstitial is null until StartIE has
    /// called RequestInterstitial.
    /// </summary>
    public void ShowInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

    /// <summary>
    /// Returns false only when not busy and the network is unreachable; it returns true when busy,
    /// when a video was shown, and when only a fetch or a Heyzap start was issued. Unlike
    /// ShowRewardedVideo it does not wait for a video, so nothing plays until the caller asks
    /// again.
    /// </summary>
    public bool ShowRewardedVideo2()
    {
        if (onProcess != true)
        {
            forUnlock = false;

            if (Application.internetReachability != NetworkReachability.NotReachable)
            {
                if (initialized == true)
                {
                    if (HZIncentivizedAd.IsAvailable())
                    {
                        onProcess = true;

                        HZIncentivizedAd.Show();
                    }
                    else
                    {
                        HZIncentivizedAd.Fetch();
                    }
                }
                else
                {
                    HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);

                    initialized = true;

                    HZIncentivizedAd.Fetch();
                }
            }
            else
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Reports connectivity to GameManager through noWifi, and when no video is ready it fetches
    /// one and starts ShowADIE to show it once it arrives.
    /// </summary>
    public void ShowRewardedVideo()
    {
        if (onProcess != true)
        {
            forUnlock = true;

            if (Application.internetReachability != NetworkReachability.NotReachable)
            {
                GameManager.Instance.noWifi(false);

                if (initialized == true)
                {
                    if (HZIncentivizedAd.IsAvailable())
                    {
                        onProcess = true;

                        HZIncentivizedAd.Show();
                    }
                    else
                    {
                        HZIncentivizedAd.Fetch();

                        StartCoroutine(ShowADIE());
                    }
                }
                else
                {
                    HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);

                    initialized = true;

                    HZIncentivizedAd.Fetch();

                    StartCoroutine(ShowADIE());
                }
            }
            else
            {
                GameManager.Instance.noWifi(true);
            }
        }
    }

    /// <summary>
    /// Shows the loading state and polls Heyzap once per second. counter is raised before each wait
    /// and the loop runs while it is below 16, so there are at most 16 checks, about 16 seconds. It
    /// stops at the first check where a video is available. If none arrives,
    /// GameManager.noAdAvailable is called. onProcess is cleared at the end in both cases, leaving
    /// later state to the listener's events.
    /// </summary>
    IEnumerator ShowADIE()
    {
        GameManager.Instance.Loading(true);

        onProcess = true;

        bool showed = false;

        int counter = 0;

        do
        {
            counter++;

            yield return new WaitForSeconds(1f);

            if (HZIncentivizedAd.IsAvailable())
            {
                showed = true;

                HZIncentivizedAd.Show();
            }

            if (showed == true)
            {
                break;
            }
        }while(counter < 16);

        if(showed==false)
        {
            GameManager.Instance.noAdAvailable();
        }

        onProcess = false;

        GameManager.Instance.Loading(false);
    }

    /// <summary>
    /// Maps the finished level to a showType. Levels 5, 9, 13, 18, 22, 26, 30, 35, 39, 43, 47, 50
    /// and 53 map to 1; every other level in 1–55, and any level outside that range, keeps 0.
    /// </summary>
    public void ShowAd(int lvl)
    {
        if (showAds == true)
        {
            int showType = 0;

            switch (lvl)
            {
                case 1:
                    showType = 0;
                    break;
                case 2:
                    showType = 0;
                    break;
                case 3:
                    showType = 0;
                    break;
                case 4:
                    showType = 0;
                    break;
        case 5:
                    showType = 1;
                    break;
                case 6:
                    showType = 0;
                    break;
                case 7:
                    showType = 0;
                    break;
                case 8:
                    showType = 0;
                    break;
                case 9:
                    showType = 1;
                    break;
                case 10:
                    showType = 0;
                    break;
                case 11:
                    showType = 0;
                    break;
                case 12:
                    showType = 0;
                    break;
                case 13:
                    showType = 1;
                    break;
                case 14:
                    showType = 0;
                    break;
                case 15:
                    showType = 0;
                    break;
                case 16:
                    showType = 0;
                    break;
                case 17:
                    showType = 0;
                    break;
                case 18:
                    showType = 1;
                    break;
                case 19:
                    showType = 0;
                    break;
                case 20:
                    showType = 0;
                    break;
                case 21:
                    showType = 0;
                    break;
                case 22:
                    showType = 1;
                    break;
                case 23:
                    showType = 0;
                    break;
                case 24:
                    showType = 0;
                    break;
                case 25:
                    showType = 0;
                    break;
                case 26:
                    showType = 1;
                    break;
                case 27:
                    showType = 0;
                    break;
                case 28:
                    showType = 0;
                    break;
                case 29:
                    showType = 0;
                    break;
                case 30:
                    showType = 1;
                    break;
                case 31:
                    showType = 0;
                    break;
                case 32:
                    showType = 0;
                    break;
                case 33:
                    showType = 0;
                    break;
                case 34:
                    showType = 0;
                    break;
                case 35:
                    showType = 1;
                    break;
                case 36:
                    showType = 0;
                    break;
                case 37:
                    showType = 0;
                    break;
                case 38:
                    showType = 0;
                    break;
                case 39:
                    showType = 1;
                    break;
                case 40:
                    showType = 0;
                    break;
                case 41:
                    showType = 0;
                    break;
                case 42:
                    showType = 0;
                    break;
                case 43:
                    showType = 1;
                    break;
                case 44:
                    showType = 0;
                    break;
                case 45:
                    showType = 0;
                    break;
                case 46:
                    showType = 0;
                    break;
                case 47:
                    showType = 1;
                    break;
                case 48:
                    showType = 0;
                    break;
                case 49:
                    showType = 0;
                    break;
                case 50:
                    showType = 1;
                    break;
                case 51:
                    showType = 0;
                    break;
                case 52:
                    showType = 0;
                    break;
                case 53:
                    showType = 1;
                    break;
                case 54:
                    showType = 0;
                    break;
                case 55:
                    showType = 0;
                    break;
                
            }

            // For showType 0 the game advances at once. For 1 the interstitial is shown if it is
            // loaded and GoNext is called with 1f: ShowAd(9) takes this path, while ShowAd(10)
            // calls GoNext() directly.
            switch (showType)
            {
                case 0:

                    GameManager.Instance.GoNext();

                    break;
                case 1:

                    ShowInterstitial();

                    GameManager.Instance.GoNext(1f);

                    break;
                case 2:

                    ShowInterstitial();

                    GameManager.Instance.GoNext(1f);

                    break;
                case 3:

                    ShowRewardedVideo();

                    GameManager.Instance.GoNext(1f);

                    break;
            }
        }
        else
        {
            // With ads off, every level advances immediately with no ad request.
            GameManager.Instance.GoNext();
        }
    }

    public void Purchase(string item)
    {
    }

    public void Refresh()
    {
    }

    public void Restore()
    {
    }

    public void onInitialized(bool status)
    {

    }
}
