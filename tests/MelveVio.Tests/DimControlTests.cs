/*
 * Drives the Cotation tab through its controls and checks what it leaves in the active drawing. It
 * checks the system variables set before a dimension command is sent and the fourteen dimension
 * styles copied when the tab is built. It checks the alert when the template lacks one, and
 * DIMLFAC as the units change. Each test builds fresh tabs with BuildTabs in a drawing opened by
 * PaletteTest. Values are read back through the same system-variable table the plug-in writes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MelveVio.Tests
{
    public class DimControlTests : PaletteTest
    {
        static readonly string[] Styles = { "Cn_Cotation", "Cn_Cotation_Pouces" };
        /// <summary>
        /// The empty string stands for the parent style itself, so each style yields seven names
        /// and AllStyles holds fourteen.
        /// </summary>
        static readonly string[] Children = { "", "$0", "$2", "$3", "$4", "$6", "$7" };
        static readonly string[] AllStyles = Styles.SelectMany(s => Children.Select(c => s + c)).ToArray();
        /// <summary>
        /// Tab-separated records, the same line format Open and Template write into their drawing
        /// files.
        /// </summary>
        static readonly string[] Records = AllStyles.Select(s => "DIMSTYLE\t" + s).ToArray();

        static DimControl BuildDim()
        {
            TxtControl txt;
            DimControl dim;
            BuildTabs(out txt, out dim);
            return dim;
        }

        [Fact]
        public void DimensionButton_MakesChoicesCurrentAndStartsCommand()
        {
            Open("LAYER\tCotes");
            DimControl dim = BuildDim();
            Field<ComboBox>(dim, "cboLayer").SelectedItem = "Cotes";
            Field<RadioButton>(dim, "opt3_5").Checked = true;
            Field<ComboBox>(dim, "cboScale").SelectedItem = "1/100";
            Field<ComboBox>(dim, "cboUnit").SelectedIndex = 2;      // m
            Field<ComboBox>(dim, "cboDimUnit").SelectedIndex = 0;   // mm
            Field<ComboBox>(dim, "cboPrecision").SelectedIndex = 1;
            Field<CheckBox>(dim, "chkRound").Checked = true;
            Field<CheckBox>(dim, "chkDimzin").Checked = false;

            Raise(Field<Button>(dim, "cmdLinear"), "Click");

            Assert.Equal("Cn_Cotation", Variable("DIMSTYLE"));
            Assert.Equal("Cotes", Variable("DIMLAYER"));
            Assert.Equal(3.5, Variable("DIMTXT"));
            // Trace: 1/100 means 100 mm a paper mm, and with cboUnit in m that is 0.1. The result
            // is compared to 12 places since 0.1 has no exact binary form.
            Assert.Equal(0.1, (double)Variable("DIMSCALE"), 12);
            // SetSystemVariable converts each value to the variable's own type, so DIMDEC and
            // DIMZIN come back as short and are compared with a short; a boxed int would not equal
            // them.
            Assert.Equal((short)1, Variable("DIMDEC"));
            Assert.Equal(0.5, Variable("DIMRND"));
            Assert.Equal((short)0, Variable("DIMZIN"));
            // Object in m, dimension in mm: 1 m reads as 1000 mm.
            Assert.Equal(1000.0, Variable("DIMLFAC"));
            // The command goes through SendStringToExecute, which writes to the captured command
            // line.
            Assert.EndsWith("\n_.dimlinear ", CommandLine.ToString());
        }

        [Fact]
        public void DimensionButton_CurrentLayerCustomHeightTypedScaleAndPaperSpace()
        {
            DimControl dim = BuildDim();
            Field<CheckBox>(dim, "optCurrent").Checked = true;
            Field<RadioButton>(dim, "optCustom").Checked = true;
            Field<TextBox>(dim, "txtCust").Text = "4.2";
            Field<ComboBox>(dim, "cboScale").Text = "1/25";
            Field<CheckBox>(dim, "chkDimzin").Checked = true;

            Raise(Field<Button>(dim, "cmdRadius"), "Click");

            // With optCurrent checked, DIMLAYER is "." rather than a layer name.
            Assert.Equal(".", Variable("DIMLAYER"));
            Assert.Equal(4.2, Variable("DIMTXT"));
            Assert.Equal(2.5, Variable("DIMSCALE"));   // 25 mm a paper mm, in cm
            Assert.Equal(0.0, Variable("DIMRND"));
            // chkDimzin checked gives 8 here; unchecked gave 0 in the test above.
            Assert.Equal((short)8, Variable("DIMZIN"));
            Assert.EndsWith("\n_.dimradius ", CommandLine.ToString());

            // A custom height that is not a number leaves the style's DIMTXT; paper space is at 1/1.
            Field<TextBox>(dim, "txtCust").Text = "abc";
            // CVPORT is set through the same type conversion. The MouseEnter that follows lets the
            // tab reread the drawing before the click, as a pointer entering it would.
            Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("CVPORT", 1);
            Raise(dim, "MouseEnter");
            Raise(Field<Button>(dim, "cmdAngular"), "Click");

            Assert.Equal(2.5, Variable("DIMTXT"));
            Assert.Equal(1.0, Variable("DIMSCALE"));
        }

        [Fact]
        public void BuildingTab_CopiesFourteenStylesAndListsParentsOnly()
        {
            DimControl dim = BuildDim();

            foreach (string style in AllStyles)
            {
                Assert.True(HasRecord(db => db.DimStyleTableId, style), style);
            }
            ComboBox list = Field<ComboBox>(dim, "cboStyle");
            // Only parents are listed, plus Standard from the drawing Open writes. The order is
            // not asserted, so the items are sorted.
            Assert.Equal(new[] { "Cn_Cotation", "Cn_Cotation_Pouces", "Standard" }, list.Items.Cast<string>().OrderBy(s => s));
            Assert.Equal("Cn_Cotation", list.SelectedItem);

            // A drawing that has the styles keeps its own, the template's are not copied over them.
            Open(Records);
            // A Func, so the record is looked up again after BuildDim. Assert.Same then shows it
            // was not replaced.
            Func<DimStyleTableRecord> own = () => Application.DocumentManager.MdiActiveDocument.Database.DimStyleTableId.GetObject<DimStyleTable>()["Cn_Cotation"].GetObject<DimStyleTableRecord>();
            DimStyleTableRecord before = own();
            BuildDim();

            Assert.Same(before, own());
        }

        [Fact]
        public void CnCotationButton_TemplateLackingAChildCopiesNothingAndAlerts()
        {
            // Only Cn_Cotation_Pouces$7 is missing, yet the check below finds not even Cn_Cotation
            // copied: the copy is all or nothing.
            Template(Records.Where(r => !r.EndsWith("Pouces$7")).ToArray());
            DimControl dim = BuildDim();

            Raise(Field<Button>(dim, "cmdCn"), "Click");

            Assert.Contains("Le style 'Cn_Cotation' est introuvable", CommandLine.ToString());
            Assert.False(HasRecord(db => db.DimStyleTableId, "Cn_Cotation"));

            // Rewriting the template is enough: the next click copies the whole set and selects
            // the parent.
            Template(Records);
            Raise(Field<Button>(dim, "cmdCn"), "Click");

            Assert.True(HasRecord(db => db.DimStyleTableId, "Cn_Cotation_Pouces$7"));
            Assert.Equal("Cn_Cotation", Field<ComboBox>(dim, "cboStyle").SelectedItem);
        }

        [Fact]
        public void DimensionUnit_SetsDimlfac()
        {
            DimControl dim = BuildDim();

            Field<ComboBox>(dim, "cboDimUnit").SelectedIndex = 0;   // object cm, dimension mm
            // Trace: 1 cm is 10 mm, so DIMLFAC is 10.
            Assert.Equal(10.0, Variable("DIMLFAC"));

            // The inch style picks Pied/Pouce; the precision names its rounding step.
            Field<ComboBox>(dim, "cboStyle").SelectedItem = "Cn_Cotation_Pouces";
            Assert.Equal(3, Field<ComboBox>(dim, "cboDimUnit").SelectedIndex);
            // Trace: 1 cm is 10 mm and an inch is 25.4 mm, so DIMLFAC becomes 10/25.4.
            Assert.Equal(10 / 25.4, (double)Variable("DIMLFAC"), 12);
            Field<ComboBox>(dim, "cboPrecision").SelectedIndex = 2;
            Assert.Equal("Arrondir à 0.05", Field<CheckBox>(dim, "chkRound").Text);
        }
    }
}
