using System;
using Autodesk.AutoCAD.Windows;

namespace MelveVio
{
    /// <summary>
    /// A palette set that starts with auto-hide on: it rolls up when the pointer leaves it.
    /// </summary>
    public class AutoHidePaletteSet : PaletteSet
    {
        public AutoHidePaletteSet(string name, Guid toolID) : base(name, toolID)
        {
            AutoRollUp = true;
        }
    }
}
