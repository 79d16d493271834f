// Heyzap ads SDK (HeyzapAds, HZIncentivizedAd rewarded video): a plain stand-in, no ad service is rebuilt.
// A fetch answers a second later: a video is available if the network is reachable then, else
// "fetch_failed"; a shown video completes on a later frame.
using System;
using System.Collections;
using UnityEngine;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;

        public static void Start(string publisherId, int options) { Console.WriteLine("[Heyzap] start " + publisherId); }
        public static void ShowMediationTestSuite() { Console.WriteLine("[Heyzap] show mediation test suite"); }
    }

    public static class HZIncentivizedAd
    {
        public delegate void AdDisplayListener(string state, string tag);

        const string Tag = "default";
        static AdDisplayListener listener;
        static bool available, fetching;
        static Runner runner;

        // Runs the SDK's later callbacks on the engine's frame loop; kept across scene loads.
        sealed class Runner : MonoBehaviour { }

        public static void SetDisplayListener(AdDisplayListener displayListener)
        {
            listener = displayListener;
            Console.WriteLine("[Heyzap] set display listener");
        }

        public static bool IsAvailable() { return available; }

        public static void Fetch()
        {
            // A fetch still waiting dies with its runner (a reset engine); a new one may start.
            if (runner == null) fetching = false;
            if (available || fetching) return;
            fetching = true;
            Console.WriteLine("[Heyzap] fetch incentivized");
            Run(FetchLater());
        }

        // "show" at once; "incentivized_result_complete" then "hide" on the next frame.
        public static void Show()
        {
            if (!available)
            {
                Console.WriteLine("[Heyzap] show incentivized: not available");
                Tell("failed");
                return;
            }
            available = false;
            Console.WriteLine("[Heyzap] show incentivized");
            Tell("show");
            Run(FinishLater());
        }

        static IEnumerator FetchLater()
        {
            yield return new WaitForSecondsRealtime(1f);
            fetching = false;
            available = Application.internetReachability != NetworkReachability.NotReachable;
            Console.WriteLine("[Heyzap] fetch incentivized: " + (available ? "available" : "failed"));
            Tell(available ? "available" : "fetch_failed");
        }

        static IEnumerator FinishLater()
        {
            yield return null;
            Tell("incentivized_result_complete");
            Tell("hide");
        }

        // Each callback comes on its own, as from the native side: an exception is logged, not passed on.
        static void Tell(string state)
        {
            if (listener == null) return;
            try { listener(state, Tag); }
            catch (Exception e) { Debug.LogException(e); }
        }

        static void Run(IEnumerator routine)
        {
            if (runner == null)
            {
                GameObject go = new GameObject("HeyzapRunner");
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<Runner>();
            }
            runner.StartCoroutine(routine);
        }
    }
}
