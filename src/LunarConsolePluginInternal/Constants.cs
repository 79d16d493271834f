/*
 * Holds fixed strings for the console plugin: a version label, a remote JSON location, display
 * names, and a script path.
 */
using System;

namespace LunarConsolePluginInternal
{
    public static class Constants
    {
        public static readonly string Version = "0.3.0b";
        public static readonly string UpdateJsonURL = "https://raw.githubusercontent.com/SpaceMadness/lunar-unity-console/master/Builder/updater.json";

        public static readonly string PluginName = "LunarConsole";
        public static readonly string PluginDisplayName = "Lunar Mobile Console";
        /// <summary>
        /// Joining the parts gives Assets/LunarConsole/Scripts/LunarConsole.cs, so changing
        /// PluginName changes both the folder and the file name.
        /// </summary>
        public static readonly string PluginScriptPath  = String.Concat("Assets/", PluginName, "/Scripts/", PluginName, ".cs");
    }
}
