// Google AdMob SDK (GoogleMobileAds.Api interstitials): a plain stand-in, no ad service is rebuilt.
// An ad loads only while the network is reachable; showing it closes it at once.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        AdRequest() { }

        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded, destroyed;

        public event EventHandler<EventArgs> OnAdClosed;

        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }

        public void LoadAd(AdRequest request)
        {
            bool online = Application.internetReachability != NetworkReachability.NotReachable;
            loaded = !destroyed && online;
            Console.WriteLine("[AdMob] load interstitial " + adUnitId + (loaded ? ": loaded" : destroyed ? ": destroyed" : ": no network"));
        }

        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded)
            {
                Console.WriteLine("[AdMob] show interstitial " + adUnitId + ": not loaded");
                return;
            }
            loaded = false;
            Console.WriteLine("[AdMob] show interstitial " + adUnitId);
            // The close comes as from the native side: an exception in a handler is logged, not passed on.
            try { if (OnAdClosed != null) OnAdClosed(this, EventArgs.Empty); }
            catch (Exception e) { Debug.LogException(e); }
        }

        public void Destroy()
        {
            destroyed = true;
            loaded = false;
            Console.WriteLine("[AdMob] destroy interstitial " + adUnitId);
        }
    }
}
