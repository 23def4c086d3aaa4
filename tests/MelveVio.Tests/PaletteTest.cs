using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Xunit;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

// The tabs share static state (the palette set, the active drawing, the console).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelveVio.Tests
{
    /// <summary>
    /// Runs each test in a folder of its own (the current folder, where FindFile looks first),
    /// with the command line (standard output) captured and the picks read from Input.
    /// </summary>
    public abstract class PaletteTest : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        readonly TextWriter stdout = Console.Out;
        readonly string cwd = Environment.CurrentDirectory;
        protected readonly StringWriter CommandLine = new StringWriter();
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        protected PaletteTest()
        {
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Console.SetOut(CommandLine);
            Open();
        }

        public void Dispose()
        {
            Console.SetOut(stdout);
            Environment.CurrentDirectory = cwd;
            Directory.Delete(Folder, true);
        }

        /// <summary>Opens a drawing holding layer 0, the Standard styles and the given records.</summary>
        protected Document Open(params string[] records)
        {
            string file = Path.Combine(Folder, Guid.NewGuid() + ".dwg");
            File.WriteAllLines(file, new[] { "LAYER\t0", "STYLE\tStandard", "DIMSTYLE\tStandard" });
            File.AppendAllLines(file, records);
            return Application.DocumentManager.Open(file);
        }

        /// <summary>Writes a style template into the current folder.</summary>
        protected void Template(params string[] records)
        {
            File.WriteAllLines(Path.Combine(Folder, "LanlaVan_Styles.dwg"), records);
        }

        protected static void Input(string lines)
        {
            Console.SetIn(new StringReader(lines));
        }

        /// <summary>Builds the two tabs as CNANNOT does, first in the session.</summary>
        protected static void BuildTabs(out TxtControl txt, out DimControl dim)
        {
            Field<Form>(typeof(AnnotPalette), "pSet")?.Dispose();
            foreach (string name in new[] { "pSet", "txtControl", "dimControl" })
            {
                typeof(AnnotPalette).GetField(name, Members).SetValue(null, null);
            }
            new AnnotPalette();
            txt = Field<TxtControl>(typeof(AnnotPalette), "txtControl");
            dim = Field<DimControl>(typeof(AnnotPalette), "dimControl");
        }

        /// <summary>A field of the object, or a static field of the type.</summary>
        protected static T Field<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            return (T)type.GetField(name, Members).GetValue(owner is Type ? null : owner);
        }

        /// <summary>Raises a control's event (Click, MouseEnter, DropDown) as Windows Forms does.</summary>
        protected static void Raise(Control control, string eventName)
        {
            control.GetType().GetMethod("On" + eventName, Members).Invoke(control, new object[] { EventArgs.Empty });
        }

        protected static object Variable(string name)
        {
            return Application.GetSystemVariable(name);
        }

        protected static bool HasRecord(Func<Autodesk.AutoCAD.DatabaseServices.Database, Autodesk.AutoCAD.DatabaseServices.ObjectId> table, string name)
        {
            Autodesk.AutoCAD.DatabaseServices.Database db = Application.DocumentManager.MdiActiveDocument.Database;
            using (db.TransactionManager.StartTransaction())
            {
                return table(db).GetObject<Autodesk.AutoCAD.DatabaseServices.SymbolTable>().Has(name);
            }
        }
    }
}
