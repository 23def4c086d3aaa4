/*
 * Drives the palette set that CNANNOT shows. Test without activation must leave the set hidden or
 * absent. Show must open it with the Texte and Cotation tabs. A second drawing with a new
 * AnnotPalette instance must reuse the same static set and tabs.
 */
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.Windows;
using Xunit;

namespace MelveVio.Tests
{
    public class AnnotPaletteTests : PaletteTest
    {
        [Fact]
        public void Cnannot_WithoutActivation_ShowsNoPaletteSet()
        {
            // pSet is static and shared across tests, so a set left visible by an earlier test is
            // hidden first. The later check then sees only what Test did.
            PaletteSet shown = Field<PaletteSet>(typeof(AnnotPalette), "pSet");
            if (shown != null) shown.Visible = false;

            new AnnotPalette().Test();

            shown = Field<PaletteSet>(typeof(AnnotPalette), "pSet");
            Assert.True(shown == null || !shown.Visible);
        }

        [Fact]
        public void Show_OpensPaletteSetWithTexteAndCotationTabs_KeptInAnotherDrawing()
        {
            TxtControl txt;
            DimControl dim;
            BuildTabs(out txt, out dim);
            new AnnotPalette().Show();

            PaletteSet shown = Field<PaletteSet>(typeof(AnnotPalette), "pSet");
            Assert.True(shown.Visible);
            TabControl tabs = shown.Controls.OfType<TabControl>().Single();
            Assert.Equal(new[] { "Texte", "Cotation" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Same(txt, tabs.TabPages[0].Controls[0]);
            Assert.Same(dim, tabs.TabPages[1].Controls[0]);

            // CNANNOT in a second drawing makes another instance of the command class.
            Open();
            new AnnotPalette().Show();

            // Same instance, not an equal copy: the fields are static, so the new command object
            // reuses what the first one built.
            Assert.Same(shown, Field<PaletteSet>(typeof(AnnotPalette), "pSet"));
            Assert.Same(txt, Field<TxtControl>(typeof(AnnotPalette), "txtControl"));
            Assert.Same(dim, Field<DimControl>(typeof(AnnotPalette), "dimControl"));
        }
    }
}
