using UnityEngine;

namespace LunarConsolePlugin
{
    public static class LunarConsoleSettings
    {
        /**
         * Should be set to false in shipping builds
         */
        public static readonly bool consoleEnabled = false;
    }
}
