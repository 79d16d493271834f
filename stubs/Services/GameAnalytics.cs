// GameAnalytics SDK (GameAnalyticsSDK): a plain stand-in, no analytics service is rebuilt.
// Each event is written as a line.
using System;
using System.Globalization;

namespace GameAnalyticsSDK
{
    public enum GAProgressionStatus { Complete }

    public static class GameAnalytics
    {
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
            Console.WriteLine("[GameAnalytics] " + e);
        }
    }
}
