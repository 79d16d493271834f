using System;
using System.Xml.Serialization;

using UnityEngine;
using LunarConsolePluginInternal;

namespace LunarConsolePlugin
{
    /**
     * Unity script to bridge Unity and native LunarConsole console code
     */
    public class LunarConsole : MonoBehaviour
    {
        /// <summary>
        /// Capacity is the maximum number of log entries kept, from 128 to 65536.
        /// </summary>
        [TooltipAttribute("Logs will be trimmed to the capacity"), RangeAttribute(128, 65536)]
        public int capacity = 4096;

        /// <summary>
        /// When the log exceeds capacity, this many entries are removed at once.
        /// </summary>
        [TooltipAttribute("How many logs will be trimmed when console overflows"), RangeAttribute(128, 65536)]
        public int trim = 512;

        /// <summary>
        /// Gesture that opens the console on the device.
        /// </summary>
        [TooltipAttribute("Gesture type to open the console")]
        public Gesture gesture = Gesture.SwipeDown;

        #region Public

        #region methods

        /**
         * Shows console
         */
        public static void Show()
        {
        }

        /**
         * Hides the console
         */
        public static void Hide()
        {
        }

        /**
         * Removes all logged entries
         */
        public static void Clear()
        {
        }
        
        #endregion
        #region Events
        
        /**
         * Executed when console opened
         */
        public static Action onConsoleOpened { get; set; }
        
        /**
         * Executed when console closed
         */
        public static Action onConsoleClosed { get; set; }
        
        #endregion
        
        #endregion
    }
}
