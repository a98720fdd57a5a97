// Stand-in for the Steam client as the game reaches it (the SteamManager script and Steamworks'
// SteamUserStats): a running client with no network. Achievements that are set are kept in memory
// and count as stored once StoreStats is called.
using System.Collections.Generic;

public class SteamManager
{
    public static bool Initialized { get { return true; } }
}

namespace Steamworks
{
    public static class SteamUserStats
    {
        static readonly SortedSet<string> set = new SortedSet<string>();
        static readonly SortedSet<string> stored = new SortedSet<string>();

        /// <summary>The achievements sent to the (absent) server, read back by the host.</summary>
        public static IEnumerable<string> Stored { get { return stored; } }

        public static bool SetAchievement(string pchName) { set.Add(pchName); return true; }

        public static bool StoreStats() { stored.UnionWith(set); return true; }

        public static bool ResetAllStats(bool bAchievementsToo)
        {
            if (bAchievementsToo) { set.Clear(); stored.Clear(); }
            return true;
        }
    }
}
