// Unity's Social API (UnityEngine.Social, UnityEngine.SocialPlatforms) as Play Games answers it: a plain
// stand-in, no sign-in service is rebuilt. Sign-in succeeds; reports are kept here and answered true.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface IAchievement
    {
        string id { get; }
        bool completed { get; }
    }
}

namespace UnityEngine
{
    public static class Social
    {
        sealed class LocalUser : ILocalUser
        {
            internal bool signedIn;
            public bool authenticated { get { return signedIn; } }

            public void Authenticate(Action<bool> callback)
            {
                // The callback runs at once, inside this call, while the real sign-in answers
                // later.
                signedIn = true;
                Console.WriteLine("[Social] authenticate: signed in");
                if (callback != null) callback(true);
            }
        }

        sealed class Achievement : IAchievement
        {
            public string id { get; set; }
            public double percentCompleted { get; set; }
            public bool completed { get { return percentCompleted >= 100.0; } }
        }

        static readonly LocalUser user = new LocalUser();
        internal static readonly Dictionary<string, double> progressById = new Dictionary<string, double>();
        internal static readonly Dictionary<string, long> bestByBoard = new Dictionary<string, long>();

        /// <summary>Achievement id to the highest progress reported (percent), read-only.</summary>
        public static readonly IDictionary<string, double> Reported = new ReadOnlyDictionary<string, double>(progressById);
        /// <summary>Leaderboard id to the best score reported, read-only.</summary>
        public static readonly IDictionary<string, long> Scores = new ReadOnlyDictionary<string, long>(bestByBoard);

        public static ILocalUser localUser { get { return user; } }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            double was;
            if (!progressById.TryGetValue(achievementID, out was) || progress > was) progressById[achievementID] = progress;
            Console.WriteLine("[Social] report progress " + achievementID + " = " + progress.ToString(CultureInfo.InvariantCulture));
            if (callback != null) callback(true);
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            long best;
            if (!bestByBoard.TryGetValue(board, out best) || score > best) bestByBoard[board] = score;
            Console.WriteLine("[Social] report score " + board + " = " + score.ToString(CultureInfo.InvariantCulture));
            if (callback != null) callback(true);
        }

        public static void LoadAchievements(Action<IAchievement[]> callback)
        {
            // Only achievements reported in this run are listed, each with its highest progress,
            // whereas Play Games lists every achievement the game defines.
            List<IAchievement> list = new List<IAchievement>();
            foreach (KeyValuePair<string, double> p in progressById) list.Add(new Achievement { id = p.Key, percentCompleted = p.Value });
            Console.WriteLine("[Social] load achievements: " + list.Count);
            if (callback != null) callback(list.ToArray());
        }

        public static void ShowAchievementsUI() { Console.WriteLine("[Social] show achievements UI"); }
        public static void ShowLeaderboardUI() { Console.WriteLine("[Social] show leaderboard UI"); }
    }
}
