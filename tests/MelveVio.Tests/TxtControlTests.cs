/*
 * Drives the Texte tab and checks what it writes to the command line. It checks the CnTexte call
 * sent after the point pick and the answers given once the text command starts, which StartCommand
 * triggers by hand. Other tests cover the Cn_Annotation style copy, the picked rotation, rereading
 * the active drawing when the pointer enters, and the object unit kept across both tabs and in
 * INSUNITS. Picks come from Input, which replaces standard input, in the order the tab asks for
 * them.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Xunit;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MelveVio.Tests
{
    public class TxtControlTests : PaletteTest
    {
        static TxtControl BuildTxt()
        {
            TxtControl txt;
            DimControl dim;
            BuildTabs(out txt, out dim);
            return txt;
        }

        /// <summary>Raises CommandWillStart on the active drawing, as AutoCAD does when a command starts.</summary>
        static void StartCommand(string name)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            // The event's delegate is read through the field of the same name and must hold the
            // tab's handler. After one call it must be null again: the handler removes itself, so
            // a later command gets no answers.
            Delegate handlers = Field<Delegate>(doc, "CommandWillStart");
            Assert.NotNull(handlers);
            handlers.DynamicInvoke(doc, new CommandEventArgs(name));
            Assert.Null(Field<Delegate>(doc, "CommandWillStart"));
        }

        [Fact]
        public void Appliquer_SendsCnTexteOnceAfterPointThenAnswersTextCommand()
        {
            TxtControl txt = BuildTxt();
            Field<RadioButton>(txt, "optMC").Checked = true;
            // Two picks: the first answers the point Appliquer asks for, the second the point
            // asked once DTEXT starts.
            Input("12.5,40\n10,20.25\n");

            // The command line takes points with a decimal point, whatever the system's culture.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Raise(Field<Button>(txt, "cmdDoIt"), "Click");
                StartCommand("DTEXT");
            }
            finally
            {
                // Restored in finally so a failed assertion cannot leave fr-FR set for the other
                // tests.
                CultureInfo.CurrentCulture = culture;
            }

            // The picked point comes back with z 0 and a decimal point despite fr-FR. Contains is
            // used because more output follows it.
            Assert.Contains("W\n1\n12.5,40,0\n\nCnTexte 1 50,1 10 1 6.25 \n0\n1\nStandard\n\n", CommandLine.ToString());
            // What follows DTEXT's start: the justification option with MC from optMC, the second
            // picked point, then the rotation 0.0.
            Assert.EndsWith("_j\nMC\n10,20.25,0\n\n0.0\n", CommandLine.ToString());

            // A custom height, multiline text on the current layer.
            Field<RadioButton>(txt, "optCustom").Checked = true;
            Field<TextBox>(txt, "txtCust").Text = "3";
            Field<RadioButton>(txt, "optMtext").Checked = true;
            Field<CheckBox>(txt, "optCurrent").Checked = true;
            Input("5,6\n");

            Raise(Field<Button>(txt, "cmdDoIt"), "Click");

            // No StartCommand follows here, so the command line must end right after the CnTexte
            // answer.
            Assert.EndsWith("W\n1\n5,6,0\n\nCnTexte 1 50,1 10 2 3 0.0\n2\nStandard\n\n", CommandLine.ToString());
        }

        [Fact]
        public void Appliquer_PickAnsweredWithEnterSendsNothing()
        {
            TxtControl txt = BuildTxt();
            // An empty line answers the pick as Enter does.
            Input("\n");

            Raise(Field<Button>(txt, "cmdDoIt"), "Click");

            Assert.DoesNotContain("CnTexte", CommandLine.ToString());
        }

        [Fact]
        public void CnAnnotationButton_CopiesStyleAndSelectsIt_AlertsWhenTemplateLacksIt()
        {
            // The template sits in the test folder, which FindFile searches first. Holding only
            // Autre, it lacks Cn_Annotation.
            Template("STYLE\tAutre");
            TxtControl txt = BuildTxt();

            Raise(Field<Button>(txt, "cmdCn"), "Click");

            Assert.Contains("Le style 'Cn_Annotation' est introuvable", CommandLine.ToString());
            Assert.False(HasRecord(db => db.TextStyleTableId, "Cn_Annotation"));

            Template("STYLE\tCn_Annotation");
            Raise(Field<Button>(txt, "cmdCn"), "Click");

            Assert.True(HasRecord(db => db.TextStyleTableId, "Cn_Annotation"));
            Assert.Equal("Cn_Annotation", Field<ComboBox>(txt, "cboStyle").SelectedItem);
        }

        [Fact]
        public void RotationButton_ShowsPickedAngleAndUsesIt()
        {
            TxtControl txt = BuildTxt();
            // Three picks: the angle for cmdAngle, then the points for Appliquer and for DTEXT.
            Input("30\n12,40\n10,20\n");

            Raise(Field<Button>(txt, "cmdAngle"), "Click");
            Raise(Field<Button>(txt, "cmdDoIt"), "Click");
            StartCommand("DTEXT");

            // The picked angle is shown with two decimals, and the same text closes the DTEXT
            // answers as the rotation.
            Assert.Equal("30.00", Field<TextBox>(txt, "txtAngle").Text);
            Assert.EndsWith("10,20,0\n\n30.00\n", CommandLine.ToString());
        }

        [Fact]
        public void PointerEnteringTab_ReadsActiveDrawing()
        {
            Open("LAYER\tMurs", "STYLE\tCn_Annotation");
            TxtControl txt;
            DimControl dim;
            BuildTabs(out txt, out dim);
            Field<ComboBox>(txt, "cboLayer").SelectedItem = "Murs";
            Field<ComboBox>(dim, "cboLayer").SelectedItem = "Murs";

            // Opening another drawing makes it active. The frozen layer Cache must not be listed,
            // and Murs, absent here, gives way to layer 0 with optCurrent checked.
            Open("LAYER\tPlan", "LAYER\tCache\tfrozen", "STYLE\tTitre", "DIMSTYLE\tCotes");
            foreach (UserControl tab in new UserControl[] { txt, dim })
            {
                Raise(tab, "MouseEnter");

                Assert.Equal(new[] { "0", "Plan" }, Field<ComboBox>(tab, "cboLayer").Items.Cast<string>());
                Assert.Equal("0", Field<ComboBox>(tab, "cboLayer").SelectedItem);
                Assert.True(Field<CheckBox>(tab, "optCurrent").Checked);
                Assert.Equal("Standard", Field<ComboBox>(tab, "cboStyle").SelectedItem);
            }
            Assert.Equal(new[] { "Standard", "Titre" }, Field<ComboBox>(txt, "cboStyle").Items.Cast<string>());
            // The Cotation list is sorted before comparing, as its order is not asserted.
            Assert.Equal(new[] { "Cotes", "Standard" }, Field<ComboBox>(dim, "cboStyle").Items.Cast<string>().OrderBy(s => s));
        }

        [Fact]
        public void ObjectUnit_StoredOnYesAndFollowedByOtherTab()
        {
            // The stored unit is set to 1 first, so selecting index 2 below is a change.
            typeof(AnnotPalette).GetMethod("SetModelSpaceUnit", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { 1 });
            TxtControl txt;
            DimControl dim;
            BuildTabs(out txt, out dim);

            // Changing the unit opens a modal box. A Windows Forms timer ticks on the UI thread
            // within that box's message loop, so it can answer Yes by setting DialogResult, which
            // closes the box.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    box.DialogResult = DialogResult.Yes;
                }
            };
            answer.Start();
            Field<ComboBox>(dim, "cboUnit").SelectedIndex = 2;
            answer.Stop();

            Assert.Equal(2, Field<ComboBox>(txt, "cboUnit").SelectedIndex);
            Assert.Equal(2, typeof(AnnotPalette).GetMethod("GetModelSpaceUnit", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            // Answering Yes also sets INSUNITS, kept as a short.
            Assert.Equal((short)6, Application.GetSystemVariable("INSUNITS"));
        }
    }
}
