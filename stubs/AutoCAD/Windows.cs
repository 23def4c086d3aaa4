// Stand-in for AutoCAD's API (Autodesk.AutoCAD.Windows): only the members the plug-in calls.
// The palette set is a Windows Forms window with a tab a palette; it floats (Dock is None).
using System;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.Windows
{
    [Flags]
    public enum PaletteSetStyles { ShowPropertiesMenu = 1, ShowAutoHideButton = 2, ShowCloseButton = 4 }

    public enum DockSides { None }

    public class PaletteSet : Form
    {
        readonly TabControl palettes = new TabControl { Dock = DockStyle.Fill };

        public PaletteSet(string name, Guid toolID)
        {
            Text = name;
            Controls.Add(palettes);
        }

        public PaletteSetStyles Style { get; set; }

        public new DockSides Dock { get; set; }

        public bool KeepFocus { get; set; }

        public bool AutoRollUp { get; set; }

        public void Add(string name, Control control)
        {
            TabPage palette = new TabPage(name);
            control.Dock = DockStyle.Fill;
            palette.Controls.Add(control);
            palettes.TabPages.Add(palette);
        }
    }
}
