/*
 * Builds an AutoCAD palette panel that gathers text settings and turns them into command-line
 * input for the active drawing. The settings are style, layer, paper height, view scale, object
 * unit, justification, rotation and single or multiline text. Control event handlers keep private
 * fields in step with the form, and the constructor and TxtControl_MouseEnter refill the layer and
 * style lists from the drawing. cmdDoIt_Click asks for a point, builds a script ending in CnTexte
 * and its answers, and hooks PauseForPoint to the document's CommandWillStart before queuing that
 * script. PauseForPoint then handles the next command that starts, sends the justification and
 * rotation, and unhooks itself. The current layer, the stored object unit and the palette set come
 * from AnnotPalette.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Windows;

//Pour la manipulation de fichier
using System.IO;
 


using Autodesk.AutoCAD.ApplicationServices.Core;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
namespace MelveVio
{
    public class TxtControl : UserControl
    {
        /// <summary>
        /// Layer name written into the script when optCurrent is not checked; it falls back to
        /// AnnotPalette.Clayer when the drawing no longer has it.
        /// </summary>
        private string _layer;
        /// <summary>
        /// Text style name written into the script, followed by two line breaks.
        /// </summary>
        private string _style;
        /// <summary>
        /// True when CVPORT is not 1, that is, outside paper space itself; scale and unit lists are
        /// enabled only then.
        /// </summary>
        private bool _space;
        /// <summary>
        /// One- or two-letter justification code; single-line text uses "G", "C" or "D" for the
        /// bottom row, multiline text uses a "B" prefix.
        /// </summary>
        private string _just;
        private bool _mtext;
        /// <summary>
        /// Rotation as text, sent verbatim to the command line by PauseForPoint.
        /// </summary>
        private string _rotation;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpSize;
        private System.Windows.Forms.RadioButton opt1_5;
        private System.Windows.Forms.RadioButton opt10_0;
        private System.Windows.Forms.RadioButton opt9_0;
        private System.Windows.Forms.RadioButton opt8_0;
        private System.Windows.Forms.RadioButton opt7_0;
        private System.Windows.Forms.RadioButton opt6_0;
        private System.Windows.Forms.RadioButton opt5_0;
        private System.Windows.Forms.RadioButton opt4_0;
        private System.Windows.Forms.RadioButton opt3_5;
        private System.Windows.Forms.RadioButton opt3_0;
        private System.Windows.Forms.RadioButton opt2_5;
        private System.Windows.Forms.RadioButton opt2_0;
        private System.Windows.Forms.Label lblScale;
        private System.Windows.Forms.ComboBox cboScale;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Button cmdDoIt;
        private System.Windows.Forms.ComboBox cboStyle;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.Label lblLayer;
        private System.Windows.Forms.ComboBox cboLayer;
        internal System.Windows.Forms.ComboBox cboUnit;
        private System.Windows.Forms.Button cmdCn;
        private System.Windows.Forms.TextBox txtCust;
        private System.Windows.Forms.RadioButton optCustom;
        private System.Windows.Forms.GroupBox grpJust;
        private System.Windows.Forms.RadioButton optHD;
        private System.Windows.Forms.RadioButton optHG;
        private System.Windows.Forms.RadioButton optHC;
        private System.Windows.Forms.RadioButton optBD;
        private System.Windows.Forms.RadioButton optBG;
        private System.Windows.Forms.RadioButton optBC;
        private System.Windows.Forms.RadioButton optMD;
        private System.Windows.Forms.RadioButton optMG;
        private System.Windows.Forms.RadioButton optMC;
        private System.Windows.Forms.Label lblTx;
        private System.Windows.Forms.Label lblAngle;
        private System.Windows.Forms.TextBox txtAngle;
        private System.Windows.Forms.RadioButton optText;
        private System.Windows.Forms.RadioButton optMtext;
        private System.Windows.Forms.CheckBox optCurrent;
        private System.Windows.Forms.Button cmdAngle;
        /// <summary>
        /// Cached style names of the active drawing, reloaded by the constructor and
        /// TxtControl_MouseEnter and extended by cmdCn_Click.
        /// </summary>
        private List<string> _curStyles = new List<string>();
        //
        // Constructeur
        //
        public TxtControl()
        {
            InitializeComponent();
            _layer = AnnotPalette.Clayer;
            _curStyles = GetTextStyles();
            // CVPORT comes back boxed as a short, so the unboxing cast must be exactly short.
            _space = ((short) Application.GetSystemVariable("CVPORT") != 1);
            // A result of -1 later selects index 1 in cboUnit; that assignment fires
            // cboUnit_SelectedIndexChanged, which finds no mismatch and so shows no dialog.
            int unit = AnnotPalette.GetModelSpaceUnit();

            _style = _curStyles.Contains("Cn_Annotation")
                         ? "Cn_Annotation"
                         : (string) Application.GetSystemVariable("TEXTSTYLE");

            // These defaults must agree with the radio buttons checked below: optBG with
            // single-line text gives "G", and those handlers read _mtext.
            _just = "G";
            _mtext = false;
            _rotation = "0.0";
            
            //Layer actuel du document courant
            foreach (string layer in AnnotPalette.GetLayerNames())
            {
                cboLayer.Items.Add(layer);
            }
            // Setting SelectedItem fires cboLayer_SelectedIndexChanged, which copies the combo
            // text back into _layer.
            cboLayer.SelectedItem = _layer;
            //Styles de texte existants
            foreach (string s in _curStyles)
            {
                cboStyle.Items.Add(s);
            }
             cboStyle.SelectedItem = _style;
            //Echelle espace papier
            cboUnit.SelectedIndex = unit == -1 ? 1 : unit;
            //Texte par défaut
           
            opt2_5.Checked = true;
            //Taille perso par défaut
            txtCust.Enabled = false;
            //Echelle des vues
            cboScale.SelectedItem = "1/50";
            // Scale and unit only feed the script, and they stay disabled in paper space.
            cboScale.Enabled = _space;
            cboUnit.Enabled = _space;
            //Justification par défaut
            optBG.Checked = true;
            //Type de texte par défaut
            optText.Checked = true;

            // Refreshing on mouse entry keeps lists in step when the user switches or edits
            // drawings while the palette stays open.
            MouseEnter += TxtControl_MouseEnter;
        }

        private void TxtControl_MouseEnter(object sender, EventArgs e)
        {
            // With no drawing open there is nothing to read, so the lists keep their old contents.
            if (Application.DocumentManager.MdiActiveDocument == null)
            {
                return;
            }
            List<string> layers = AnnotPalette.GetLayerNames();
            cboLayer.Items.Clear();
            foreach (string layer in layers)
            {
                cboLayer.Items.Add(layer);
            }
            // A remembered layer that was deleted or belongs to another drawing is replaced by the
            // current layer.
            if (layers.Contains(_layer))
            {
                cboLayer.SelectedItem = _layer;
            }
            else
            {
                _layer = AnnotPalette.Clayer;
                cboLayer.SelectedItem = _layer;
            }

            // Checking the box fires optCurrent_CheckedChanged, which reselects the current layer;
            // no other state changes.
            optCurrent.Checked = (_layer == AnnotPalette.Clayer);

            _curStyles = GetTextStyles();
            cboStyle.Items.Clear();
            //Styles de texte existants
            foreach (string s in _curStyles)
            {
                cboStyle.Items.Add(s);
            }

            // The chosen style survives the refresh when it still exists; otherwise Cn_Annotation
            // is preferred, then the TEXTSTYLE system variable.
            if (!_curStyles.Contains(_style))
            {
                _style = _curStyles.Contains("Cn_Annotation")
                             ? "Cn_Annotation"
                             : (string)Application.GetSystemVariable("TEXTSTYLE");
            }
            cboStyle.SelectedItem = _style;

            int unit = AnnotPalette.GetModelSpaceUnit();
            // Compares the list with the unit stored for the drawing; "No" restores the stored
            // index, and the selection event that follows finds them equal and asks nothing.
            if (unit != -1)
            {
                if (cboUnit.SelectedIndex != unit)
                {
                    DialogResult msg = MessageBox.Show("L'unité spécifiée est différente de l'unité objet enregistrée.\nVoulez vous modifier l'unité enregistrée ?", "MelveVio", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (msg == DialogResult.Yes)
                    {
                        AnnotPalette.SetModelSpaceUnit(cboUnit.SelectedIndex);
                    }
                    else
                    {
                        cboUnit.SelectedIndex = unit;
                    }
                }
            }
            _space = ((short)Application.GetSystemVariable("CVPORT") != 1);
            cboScale.Enabled = _space;
            cboUnit.Enabled = _space;
        }

        /// <summary>
        /// Runs on every index change, including those made in code; it prompts only when a stored
        /// unit exists and differs from the new index.
        /// </summary>
        private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            int unit = AnnotPalette.GetModelSpaceUnit();

            if (unit != -1)
            {
                if (cboUnit.SelectedIndex != unit)
                {
                    DialogResult msg = MessageBox.Show("L'unité spécifiée est différente de l'unité objet enregistrée.\nVoulez vous modifier l'unité enregistrée ?", "MelveVio", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    // Answering no keeps the new selection here and leaves the stored unit
                    // unchanged.
                    if (msg == DialogResult.Yes)
                    {
                        AnnotPalette.SetModelSpaceUnit(cboUnit.SelectedIndex);
                    }

                    // Mirrors the chosen index into AnnotPalette.dimControl's unit list when that
                    // control exists.
                    if (AnnotPalette.dimControl != null)
                        AnnotPalette.dimControl.cboUnit.SelectedIndex = cboUnit.SelectedIndex;
                }
            }
        }

        private void cboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            _style = cboStyle.Text;
        }

        private void cboLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            _layer = cboLayer.Text;
        }

        /// <summary>
        /// Handles the first command that starts after cmdDoIt_Click queued its script. The finally
        /// block unhooks it whatever happens, so later commands are not intercepted.
        /// </summary>
        private void PauseForPoint(object sender, CommandEventArgs e)
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            try
            {
                // Only DTEXT takes the start-point branch; any other command name goes through the
                // corner branch.
                switch (e.GlobalCommandName.ToUpper())
                {
                    case "DTEXT":
                        {
                            PromptPointOptions ppo =  new PromptPointOptions("\nSpécifiez le point de départ du texte: ");
                            PromptPointResult ppr = ed.GetPoint(ppo);
                            if (ppr.Status == PromptStatus.OK)
                            {
                                Point3d pt = ppr.Value;
                                // For "G" no justification option is sent. Example: just "MC",
                                // point (10,20,0), rotation "0.0" gives
                                // "_j\nMC\n10,20,0\n\n0.0\n"; the blank line answers the prompt
                                // between point and rotation with Enter.
                                string args =  _just == "G" ? String.Format(CultureInfo.InvariantCulture, "{0},{1},{2}\n\n{3}\n", pt.X, pt.Y, pt.Z, _rotation) : String.Format(CultureInfo.InvariantCulture, "_j\n{0}\n{1},{2},{3}\n\n{4}\n", _just, pt.X, pt.Y, pt.Z, _rotation);
                                doc.SendStringToExecute(args, false, false, true);
                            }
                            else
                            {
                                // Escape character, which cancels the running command when no
                                // point was given.
                                doc.SendStringToExecute("\u001b", false, false, false);
                            }
                        }
                        break;
                    default:
                        {
                            PromptPointOptions ppo = new PromptPointOptions("\nSpécifiez le premier coin: ");
                            PromptPointResult ppr = ed.GetPoint(ppo);
                            if (ppr.Status == PromptStatus.OK)
                            {
                                Point3d pt = ppr.Value;
                                // "HG" skips the _j option. Example: point (0,0,0), rotation "30"
                                // gives "0,0,0\n_r\n30\n".
                                string args = _just == "HG" ? String.Format(CultureInfo.InvariantCulture, "{0},{1},{2}\n_r\n{3}\n", pt.X, pt.Y, pt.Z, _rotation) : String.Format(CultureInfo.InvariantCulture, "{0},{1},{2}\n_j\n{3}\n_r\n{4}\n", pt.X, pt.Y, pt.Z, _just, _rotation);
                                doc.SendStringToExecute(args, false, false, true);
                            }
                            else
                            {
                                doc.SendStringToExecute("\u001b", false, false, false);
                            }
                        }
                        break;
                }
            }
            finally
            {
                doc.CommandWillStart -= PauseForPoint;
            }
        }

        /// <summary>
        /// Builds the answers for CnTexte from the form. Example: scale 1/50, Centimètre,
        /// single-line, 2.5 mm, current layer, style Cn_Annotation gives "1 50,1 10 1 6.25
        /// \n2\nCn_Annotation\n\n". Spaces act as Enter on the command line.
        /// </summary>
        private void cmdDoIt_Click(object sender, EventArgs e)
        {
            const string cmd = "CnTexte ";

            string args = "";
            // Indices 0–11 match the cboScale items in order; any other index, such as -1 with
            // nothing selected, adds no scale token.
            switch (cboScale.SelectedIndex)
            {
                case 0:
                    args += "1 1,1 ";
                    break;
                case 1:
                    args += "1 2,1 ";
                    break;
                case 2:
                    args += "1 5,1 ";
                    break;
                case 3:
                    args += "1 10,1 ";
                    break;
                case 4:
                    args += "1 20,1 ";
                    break;
                case 5:
                    args += "1 50,1 ";
                    break;
                case 6:
                    args += "1 100,1 ";
                    break;
                case 7:
                    args += "1 200,1 ";
                    break;
                case 8:
                    args += "1 250,1 ";
                    break;
                case 9:
                    args += "1 500,1 ";
                    break;
                case 10:
                    args += "1 1000,1 ";
                    break;
                case 11:
                    args += "1 2000,1 ";
                    break;
            }
            // Index 0, 1 or 2 adds 1, 10 or 1000; any other index adds nothing.
            switch (cboUnit.SelectedIndex)
            {
                case 0:
                    args += "1 ";
                    break;
                case 1:
                    args += "10 ";
                    break;
                case 2:
                    args += "1000 ";
                    break;
            }
            // "1" selects single-line text and "2" multiline text.
            args += optText.Checked ? "1 " : "2 ";
            if (optCustom.Checked)
            {
                // The custom height is appended as typed, without parsing; multiline text gets an
                // extra " 0.0" answer.
                args += txtCust.Text; // Taille personnalisée
                if (!optText.Checked)
                    args += " 0.0";
                args += "\n";
            }
            else
            {
                // Each preset writes 2.5 times the height shown on the button, for example 2.5
                // becomes 6.25 and 10 becomes 25.
                if (opt1_5.Checked)
                    args += "3.75"; // 1.5
                else
                    if (opt2_0.Checked)
                        args += "5"; // 2.0
                    else
                        if (opt2_5.Checked)
                            args += "6.25"; // 2.5
                        else
                            if (opt3_0.Checked)
                                args += "7.5"; // 3.0
                            else
                                if (opt3_5.Checked)
                                    args += "8.75"; // 3.5
                                else
                                    if (opt4_0.Checked)
                                        args += "10"; // 4.0
                                    else
                                        if (opt5_0.Checked)
                                            args += "12.5"; // 5.0
                                        else
                                            if (opt6_0.Checked)
                                                args += "15"; // 6.0
                                            else
                                                if (opt7_0.Checked)
                                                    args += "17.5"; // 7.0
                                                else
                                                    if (opt8_0.Checked)
                                                        args += "20"; // 8.0
                                                    else
                                                        if (opt9_0.Checked)
                                                            args += "22.5"; // 9.0
                                                        else
                                                            if (opt10_0.Checked)
                                                                args += "25"; // 10
                if (!optText.Checked)
                    args += " 0.0";
                args += " \n";
            }
            String layer = ""; 
            // "2" alone stands for the current layer; otherwise the layer name comes first, then
            // "1".
            if (optCurrent.Checked)
            {
                layer += "2\n";
            }
            else 
            {
                layer = _layer + "\n1\n";
            }

            args += layer;

            //Style
            args += _style + "\n\n";

            PromptPointOptions ppOpts =  new PromptPointOptions("\nSélectionnez l'insertion: ");
          
            // Enter with no point returns status None, which ends the method without sending
            // anything.
            ppOpts.AllowNone = true;
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            PromptPointResult ppRes = ed.GetPoint(ppOpts);
            if (ppRes.Status != PromptStatus.OK)
                return;
            Point3d p = ppRes.Value;
            // Invariant culture keeps the decimal point a dot, so the comma can separate X and Y;
            // Z is always written as 0.
            string deb = "W\n1\n" + p.X.ToString(CultureInfo.InvariantCulture) + "," + p.Y.ToString(CultureInfo.InvariantCulture) + ",0\n\n";

            string com = deb + cmd + args;
            // The handler is hooked before queuing because SendStringToExecute runs the string
            // only after this method returns, when the command starts.
            doc.CommandWillStart += PauseForPoint;
            doc.SendStringToExecute(com, false, false, true);
            

        }

        /// <summary>
        /// Only the checking side acts; unchecking leaves _layer and the list as they are.
        /// </summary>
        private void optCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (optCurrent.Checked)
            {
                _layer = AnnotPalette.Clayer;
                cboLayer.SelectedItem = _layer;
            }
        }

        private void cmdCn_Click(object sender, EventArgs e)
        {
            // On success the name is added to the cache and the list if missing; selecting it
            // fires cboStyle_SelectedIndexChanged, which sets _style again.
            if (GetCnStyle())
            {
                _style = "Cn_Annotation";
                if (!_curStyles.Contains("Cn_Annotation"))
                {
                    _curStyles.Add("Cn_Annotation");
                    cboStyle.Items.Add("Cn_Annotation");
                }
                cboStyle.SelectedItem = "Cn_Annotation";
            }
            else
            {
                Application.ShowAlertDialog("Le style 'Cn_Annotation' est introuvable");
            }
        }

        /// <summary>
        /// While the palette set is docked, it keeps focus while the list is open, so the list does
        /// not send focus back to the drawing; closing the list lets the focus go.
        /// </summary>
        private void cboStyle_DropDown(object sender, EventArgs e)
        {
            if (AnnotPalette.pSet.Dock != DockSides.None)
            {
                AnnotPalette.pSet.KeepFocus = true;
            }
        }

        private void cboStyle_DropDownClosed(object sender, EventArgs e)
        {
            if (AnnotPalette.pSet.Dock != DockSides.None)
            {
                AnnotPalette.pSet.KeepFocus = false;
            }
        }

        /// <summary>
        /// The layer list pairs KeepFocus the same way as the style list: raised on DropDown and
        /// cleared on DropDownClosed, only while docked.
        /// </summary>
        private void cboLayer_DropDownClosed(object sender, EventArgs e)
        {
            if (AnnotPalette.pSet.Dock != DockSides.None)
            {
                AnnotPalette.pSet.KeepFocus = false;
            }
        }

        private void cboLayer_DropDown(object sender, EventArgs e)
        {
            if (AnnotPalette.pSet.Dock != DockSides.None)
            {
                AnnotPalette.pSet.KeepFocus = true;
            }
        }

       
        /// <summary>
        /// txtCust is editable only while the custom height is chosen; its text goes into the
        /// script unchanged.
        /// </summary>
        private void optCustom_CheckedChanged(object sender, EventArgs e)
        {
            if (optCustom.Checked)
            {
                txtCust.Enabled = true;
                txtCust.Focus();
            }
            else
            {
                txtCust.Enabled = false;
            }
        }

        private void cmdAngle_Click(object sender, EventArgs e)
        {
            GetAngle();
        }

        /// <summary>
        /// Each justification handler acts only when its button becomes checked, since
        /// CheckedChanged also fires for the button losing the check.
        /// </summary>
        private void optHG_CheckedChanged(object sender, EventArgs e)//Justification
        {
            if (optHG.Checked)
            {
                _just = "HG";
            }        
        }

        private void optHC_CheckedChanged(object sender, EventArgs e)
        {
            if (optHC.Checked)
            {
                _just = "HC";
            }        
        }

        private void optHD_CheckedChanged(object sender, EventArgs e)
        {
            if (optHD.Checked)
            {
                _just = "HD";
            }        
        }

        private void optMG_CheckedChanged(object sender, EventArgs e)
        {
            if (optMG.Checked)
            {
                _just = "MG";
            }        
        }

        private void optMC_CheckedChanged(object sender, EventArgs e)
        {
            if (optMC.Checked)
            {
                _just = "MC";
            }        
        }

        private void optMD_CheckedChanged(object sender, EventArgs e)
        {
            if (optMD.Checked)
            {
                _just = "MD";
            }        
        }

        private void optBG_CheckedChanged(object sender, EventArgs e)
        {
            if (optBG.Checked)
            {
                // Bottom-row codes depend on the text type: single-line "G", multiline "BG";
                // optText_CheckedChanged converts an existing code when the type changes.
                _just = _mtext ? "BG" : "G";
            }        
        }

        private void optBC_CheckedChanged(object sender, EventArgs e)
        {
            if (optBC.Checked)
            {
                _just = _mtext ? "BC" : "C";
            }
        }

        private void optBD_CheckedChanged(object sender, EventArgs e)
        {
            if (optBD.Checked)
            {
                _just = _mtext ? "BD" : "D";
            }      
        }

        /// <summary>
        /// Both text-type buttons fire this handler, so it can run twice for one switch. The length
        /// and prefix checks make the second call a no-op. Example: "C" becomes "BC" for multiline
        /// and "C" again for single-line.
        /// </summary>
        private void optText_CheckedChanged(object sender, EventArgs e)
        {
            _mtext = optMtext.Checked;

            if (_mtext)
            {
                if (_just.Length == 1)
                {
                    _just = "B" + _just;
                }
            }
            else
            {
                if (_just.StartsWith("B"))
                    _just = _just.Substring(1);
            }           
        }


        #region Méthodes
        /// <summary>
        /// Returns true if Cn_Annotation is already listed. Otherwise it copies that style from
        /// LanlaVan_Styles.dwg into the active drawing. Any exception, including a file that cannot
        /// be found, returns false. Returning early from inside the using blocks disposes the
        /// transaction without committing it.
        /// </summary>
        private bool GetCnStyle()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            if (_curStyles.Contains("Cn_Annotation")) return true;
            
            try
            {
                string fileName = HostApplicationServices.Current.FindFile("LanlaVan_Styles.dwg", db, FindFileHint.Default);
                // Changes made from a palette need a document lock before the drawing database is
                // written.
                using (doc.LockDocument())
                {
                    ObjectIdCollection forCloning = new ObjectIdCollection();
                    // Creates an empty database with no document for reading the source file.
                    using (Database sourceDb = new Database(false, true))
                    {
                        sourceDb.ReadDwgFile(fileName, FileShare.ReadWrite, true, null);
                        using (Transaction trans = sourceDb.TransactionManager.StartTransaction())
                        {
                            TextStyleTable tt = sourceDb.TextStyleTableId.GetObject<TextStyleTable>(OpenMode.ForRead, false, false);
                            if (!tt.Has("Cn_Annotation")) return false;

                            forCloning.Add(tt["Cn_Annotation"]);
                            using (IdMapping map = new IdMapping())
                            {
                                // Replace overwrites a style of the same name already in the
                                // active drawing.
                                sourceDb.WblockCloneObjects(forCloning, db.TextStyleTableId, map, DuplicateRecordCloning.Replace,false);

                            }
                            trans.Commit();
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        private List<string> GetTextStyles()
        {
            
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;

            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // Reads every text style record and drops names that are empty or only whitespace,
                // so no blank entry reaches the list; the read-only transaction is disposed
                // without commit.
                return (from tstr in db.TextStyleTableId.GetObject<TextStyleTable>(OpenMode.ForRead, false, false).GetObjects<TextStyleTableRecord>(OpenMode.ForRead, false) select tstr.Name).Where(name => name.Trim() != "").ToList();
            }
        }

        private void GetAngle()
        {
            
            Document doc = Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            using (doc.LockDocument())
            {

                // Moves focus to the drawing view so the angle prompt can take input there.
                Autodesk.AutoCAD.Internal.Utils.SetFocusToDwgView();
                PromptAngleOptions pr = new PromptAngleOptions("\nSpécifiez la rotation: ");
                PromptDoubleResult prres = ed.GetAngle(pr);
                if (prres.Status == PromptStatus.OK)
                {
                    // Turns the angle from radians back into text in the current angular units
                    // with two decimals, ready to send as the rotation; cancelling keeps the
                    // previous value.
                    _rotation = Autodesk.AutoCAD.Runtime.Converter.AngleToString(prres.Value, Autodesk.AutoCAD.Runtime.AngularUnitFormat.Current, 2);
                    txtAngle.Text = _rotation;
                }

            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out and wires the controls. cboScale's twelve items and cboUnit's three must keep
        /// their order, because cmdDoIt_Click maps their indices to tokens. optText and optMtext
        /// share one handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSize = new System.Windows.Forms.GroupBox();
            this.txtCust = new System.Windows.Forms.TextBox();
            this.optCustom = new System.Windows.Forms.RadioButton();
            this.opt10_0 = new System.Windows.Forms.RadioButton();
            this.opt9_0 = new System.Windows.Forms.RadioButton();
            this.opt8_0 = new System.Windows.Forms.RadioButton();
            this.opt7_0 = new System.Windows.Forms.RadioButton();
            this.opt6_0 = new System.Windows.Forms.RadioButton();
            this.opt5_0 = new System.Windows.Forms.RadioButton();
            this.opt4_0 = new System.Windows.Forms.RadioButton();
            this.opt3_5 = new System.Windows.Forms.RadioButton();
            this.opt3_0 = new System.Windows.Forms.RadioButton();
            this.opt2_5 = new System.Windows.Forms.RadioButton();
            this.opt2_0 = new System.Windows.Forms.RadioButton();
            this.opt1_5 = new System.Windows.Forms.RadioButton();
            this.lblScale = new System.Windows.Forms.Label();
            this.cboScale = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.cmdDoIt = new System.Windows.Forms.Button();
            this.cboStyle = new System.Windows.Forms.ComboBox();
            this.lblStyle = new System.Windows.Forms.Label();
            this.lblLayer = new System.Windows.Forms.Label();
            this.cboLayer = new System.Windows.Forms.ComboBox();
            this.cmdCn = new System.Windows.Forms.Button();
            this.grpJust = new System.Windows.Forms.GroupBox();
            this.optHD = new System.Windows.Forms.RadioButton();
            this.optHG = new System.Windows.Forms.RadioButton();
            this.optHC = new System.Windows.Forms.RadioButton();
            this.optBD = new System.Windows.Forms.RadioButton();
            this.optBG = new System.Windows.Forms.RadioButton();
            this.optBC = new System.Windows.Forms.RadioButton();
            this.optMD = new System.Windows.Forms.RadioButton();
            this.optMG = new System.Windows.Forms.RadioButton();
            this.optMC = new System.Windows.Forms.RadioButton();
            this.lblTx = new System.Windows.Forms.Label();
            this.lblAngle = new System.Windows.Forms.Label();
            this.txtAngle = new System.Windows.Forms.TextBox();
            this.optText = new System.Windows.Forms.RadioButton();
            this.optMtext = new System.Windows.Forms.RadioButton();
            this.optCurrent = new System.Windows.Forms.CheckBox();
            this.cmdAngle = new System.Windows.Forms.Button();
            this.grpSize.SuspendLayout();
            this.grpJust.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSize
            // 
            this.grpSize.Controls.Add(this.txtCust);
            this.grpSize.Controls.Add(this.optCustom);
            this.grpSize.Controls.Add(this.opt10_0);
            this.grpSize.Controls.Add(this.opt9_0);
            this.grpSize.Controls.Add(this.opt8_0);
            this.grpSize.Controls.Add(this.opt7_0);
            this.grpSize.Controls.Add(this.opt6_0);
            this.grpSize.Controls.Add(this.opt5_0);
            this.grpSize.Controls.Add(this.opt4_0);
            this.grpSize.Controls.Add(this.opt3_5);
            this.grpSize.Controls.Add(this.opt3_0);
            this.grpSize.Controls.Add(this.opt2_5);
            this.grpSize.Controls.Add(this.opt2_0);
            this.grpSize.Controls.Add(this.opt1_5);
            this.grpSize.Location = new System.Drawing.Point(16, 122);
            this.grpSize.Name = "grpSize";
            this.grpSize.Size = new System.Drawing.Size(200, 148);
            this.grpSize.TabIndex = 1;
            this.grpSize.TabStop = false;
            this.grpSize.Text = "Hauteur sur le papier (mm)";
            // 
            // txtCust
            // 
            this.txtCust.Location = new System.Drawing.Point(123, 119);
            this.txtCust.Name = "txtCust";
            this.txtCust.Size = new System.Drawing.Size(63, 20);
            this.txtCust.TabIndex = 14;
            // 
            // optCustom
            // 
            this.optCustom.AutoSize = true;
            this.optCustom.Location = new System.Drawing.Point(20, 120);
            this.optCustom.Name = "optCustom";
            this.optCustom.Size = new System.Drawing.Size(97, 17);
            this.optCustom.TabIndex = 13;
            this.optCustom.TabStop = true;
            this.optCustom.Text = "Personnalisée :";
            this.optCustom.UseVisualStyleBackColor = true;
            this.optCustom.CheckedChanged += new System.EventHandler(this.optCustom_CheckedChanged);
            // 
            // opt10_0
            // 
            this.opt10_0.AutoSize = true;
            this.opt10_0.Location = new System.Drawing.Point(140, 97);
            this.opt10_0.Name = "opt10_0";
            this.opt10_0.Size = new System.Drawing.Size(46, 17);
            this.opt10_0.TabIndex = 12;
            this.opt10_0.TabStop = true;
            this.opt10_0.Text = "10.0";
            this.opt10_0.UseVisualStyleBackColor = true;
            // 
            // opt9_0
            // 
            this.opt9_0.AutoSize = true;
            this.opt9_0.Location = new System.Drawing.Point(140, 74);
            this.opt9_0.Name = "opt9_0";
            this.opt9_0.Size = new System.Drawing.Size(40, 17);
            this.opt9_0.TabIndex = 11;
            this.opt9_0.TabStop = true;
            this.opt9_0.Text = "9.0";
            this.opt9_0.UseVisualStyleBackColor = true;
            // 
            // opt8_0
            // 
            this.opt8_0.AutoSize = true;
            this.opt8_0.Location = new System.Drawing.Point(140, 51);
            this.opt8_0.Name = "opt8_0";
            this.opt8_0.Size = new System.Drawing.Size(40, 17);
            this.opt8_0.TabIndex = 10;
            this.opt8_0.TabStop = true;
            this.opt8_0.Text = "8.0";
            this.opt8_0.UseVisualStyleBackColor = true;
            // 
            // opt7_0
            // 
            this.opt7_0.AutoSize = true;
            this.opt7_0.Location = new System.Drawing.Point(140, 28);
            this.opt7_0.Name = "opt7_0";
            this.opt7_0.Size = new System.Drawing.Size(40, 17);
            this.opt7_0.TabIndex = 9;
            this.opt7_0.TabStop = true;
            this.opt7_0.Text = "7.0";
            this.opt7_0.UseVisualStyleBackColor = true;
            // 
            // opt6_0
            // 
            this.opt6_0.AutoSize = true;
            this.opt6_0.Location = new System.Drawing.Point(80, 97);
            this.opt6_0.Name = "opt6_0";
            this.opt6_0.Size = new System.Drawing.Size(40, 17);
            this.opt6_0.TabIndex = 8;
            this.opt6_0.TabStop = true;
            this.opt6_0.Text = "6.0";
            this.opt6_0.UseVisualStyleBackColor = true;
            // 
            // opt5_0
            // 
            this.opt5_0.AutoSize = true;
            this.opt5_0.Location = new System.Drawing.Point(80, 74);
            this.opt5_0.Name = "opt5_0";
            this.opt5_0.Size = new System.Drawing.Size(40, 17);
            this.opt5_0.TabIndex = 7;
            this.opt5_0.TabStop = true;
            this.opt5_0.Text = "5.0";
            this.opt5_0.UseVisualStyleBackColor = true;
            // 
            // opt4_0
            // 
            this.opt4_0.AutoSize = true;
            this.opt4_0.Location = new System.Drawing.Point(80, 51);
            this.opt4_0.Name = "opt4_0";
            this.opt4_0.Size = new System.Drawing.Size(40, 17);
            this.opt4_0.TabIndex = 5;
            this.opt4_0.TabStop = true;
            this.opt4_0.Text = "4.0";
            this.opt4_0.UseVisualStyleBackColor = true;
            // 
            // opt3_5
            // 
            this.opt3_5.AutoSize = true;
            this.opt3_5.Location = new System.Drawing.Point(80, 28);
            this.opt3_5.Name = "opt3_5";
            this.opt3_5.Size = new System.Drawing.Size(40, 17);
            this.opt3_5.TabIndex = 4;
            this.opt3_5.TabStop = true;
            this.opt3_5.Text = "3.5";
            this.opt3_5.UseVisualStyleBackColor = true;
            // 
            // opt3_0
            // 
            this.opt3_0.AutoSize = true;
            this.opt3_0.Location = new System.Drawing.Point(20, 97);
            this.opt3_0.Name = "opt3_0";
            this.opt3_0.Size = new System.Drawing.Size(40, 17);
            this.opt3_0.TabIndex = 3;
            this.opt3_0.TabStop = true;
            this.opt3_0.Text = "3.0";
            this.opt3_0.UseVisualStyleBackColor = true;
            // 
            // opt2_5
            // 
            this.opt2_5.AutoSize = true;
            this.opt2_5.Location = new System.Drawing.Point(19, 74);
            this.opt2_5.Name = "opt2_5";
            this.opt2_5.Size = new System.Drawing.Size(40, 17);
            this.opt2_5.TabIndex = 2;
            this.opt2_5.TabStop = true;
            this.opt2_5.Text = "2.5";
            this.opt2_5.UseVisualStyleBackColor = true;
            // 
            // opt2_0
            // 
            this.opt2_0.AutoSize = true;
            this.opt2_0.Location = new System.Drawing.Point(20, 51);
            this.opt2_0.Name = "opt2_0";
            this.opt2_0.Size = new System.Drawing.Size(40, 17);
            this.opt2_0.TabIndex = 1;
            this.opt2_0.TabStop = true;
            this.opt2_0.Text = "2.0";
            this.opt2_0.UseVisualStyleBackColor = true;
            // 
            // opt1_5
            // 
            this.opt1_5.AutoSize = true;
            this.opt1_5.Location = new System.Drawing.Point(20, 28);
            this.opt1_5.Name = "opt1_5";
            this.opt1_5.Size = new System.Drawing.Size(40, 17);
            this.opt1_5.TabIndex = 0;
            this.opt1_5.TabStop = true;
            this.opt1_5.Text = "1.5";
            this.opt1_5.UseVisualStyleBackColor = true;
            // 
            // lblScale
            // 
            this.lblScale.AutoSize = true;
            this.lblScale.Location = new System.Drawing.Point(12, 435);
            this.lblScale.Name = "lblScale";
            this.lblScale.Size = new System.Drawing.Size(48, 13);
            this.lblScale.TabIndex = 2;
            this.lblScale.Text = "Echelle :";
            // 
            // cboScale
            // 
            this.cboScale.FormattingEnabled = true;
            this.cboScale.Items.AddRange(new object[] {
            "1/1",
            "1/2",
            "1/5",
            "1/10",
            "1/20",
            "1/50",
            "1/100",
            "1/200",
            "1/250",
            "1/500",
            "1/1000",
            "1/2000"});
            this.cboScale.Location = new System.Drawing.Point(15, 453);
            this.cboScale.Name = "cboScale";
            this.cboScale.Size = new System.Drawing.Size(90, 21);
            this.cboScale.TabIndex = 3;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(122, 435);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(66, 13);
            this.lblUnit.TabIndex = 4;
            this.lblUnit.Text = "Unité Objet :";
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Items.AddRange(new object[] {
            "Millimètre",
            "Centimètre",
            "Mètre"});
            this.cboUnit.Location = new System.Drawing.Point(125, 453);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(90, 21);
            this.cboUnit.TabIndex = 5;
            this.cboUnit.SelectedIndexChanged += new System.EventHandler(this.cboUnit_SelectedIndexChanged);
            // 
            // cmdDoIt
            // 
            this.cmdDoIt.Location = new System.Drawing.Point(78, 497);
            this.cmdDoIt.Name = "cmdDoIt";
            this.cmdDoIt.Size = new System.Drawing.Size(75, 23);
            this.cmdDoIt.TabIndex = 6;
            this.cmdDoIt.Text = "Appliquer";
            this.cmdDoIt.UseVisualStyleBackColor = true;
            this.cmdDoIt.Click += new System.EventHandler(this.cmdDoIt_Click);
            // 
            // cboStyle
            // 
            this.cboStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStyle.FormattingEnabled = true;
            this.cboStyle.Location = new System.Drawing.Point(16, 40);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Size = new System.Drawing.Size(200, 21);
            this.cboStyle.TabIndex = 0;
            this.cboStyle.DropDown += new System.EventHandler(this.cboStyle_DropDown);
            this.cboStyle.SelectedIndexChanged += new System.EventHandler(this.cboStyle_SelectedIndexChanged);
            this.cboStyle.DropDownClosed += new System.EventHandler(this.cboStyle_DropDownClosed);
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Location = new System.Drawing.Point(13, 22);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(71, 13);
            this.lblStyle.TabIndex = 7;
            this.lblStyle.Text = "Style de texte";
            // 
            // lblLayer
            // 
            this.lblLayer.AutoSize = true;
            this.lblLayer.Location = new System.Drawing.Point(13, 72);
            this.lblLayer.Name = "lblLayer";
            this.lblLayer.Size = new System.Drawing.Size(40, 13);
            this.lblLayer.TabIndex = 9;
            this.lblLayer.Text = "Calque";
            // 
            // cboLayer
            // 
            this.cboLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLayer.FormattingEnabled = true;
            this.cboLayer.Location = new System.Drawing.Point(16, 90);
            this.cboLayer.Name = "cboLayer";
            this.cboLayer.Size = new System.Drawing.Size(200, 21);
            this.cboLayer.TabIndex = 8;
            this.cboLayer.DropDown += new System.EventHandler(this.cboLayer_DropDown);
            this.cboLayer.SelectedIndexChanged += new System.EventHandler(this.cboLayer_SelectedIndexChanged);
            this.cboLayer.DropDownClosed += new System.EventHandler(this.cboLayer_DropDownClosed);
            // 
            // cmdCn
            // 
            this.cmdCn.Location = new System.Drawing.Point(126, 12);
            this.cmdCn.Name = "cmdCn";
            this.cmdCn.Size = new System.Drawing.Size(90, 23);
            this.cmdCn.TabIndex = 11;
            this.cmdCn.Text = "Cn_Annotation";
            this.cmdCn.UseVisualStyleBackColor = true;
            this.cmdCn.Click += new System.EventHandler(this.cmdCn_Click);
            // 
            // grpJust
            // 
            this.grpJust.Controls.Add(this.optHD);
            this.grpJust.Controls.Add(this.optHG);
            this.grpJust.Controls.Add(this.optHC);
            this.grpJust.Controls.Add(this.optBD);
            this.grpJust.Controls.Add(this.optBG);
            this.grpJust.Controls.Add(this.optBC);
            this.grpJust.Controls.Add(this.optMD);
            this.grpJust.Controls.Add(this.optMG);
            this.grpJust.Controls.Add(this.optMC);
            this.grpJust.Controls.Add(this.lblTx);
            this.grpJust.Location = new System.Drawing.Point(16, 277);
            this.grpJust.Name = "grpJust";
            this.grpJust.Size = new System.Drawing.Size(200, 89);
            this.grpJust.TabIndex = 12;
            this.grpJust.TabStop = false;
            this.grpJust.Text = "Justification";
            // 
            // optHD
            // 
            this.optHD.AutoSize = true;
            this.optHD.Location = new System.Drawing.Point(158, 19);
            this.optHD.Name = "optHD";
            this.optHD.Size = new System.Drawing.Size(14, 13);
            this.optHD.TabIndex = 9;
            this.optHD.TabStop = true;
            this.optHD.UseVisualStyleBackColor = true;
            this.optHD.CheckedChanged += new System.EventHandler(this.optHD_CheckedChanged);
            // 
            // optHG
            // 
            this.optHG.AutoSize = true;
            this.optHG.Location = new System.Drawing.Point(28, 19);
            this.optHG.Name = "optHG";
            this.optHG.Size = new System.Drawing.Size(14, 13);
            this.optHG.TabIndex = 8;
            this.optHG.TabStop = true;
            this.optHG.UseVisualStyleBackColor = true;
            this.optHG.CheckedChanged += new System.EventHandler(this.optHG_CheckedChanged);
            // 
            // optHC
            // 
            this.optHC.AutoSize = true;
            this.optHC.Location = new System.Drawing.Point(93, 19);
            this.optHC.Name = "optHC";
            this.optHC.Size = new System.Drawing.Size(14, 13);
            this.optHC.TabIndex = 7;
            this.optHC.TabStop = true;
            this.optHC.UseVisualStyleBackColor = true;
            this.optHC.CheckedChanged += new System.EventHandler(this.optHC_CheckedChanged);
            // 
            // optBD
            // 
            this.optBD.AutoSize = true;
            this.optBD.Location = new System.Drawing.Point(158, 66);
            this.optBD.Name = "optBD";
            this.optBD.Size = new System.Drawing.Size(14, 13);
            this.optBD.TabIndex = 6;
            this.optBD.TabStop = true;
            this.optBD.UseVisualStyleBackColor = true;
            this.optBD.CheckedChanged += new System.EventHandler(this.optBD_CheckedChanged);
            // 
            // optBG
            // 
            this.optBG.AutoSize = true;
            this.optBG.Location = new System.Drawing.Point(28, 66);
            this.optBG.Name = "optBG";
            this.optBG.Size = new System.Drawing.Size(14, 13);
            this.optBG.TabIndex = 5;
            this.optBG.TabStop = true;
            this.optBG.UseVisualStyleBackColor = true;
            this.optBG.CheckedChanged += new System.EventHandler(this.optBG_CheckedChanged);
            // 
            // optBC
            // 
            this.optBC.AutoSize = true;
            this.optBC.Location = new System.Drawing.Point(93, 66);
            this.optBC.Name = "optBC";
            this.optBC.Size = new System.Drawing.Size(14, 13);
            this.optBC.TabIndex = 4;
            this.optBC.TabStop = true;
            this.optBC.UseVisualStyleBackColor = true;
            this.optBC.CheckedChanged += new System.EventHandler(this.optBC_CheckedChanged);
            // 
            // optMD
            // 
            this.optMD.AutoSize = true;
            this.optMD.Location = new System.Drawing.Point(158, 43);
            this.optMD.Name = "optMD";
            this.optMD.Size = new System.Drawing.Size(14, 13);
            this.optMD.TabIndex = 3;
            this.optMD.TabStop = true;
            this.optMD.UseVisualStyleBackColor = true;
            this.optMD.CheckedChanged += new System.EventHandler(this.optMD_CheckedChanged);
            // 
            // optMG
            // 
            this.optMG.AutoSize = true;
            this.optMG.Location = new System.Drawing.Point(28, 43);
            this.optMG.Name = "optMG";
            this.optMG.Size = new System.Drawing.Size(14, 13);
            this.optMG.TabIndex = 2;
            this.optMG.TabStop = true;
            this.optMG.UseVisualStyleBackColor = true;
            this.optMG.CheckedChanged += new System.EventHandler(this.optMG_CheckedChanged);
            // 
            // optMC
            // 
            this.optMC.AutoSize = true;
            this.optMC.Location = new System.Drawing.Point(93, 43);
            this.optMC.Name = "optMC";
            this.optMC.Size = new System.Drawing.Size(14, 13);
            this.optMC.TabIndex = 1;
            this.optMC.TabStop = true;
            this.optMC.UseVisualStyleBackColor = true;
            this.optMC.CheckedChanged += new System.EventHandler(this.optMC_CheckedChanged);
            // 
            // lblTx
            // 
            this.lblTx.AutoSize = true;
            this.lblTx.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTx.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblTx.Location = new System.Drawing.Point(40, 32);
            this.lblTx.Name = "lblTx";
            this.lblTx.Size = new System.Drawing.Size(139, 42);
            this.lblTx.TabIndex = 0;
            this.lblTx.Text = "TEXTE";
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Location = new System.Drawing.Point(13, 377);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(53, 13);
            this.lblAngle.TabIndex = 13;
            this.lblAngle.Text = "Rotation :";
            // 
            // txtAngle
            // 
            this.txtAngle.Location = new System.Drawing.Point(15, 401);
            this.txtAngle.Name = "txtAngle";
            this.txtAngle.Size = new System.Drawing.Size(90, 20);
            this.txtAngle.TabIndex = 14;
            this.txtAngle.Text = "0.0";
            // 
            // optText
            // 
            this.optText.AutoSize = true;
            this.optText.Location = new System.Drawing.Point(126, 377);
            this.optText.Name = "optText";
            this.optText.Size = new System.Drawing.Size(84, 17);
            this.optText.TabIndex = 16;
            this.optText.TabStop = true;
            this.optText.Text = "Texte simple";
            this.optText.UseVisualStyleBackColor = true;
            this.optText.CheckedChanged += new System.EventHandler(this.optText_CheckedChanged);
            // 
            // optMtext
            // 
            this.optMtext.AutoSize = true;
            this.optMtext.Location = new System.Drawing.Point(126, 401);
            this.optMtext.Name = "optMtext";
            this.optMtext.Size = new System.Drawing.Size(98, 17);
            this.optMtext.TabIndex = 17;
            this.optMtext.TabStop = true;
            this.optMtext.Text = "Texte multiligne";
            this.optMtext.UseVisualStyleBackColor = true;
            this.optMtext.CheckedChanged += new System.EventHandler(this.optText_CheckedChanged);
            // 
            // optCurrent
            // 
            this.optCurrent.AutoSize = true;
            this.optCurrent.Location = new System.Drawing.Point(96, 71);
            this.optCurrent.Name = "optCurrent";
            this.optCurrent.Size = new System.Drawing.Size(63, 17);
            this.optCurrent.TabIndex = 18;
            this.optCurrent.Text = "Courant";
            this.optCurrent.UseVisualStyleBackColor = true;
            this.optCurrent.CheckedChanged += new System.EventHandler(this.optCurrent_CheckedChanged);
            // 
            // cmdAngle
            // 
            this.cmdAngle.Image = MelveVio.Properties.Resources.OnScreen;
            this.cmdAngle.Location = new System.Drawing.Point(78, 372);
            this.cmdAngle.Name = "cmdAngle";
            this.cmdAngle.Size = new System.Drawing.Size(23, 23);
            this.cmdAngle.TabIndex = 15;
            this.cmdAngle.UseVisualStyleBackColor = true;
            this.cmdAngle.Click += new System.EventHandler(this.cmdAngle_Click);
            // 
            // TxtControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.optCurrent);
            this.Controls.Add(this.optMtext);
            this.Controls.Add(this.optText);
            this.Controls.Add(this.cmdAngle);
            this.Controls.Add(this.txtAngle);
            this.Controls.Add(this.lblAngle);
            this.Controls.Add(this.grpJust);
            this.Controls.Add(this.cmdCn);
            this.Controls.Add(this.lblLayer);
            this.Controls.Add(this.cboLayer);
            this.Controls.Add(this.lblStyle);
            this.Controls.Add(this.cboStyle);
            this.Controls.Add(this.cmdDoIt);
            this.Controls.Add(this.cboUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cboScale);
            this.Controls.Add(this.lblScale);
            this.Controls.Add(this.grpSize);
            this.Name = "TxtControl";
            this.Size = new System.Drawing.Size(230, 534);
            this.grpSize.ResumeLayout(false);
            this.grpSize.PerformLayout();
            this.grpJust.ResumeLayout(false);
            this.grpJust.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
