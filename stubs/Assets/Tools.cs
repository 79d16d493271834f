// Stand-ins for the editor and console tools the scripts name: LunarConsole's Gesture enum,
// ProGrids' Axis and SnapUnit enums, and DebugConsole (its log writes a line).
using UnityEngine;

namespace LunarConsolePlugin
{
    public enum Gesture { None, SwipeDown }
}

namespace ProGrids
{
    public enum Axis { None, X, Y, Z, NegX, NegY, NegZ }
    public enum SnapUnit { Meter, Centimeter, Millimeter, Inch, Foot, Yard, Parsec }
}

public static class DebugConsole
{
    public static void Log(string message) { Debug.Log(message); }
}
