/*
 * Collects dimension settings in an AutoCAD palette and applies them to the active drawing: style,
 * layer, paper text height, scale, object unit, dimension unit, precision, rounding and zero
 * suppression. The constructor first makes sure the Cn_Cotation styles exist, importing them from
 * a style drawing when needed, then fills the lists and works out the dimension unit from the
 * object unit and DIMLFAC. On each mouse entry the layer, style, unit and viewport state are read
 * again from the drawing, because they can change while the palette stays open. The fields hold
 * the chosen values that the handlers and RunCmd share. Picking a dimension unit writes DIMLFAC at
 * once; a dimension button writes every other variable and then queues the AutoCAD command.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Autodesk.AutoCAD.Runtime;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace MelveVio
{
    public partial class DimControl : UserControl
    {
        /// <summary>
        /// _space is true when CVPORT is not 1, that is when a model space viewport is active; only
        /// then are scale and object unit editable. _lfac is the DIMLFAC value that RunCmd restores
        /// after making the style current.
        /// </summary>
        string _layer; string _style; bool _space; double _lfac;
        HashSet<string> _curStyles = new HashSet<string>();

        public DimControl()
        {
            // getCnStyle reads _curStyles to skip the import when both Cn styles already exist, so
            // the set must be filled first; both calls run before InitializeComponent and touch no
            // control.
            _curStyles = getDimStyles();
            getCnStyle();
            InitializeComponent();

            _layer = AnnotPalette.Clayer;
            // Read again so that styles just cloned by getCnStyle appear in the list.
            _curStyles = getDimStyles();
            _style = _curStyles.Contains("Cn_Cotation") ? "Cn_Cotation" : (string)Application.GetSystemVariable("DIMSTYLE");
            _space = (short)Application.GetSystemVariable("CVPORT") != 1;
            _lfac = getCurDimlfac();
            int modelUnit = AnnotPalette.GetModelSpaceUnit();

            foreach (string lay in AnnotPalette.GetLayerNames())
            {
                cboLayer.Items.Add(lay);
            }
            // Setting SelectedItem raises cboLayer_SelectedIndexChanged, which copies the text
            // back into _layer.
            cboLayer.SelectedItem = _layer;

            foreach (string sty in _curStyles)
            {
                cboStyle.Items.Add(sty);
            }
            // Raises cboStyle_SelectedIndexChanged; if the style is Cn_Cotation_Pouces the
            // dimension unit is forced to feet/inch there.
            cboStyle.SelectedItem = _style;

            // -1 means no stored object unit, and the centimetre entry is used. When a unit is
            // stored, the index equals it, so cboUnit_SelectedIndexChanged shows no prompt.
            cboUnit.SelectedIndex = modelUnit == -1 ? 1 : modelUnit;
            // cboUnit must already be set, since getCurDimUnit reads it. The index is assigned to
            // cboDimUnit first, whose handler writes DIMLFAC back, then to cboPrecision, whose
            // handler relabels chkRound. Example: object unit cm and DIMLFAC 1 give 1, so
            // centimetre dimensions and precision "0.0".
            cboPrecision.SelectedIndex = cboDimUnit.SelectedIndex = getCurDimUnit(_lfac);

            // RunCmd takes the first checked radio button of grpSize, so one must always be
            // checked.
            opt2_5.Checked = true;
            txtCust.Enabled = false;

            // cboScale accepts typed text; RunCmd parses whatever follows the '/'.
            cboScale.SelectedItem = "1/50";
            cboScale.Enabled = _space;
            cboUnit.Enabled = _space;

            MouseEnter += DimControl_MouseEnter;
        }

        private void DimControl_MouseEnter(object sender, EventArgs e)
        {
            // With no drawing open nothing is refreshed and the previous lists stay.
            var doc = Application.DocumentManager.MdiActiveDocument;
            if (doc == null) return;
            List<string> allLayers = AnnotPalette.GetLayerNames();
            cboLayer.Items.Clear();
            foreach (string lay in allLayers)
            {
                cboLayer.Items.Add(lay);
            }
            // When the chosen layer no longer exists, the current layer is used instead.
            if (allLayers.Contains(_layer)) { cboLayer.SelectedItem = _layer; }
            else { _layer = AnnotPalette.Clayer; cboLayer.SelectedItem = _layer; }
            // Checking the box raises optCurrent_CheckedChanged, which selects the current layer
            // again.
            optCurrent.Checked = _layer == AnnotPalette.Clayer;
            _curStyles = getDimStyles();
            cboStyle.Items.Clear();
            foreach (string sty in _curStyles)
            {
                cboStyle.Items.Add(sty);
            }
            if (!_curStyles.Contains(_style)) { _style = _curStyles.Contains("Cn_Cotation") ? "Cn_Cotation" : (string)Application.GetSystemVariable("DIMSTYLE"); }
            cboStyle.SelectedItem = _style;
            int modelUnit = AnnotPalette.GetModelSpaceUnit();
            // Same check as cboUnit_SelectedIndexChanged. Restoring the index on No re-enters that
            // handler, which then finds the stored unit and stays silent.
            if (modelUnit != -1 && cboUnit.SelectedIndex != modelUnit)
            {
                if (System.Windows.Forms.MessageBox.Show("L'unité spécifiée est différente de l'unité objet enregistrée.\nVoulez vous modifier l'unité enregistrée ?", "MelveVio", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    AnnotPalette.SetModelSpaceUnit(cboUnit.SelectedIndex);
                }
                else
                {
                    cboUnit.SelectedIndex = modelUnit;
                }
            }

            _space = (short)Application.GetSystemVariable("CVPORT") != 1;
            cboScale.Enabled = _space;
            cboUnit.Enabled = _space;
            _lfac = getCurDimlfac();
            cboDimUnit.SelectedIndex = getCurDimUnit(_lfac);
        }

        /// <summary>
        /// Runs only when the stored object unit differs from the pick. The stored value is then
        /// changed or the pick reverted, and the result is copied to the text palette's unit list.
        /// </summary>
        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            int modelUnit = AnnotPalette.GetModelSpaceUnit();
            if (modelUnit != -1 && cboUnit.SelectedIndex != modelUnit)
            {
                if (System.Windows.Forms.MessageBox.Show("L'unité spécifiée est différente de l'unité objet enregistrée.\nVoulez vous modifier l'unité enregistrée ?", "MelveVio", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    AnnotPalette.SetModelSpaceUnit(cboUnit.SelectedIndex);
                }
                else
                {
                    cboUnit.SelectedIndex = modelUnit;
                }
                if (AnnotPalette.txtControl != null)
                {
                    AnnotPalette.txtControl.cboUnit.SelectedIndex = cboUnit.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// Picking Cn_Cotation_Pouces sets the dimension unit to feet/inch, whose handler then
        /// writes DIMLFAC.
        /// </summary>
        private void cboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            _style = cboStyle.Text;
            if (_style == "Cn_Cotation_Pouces")
            {
                cboDimUnit.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// The document is locked because the palette event runs outside any command. Example:
        /// object unit cm (10) and dimension unit mm (1) give 10, so one drawing unit is shown as
        /// 10.
        /// </summary>
        private void cboDimUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            _lfac = getLfact();
            using (Application.DocumentManager.MdiActiveDocument.LockDocument())
            {
                Application.SetSystemVariable("dimlfac", _lfac);
            }
        }

        private void cboLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            _layer = cboLayer.Text;   
        }

        /// <summary>
        /// Only checking acts; after unchecking, RunCmd uses _layer as last chosen.
        /// </summary>
        private void optCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (optCurrent.Checked)
            {
                _layer = AnnotPalette.Clayer;
                cboLayer.SelectedItem = _layer;
            }
        }

        /// <summary>
        /// On success both Cn style names are added to the set and the list without duplicates, and
        /// Cn_Cotation is selected, which updates _style through the list's handler.
        /// </summary>
        private void cmdCn_Click(object sender, EventArgs e)
        {
            if (getCnStyle())
            {
                _style = "Cn_Cotation";
                _curStyles.Add("Cn_Cotation");
                if (!cboStyle.Items.Contains("Cn_Cotation")) cboStyle.Items.Add("Cn_Cotation");
                _curStyles.Add("Cn_Cotation_Pouces");
                if (!cboStyle.Items.Contains("Cn_Cotation_Pouces")) cboStyle.Items.Add("Cn_Cotation_Pouces");
                cboStyle.SelectedItem = "Cn_Cotation";
            }
            else
            {
                Application.ShowAlertDialog("Le style 'Cn_Cotation' est introuvable");
            }
        }

        private void cboStyle_DropDown(object sender, EventArgs e)
        {
            // Only when the palette set is docked, it keeps focus while the list is open; the
            // DropDownClosed handlers release it.
            if (AnnotPalette.pSet.Dock != Autodesk.AutoCAD.Windows.DockSides.None) { AnnotPalette.pSet.KeepFocus = true; }
        }
        
        private void cboStyle_DropDownClosed(object sender, EventArgs e)
        {
            if (AnnotPalette.pSet.Dock != Autodesk.AutoCAD.Windows.DockSides.None) { AnnotPalette.pSet.KeepFocus = false; }
        }
        
        private void cboLayer_DropDown(object sender, EventArgs e)
        {
            if (AnnotPalette.pSet.Dock != Autodesk.AutoCAD.Windows.DockSides.None) { AnnotPalette.pSet.KeepFocus = true; }
        }
        
        private void cboLayer_DropDownClosed(object sender, EventArgs e)
        {
            if (AnnotPalette.pSet.Dock != Autodesk.AutoCAD.Windows.DockSides.None) { AnnotPalette.pSet.KeepFocus = false; }
        }
        
        private void optCustom_CheckedChanged(object sender, EventArgs e)
        {
            // RunCmd reads txtCust only when optCustom is the checked button.
            if (optCustom.Checked) { txtCust.Enabled = true; txtCust.Focus(); }
            else { txtCust.Enabled = false; }
        }
        
        private void cboPrecision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The labels match the DIMRND value set in RunCmd, 5 / 10^index; index 2 gives 0.05.
            switch (cboPrecision.SelectedIndex)
            {
                case 0:
                    chkRound.Text = "Arrondir à 5";
                    break;
                case 1:
                    chkRound.Text = "Arrondir à 0.5";
                    break;
                case 2:
                    chkRound.Text = "Arrondir à 0.05";
                    break;
                case 3:
                    chkRound.Text = "Arrondir à 0.005";
                    break;
                case 4:
                    chkRound.Text = "Arrondir à 0.0005";
                    break;
                case 5:
                    chkRound.Text = "Arrondir à 0.00005";
                    break;
                case 6:
                    chkRound.Text = "Arrondir à 0.000005";
                    break;
            }
        }

        /// <summary>
        /// Returns true at once when both parent styles are already known. Otherwise it finds
        /// LanlaVan_Styles.dwg on the search path, reads it into a side database and clones the two
        /// parent styles with their $ child styles into the drawing, replacing records of the same
        /// name. Any exception gives false.
        /// </summary>
        private bool getCnStyle()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            if (_curStyles.Contains("Cn_Cotation") && _curStyles.Contains("Cn_Cotation_Pouces")) return true;
            try
            {
                string styleFile = HostApplicationServices.Current.FindFile("LanlaVan_Styles.dwg", db, FindFileHint.Default);
                using (doc.LockDocument())
                {
                    ObjectIdCollection ids = new ObjectIdCollection();
                    using (Database sourceDB = new Database(false, true))
                    {
                        sourceDB.ReadDwgFile(styleFile, FileShare.Read, false, null);
                        using (Transaction tr = sourceDB.TransactionManager.StartTransaction())
                        {
                            DimStyleTable dst = sourceDB.DimStyleTableId.GetObject<DimStyleTable>();
                            foreach (string style in new string[] { "Cn_Cotation", "Cn_Cotation$0","Cn_Cotation$2","Cn_Cotation$3","Cn_Cotation$4","Cn_Cotation$6","Cn_Cotation$7",
                                                                    "Cn_Cotation_Pouces", "Cn_Cotation_Pouces$0", "Cn_Cotation_Pouces$2", "Cn_Cotation_Pouces$3", "Cn_Cotation_Pouces$4", "Cn_Cotation_Pouces$6", "Cn_Cotation_Pouces$7" })
                            {
                                // Returning here comes before any clone, so the drawing is left
                                // unchanged when any one of the fourteen names is absent.
                                if (!dst.Has(style)) return false;
                                ids.Add(dst[style]);
                            }
                            using (var map = new IdMapping())
                            {
                                sourceDB.WblockCloneObjects(ids, db.DimStyleTableId, map, DuplicateRecordCloning.Replace, false);
                            }
                            tr.Commit();
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Names containing '$' are child styles of a parent and are left out of the list. The
        /// transaction is only read from and is never committed.
        /// </summary>
        private HashSet<string> getDimStyles()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DimStyleTable dst = db.DimStyleTableId.GetObject<DimStyleTable>();
                HashSet<string> allStyles = new HashSet<string>();
                foreach (DimStyleTableRecord style in dst.GetObjects<DimStyleTableRecord>())
                {
                    string styleName = style.Name;
                    if (styleName.Contains("$")) continue;
                    allStyles.Add(styleName);
                }
                return allStyles;
            }
        }

        private double getCurDimlfac()
        {
            return (double)Application.GetSystemVariable("DIMLFAC");
        }

        /// <summary>
        /// Maps object unit and DIMLFAC to a dimension unit index: 0 mm, 1 cm, 2 m, 3 feet/inch, 4
        /// other. Inch factors are compared with a tolerance; example: object unit m and DIMLFAC
        /// 1000/25.4 ≈ 39.37 give 3. With no object unit selected, 3 is returned.
        /// </summary>
        private int getCurDimUnit(double lFac)
        {
            switch (cboUnit.SelectedIndex)
            {
                case 0:     //mm
                    if (lFac == 1) return 0;
                    if (lFac == 0.1) return 1;
                    if (lFac == 0.001) return 2;
                    if (Math.Abs(lFac - (1 / 25.4)) < 0.00000000001) return 3;
                    return 4;
                case 1:     //cm
                    if (lFac == 10) return 0;
                    if (lFac == 1) return 1;
                    if (lFac == 0.01) return 2;
                    if (Math.Abs(lFac - (1 / 2.54)) < 0.0000000001) return 3;
                    return 4;
                case 2:     //m
                    if (lFac == 1000) return 0;
                    if (lFac == 100) return 1;
                    if (lFac == 1) return 2;
                    if (Math.Abs(lFac - (1000 / 25.4)) < 0.00000001) return 3;
                    return 4;
                default:
                    return 3;
            }
        }

        /// <summary>
        /// Ratio of the two units' sizes in millimetres; object unit mm with inch dimensions gives
        /// 1/25.4. For "Autre" the current _lfac is kept.
        /// </summary>
        private double getLfact()
        {
            if (cboDimUnit.SelectedIndex < 4) return indexToUnit(cboUnit.SelectedIndex) / indexToUnit(cboDimUnit.SelectedIndex);
            else return _lfac;
        }

        /// <summary>
        /// Size of each unit in millimetres; any other index gives 0.
        /// </summary>
        private double indexToUnit(int ind)
        {
            switch (ind)
            {
                case 0: return 1;
                case 1: return 10;
                case 2: return 1000;
                case 3: return 25.4;
                default: return 0;
            }
        }

        /// <summary>
        /// Makes the tab's style, layer, paper height, scale, precision, rounding and zero
        /// suppression current, then starts the dimension command.
        /// </summary>
        private void RunCmd(string cmd)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (doc.LockDocument())
            {
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    ObjectId styleId = db.DimStyleTableId.GetObject<DimStyleTable>()[_style];
                    // SetDimstyleData loads the style's values into the current dimension
                    // variables, so earlier overrides are dropped; the variables below must be set
                    // after it or they would be overwritten.
                    db.Dimstyle = styleId;
                    db.SetDimstyleData(styleId.GetObject<DimStyleTableRecord>());
                    tr.Commit();
                }
                // "." puts the dimensions on the current layer.
                Application.SetSystemVariable("DIMLAYER", optCurrent.Checked ? "." : _layer);
                RadioButton size = grpSize.Controls.OfType<RadioButton>().First(o => o.Checked);
                double height;
                // Parsed with the invariant culture, so "2.5" works and "2,5" fails; unreadable
                // text leaves DIMTXT unchanged.
                if (double.TryParse(size == optCustom ? txtCust.Text : size.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out height))
                {
                    Application.SetSystemVariable("DIMTXT", height);
                }
                // In model space the scale "1/50" gives 50 mm of drawing for 1 mm of paper, which is
                // then counted in the object unit. Paper space is drawn at 1/1.
                double scale;
                if (!_space)
                {
                    Application.SetSystemVariable("DIMSCALE", 1.0);
                }
                else if (double.TryParse(cboScale.Text.Substring(cboScale.Text.IndexOf('/') + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out scale))
                {
                    // Example: "1/50" gives 50, divided by the object unit size: 5 for cm, 0.05
                    // for m.
                    Application.SetSystemVariable("DIMSCALE", scale / indexToUnit(cboUnit.SelectedIndex));
                }
                Application.SetSystemVariable("DIMDEC", cboPrecision.SelectedIndex);
                // The step that chkRound shows: 5 in the first dropped decimal.
                Application.SetSystemVariable("DIMRND", chkRound.Checked ? 5 / Math.Pow(10, cboPrecision.SelectedIndex) : 0.0);
                // 8 suppresses trailing zeros in decimal values.
                Application.SetSystemVariable("DIMZIN", chkDimzin.Checked ? 8 : 0);
                // Making the style current has reset DIMLFAC to the style's value.
                Application.SetSystemVariable("DIMLFAC", _lfac);
            }
            // The command is queued and starts after this handler returns, with all variables
            // above already set.
            doc.SendStringToExecute(cmd, true, false, false);
        }

        private void cmdLinear_Click(object sender, EventArgs e)
        {
            RunCmd("\n_.dimlinear ");
        }

        private void cmdAligned_Click(object sender, EventArgs e)
        {
            RunCmd("\n_.dimaligned ");
        }

        private void cmdAngular_Click(object sender, EventArgs e)
        {
            RunCmd("\n_.dimangular ");
        }

        private void cmdDiameter_Click(object sender, EventArgs e)
        {
            RunCmd("\n_.dimdiameter ");
        }

        private void cmdRadius_Click(object sender, EventArgs e)
        {
            RunCmd("\n_.dimradius ");
        }
    }
}
