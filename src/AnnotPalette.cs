/*
 * Provides the CNANNOT command, which shows a palette set with a text tab and a dimension tab
 * after a check made through an invoked registered function. The palette set and both tab controls
 * are held in static fields, so they are created once per session and reused in every drawing.
 * Static helpers give the tabs data from the active drawing: the current layer, a sorted list of
 * unfrozen layer names, and a model space unit. That unit is stored as an Int16 xrecord in a named
 * dictionary, and its setter also updates INSUNITS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;

namespace MelveVio
{
    public class AnnotPalette
    {
        /// <summary>
        /// Stays null until the first Show, and later calls reuse it.
        /// </summary>
        internal static AutoHidePaletteSet pSet;
        internal static TxtControl txtControl;
        internal static DimControl dimControl;


        /// <summary>
        /// The tab controls are built once, like the palette set that shows them; a later
        /// construction (CNANNOT in another drawing) keeps them.
        /// </summary>
        public AnnotPalette()
        {
            txtControl = txtControl ?? new TxtControl();
            dimControl = dimControl ?? new DimControl();
        }

        public void Show()
        {
            if (pSet == null)
            {
                // The fixed GUID lets AutoCAD keep the palette set's size and docking from one
                // session to the next.
                pSet = new AutoHidePaletteSet("CNANNOT", new Guid("6C68AB32-D985-4778-BD8E-E5A1D16B3936"))
                {
                    Style = PaletteSetStyles.ShowPropertiesMenu | PaletteSetStyles.ShowAutoHideButton | PaletteSetStyles.ShowCloseButton,
                    Name = "MelveVio",
                    Icon = Properties.Resources.Annot,
                    MinimumSize = new System.Drawing.Size(270, 480)
                };
                pSet.Add("Texte", txtControl);
                pSet.Add("Cotation", dimControl);
            }
            // This runs on every call, so a palette set that the user closed appears again.
            pSet.Visible = true;
        }

        bool IsActivated()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor ed = doc.Editor;
            // The active document stays locked while the registered function is invoked.
            using (doc.LockDocument())
            {
                ResultBuffer req = new ResultBuffer();
                req.Add(new TypedValue((int)5005, "gc:validapp"));
                ResultBuffer res = Autodesk.AutoCAD.ApplicationServices.Core.Application.Invoke(req);

                if (res == null)
                {
                    return false;
                }
                else
                {
                    // A null reply means not activated, and a non-null reply counts only when its
                    // first value has type code 5021.
                    return res.AsArray()[0].TypeCode == 5021;
                }
            }
        }

        [CommandMethod("CNANNOT")]
        public void Test()
        {
            // When the check fails, the command ends with no message.
            if (this.IsActivated())
            {
                this.Show();
            }
        }


        /// <summary>
        /// external variables
        /// </summary>
        internal static string Clayer
        {
            get
            {
                // The value is read on each access, so it follows whichever drawing is active.
                return (string)Autodesk.AutoCAD.ApplicationServices.Core.Application.GetSystemVariable("CLAYER");
            }
        }
        internal static List<string> GetLayerNames()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            List<string> layernames;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // Listes des calques visibles
                layernames = (from ltr in db.LayerTableId.GetObject<LayerTable>(OpenMode.ForRead).GetObjects<LayerTableRecord>(OpenMode.ForRead)
                              where !ltr.IsFrozen
                              select ltr.Name).ToList();
                tr.Commit();
            }
            // Sorting runs after the transaction with the default string comparer, which is
            // culture-sensitive.
            layernames.Sort();
            return layernames;
        }
        internal static int GetModelSpaceUnit()
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                DBDictionary xdic = db.GetNOD(OpenMode.ForRead).TryGetNamedDictionary("LANLAVAN_PREFERENCES", OpenMode.ForRead);
                // A missing dictionary and a missing entry both give -1, which means no unit has
                // been stored.
                if (xdic == null)
                {
                    // The method returns without committing, and disposing the read-only
                    // transaction ends it.
                    return -1;
                }
                if (!xdic.Contains("ModelSpaceUnit")) // insunits code -1.
                {
                    return -1;
                }

                Xrecord xrec = (Xrecord)tr.GetObject(xdic.GetAt("ModelSpaceUnit"), OpenMode.ForRead);
                // The unit is stored as Int16, so the value is cast to short and then widened to
                // int.
                return (short)xrec.Data.AsArray()[0].Value;
            }
        }
        internal static void SetModelSpaceUnit(int msu)
        {
            Document doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            // Writing to the database from outside a command context needs the document lock.
            using (doc.LockDocument())
            {
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    DBDictionary xdic = (DBDictionary)tr.GetObject(db.NamedObjectsDictionaryId, OpenMode.ForRead);
                    DBDictionary sub = xdic.GetOrCreateNamedDictionary("LANLAVAN_PREFERENCES");

                    sub.SetXrecordData("ModelSpaceUnit",
                        new TypedValue[1] { new TypedValue((int)DxfCode.Int16, msu) }
                        );
                    // INSUNITS is set to the stored value plus 4, so a stored 0 gives INSUNITS 4
                    // and a stored 2 gives 6.
                    Autodesk.AutoCAD.ApplicationServices.Core.Application.SetSystemVariable("INSUNITS", msu + 4);
                    tr.Commit();
                }
            }
        }
    }
}
