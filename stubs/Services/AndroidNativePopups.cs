// TheNextFlow Android Native Popups plugin (toasts): a plain stand-in, nothing is shown on a device.
using System;

namespace TheNextFlow.UnityPlugins
{
    public static class AndroidNativePopups
    {
        public enum ToastDuration { Short, Long }

        public static void OpenToast(string text, ToastDuration duration) { Console.WriteLine("[AndroidNativePopups] " + text); }
    }
}
