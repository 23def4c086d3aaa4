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
            PaletteSet shown = Field<PaletteSet>(typeof(AnnotPalette), "pSet");
            if (shown != null) shown.Visible = false;

            new AnnotPalette().Test();

            shown = Field<PaletteSet>(typeof(AnnotPalette), "pSet");
            Assert.True(shown == null || !shown.Visible);
        }

        [Fact]
        public void Show_OpensPaletteSetWithTexteAndCotationTabs()
        {
            new AnnotPalette().Show();

            PaletteSet shown = Field<PaletteSet>(typeof(AnnotPalette), "pSet");
            Assert.True(shown.Visible);
            TabControl tabs = shown.Controls.OfType<TabControl>().Single();
            Assert.Equal(new[] { "Texte", "Cotation" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.IsType<TxtControl>(tabs.TabPages[0].Controls[0]);
            Assert.IsType<DimControl>(tabs.TabPages[1].Controls[0]);
        }
    }
}
