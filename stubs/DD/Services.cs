// Stand-ins for the outside services that the maker's DD framework fronts and that cannot be had
// here: ads (DDAd), the app store (DDIap), native share (DDShare), store review (DDReview), the
// "more apps" page (DDMoreApps) and the native message box (DDMsg). They print what they were asked
// to show. The store answers every purchase as unpaid; only a test's own call may make it answer paid.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DD
{
    /// <summary>No ad network: a rewarded ad reports on the next frame that it was watched.</summary>
    public class DDAd
    {
        static DDAd sAd;
        const string NoAdKey = "DDAd_NoAd";

        public static DDAd sInstance => sAd ?? (sAd = new DDAd());

        /// <summary>Whether the no-ads purchase was recorded.</summary>
        public static bool IsNoAd() => PlayerPrefs.GetInt(NoAdKey) == 1;

        public void RewardAdShow(Action<bool> aCallback)
        {
            Runtime.Out.WriteLine("[ad] rewarded ad shown");
            Runtime.NextFrame(() =>
            {
                Runtime.Out.WriteLine("[ad] rewarded ad watched");
                aCallback(true);
            });
        }

        public void BannerAdDestroy() => Runtime.Out.WriteLine("[ad] banner removed");

        public void SetBuyNoADSuccess(bool aValue)
        {
            PlayerPrefs.SetInt(NoAdKey, aValue ? 1 : 0);
            PlayerPrefs.Save();
        }
    }

    /// <summary>No store: every purchase is answered unpaid, with a non-empty error.</summary>
    public class DDIap
    {
        static DDIap sIap;
        readonly List<string> mProducts = new List<string>();
        bool mPaidInTest;

        public static DDIap sInstance => sIap ?? (sIap = new DDIap());

        public int pGlobalAppNum { get; set; }

        public void RegComsumable可消耗(string aItemId) => mProducts.Add(aItemId);

        public void Init() { }

        /// <summary>Called only by a test, to check what the game does with a paid purchase.</summary>
        public void AnswerPaidInTest(bool aPaid) => mPaidInTest = aPaid;

        public void Buy(string aItemId, Action<string, string> aCallback)
        {
            string error = mPaidInTest ? "" : mProducts.Contains(aItemId) ? "the store is not available" : "unknown product";
            Runtime.Out.WriteLine("[store] buy " + aItemId + ": " + (error == "" ? "paid" : "not paid (" + error + ")"));
            aCallback(aItemId, error);
        }
    }

    public static class DDShare
    {
        public static void DoShareNative(string aText) => Runtime.Out.WriteLine("[share] " + aText);
    }

    public static class DDReview
    {
        public static void Review评论评星() => Runtime.Out.WriteLine("[review] store rating page");
    }

    public static class DDMoreApps
    {
        public static void Open() => Runtime.Out.WriteLine("[more apps] developer page");
    }

    public static class DDMsg
    {
        public static void msgBox(string aMessage) => Runtime.Out.WriteLine("[message] " + aMessage);
    }
}
