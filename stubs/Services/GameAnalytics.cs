// GameAnalytics SDK (GameAnalyticsSDK): a plain stand-in, no analytics service is rebuilt.
// Each event is kept in GameAnalytics.Events and written as a line.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GameAnalyticsSDK
{
    public enum GAProgressionStatus { Undefined, Start, Complete, Fail }

    public static class GameAnalytics
    {
        /// <summary>Every event sent, in order, as written after "[GameAnalytics] ".</summary>
        public static readonly List<string> Events = new List<string>();

        public static void NewDesignEvent(string eventName, float eventValue)
        {
            Record("design event " + eventName + " = " + eventValue.ToString(CultureInfo.InvariantCulture));
        }

        public static void NewProgressionEvent(GAProgressionStatus progressionStatus, string progression01, string progression02)
        {
            Record("progression event " + progressionStatus + ":" + progression01 + ":" + progression02);
        }

        static void Record(string e)
        {
            Events.Add(e);
            Console.WriteLine("[GameAnalytics] " + e);
        }
    }
}
