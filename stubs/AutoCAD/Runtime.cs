// Stand-in for AutoCAD's API (Autodesk.AutoCAD.Runtime and Autodesk.AutoCAD.Internal): only the
// members the plug-in and the example call.
using System;
using System.Globalization;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>Marks a method that AutoCAD runs as the command GlobalName.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName) { GlobalName = globalName; }

        public string GlobalName { get; }
    }

    /// <summary>The drawing's current angular format is decimal degrees here.</summary>
    public enum AngularUnitFormat { Current = -1 }

    public static class Converter
    {
        public static string AngleToString(double value, AngularUnitFormat format, int precision)
        {
            return (value * 180 / Math.PI).ToString("F" + precision, CultureInfo.InvariantCulture);
        }
    }
}

namespace Autodesk.AutoCAD.Internal
{
    public static class Utils
    {
        /// <summary>The stand-in has no drawing window to focus: the picks come from standard input.</summary>
        public static void SetFocusToDwgView() { }
    }
}
