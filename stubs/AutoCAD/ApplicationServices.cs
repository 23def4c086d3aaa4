// Stand-in for AutoCAD's API (Autodesk.AutoCAD.ApplicationServices): only the members the
// plug-in and the example call. The command line is standard output; no LISP runs here.
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(string globalCommandName) { GlobalCommandName = globalCommandName; }

        public string GlobalCommandName { get; }
    }

    public sealed class DocumentLock : IDisposable
    {
        public void Dispose() { }
    }

    public class Document
    {
        internal Document(Database database) { Database = database; }

        public Database Database { get; }

        public Editor Editor { get; } = new Editor();

        /// <summary>Raised by AutoCAD when a command starts; the stand-in runs no commands, so never.</summary>
        public event CommandEventHandler CommandWillStart;

        public DocumentLock LockDocument() { return new DocumentLock(); }

        /// <summary>Writes the string to the command line (standard output).</summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            Console.Write(command);
        }
    }

    /// <summary>AutoCAD starts with a new drawing; Open reads one and makes it the active drawing.</summary>
    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; set; } = new Document(new Database(true, true));

        public Document Open(string fileName)
        {
            Database db = new Database(false, true);
            db.ReadDwgFile(fileName, FileShare.Read, false, null);
            return MdiActiveDocument = new Document(db);
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        /// <summary>Calls a registered LISP function; none is registered here, so the answer is null.</summary>
        public static ResultBuffer Invoke(ResultBuffer args) { return null; }

        /// <summary>The active drawing's system variable, of AutoCAD's type; the name's case doesn't matter.</summary>
        public static object GetSystemVariable(string name)
        {
            return Variables[name];
        }

        /// <summary>Sets a system variable, converting the value to the variable's type.</summary>
        public static void SetSystemVariable(string name, object value)
        {
            Variables[name] = Convert.ChangeType(value, Variables[name].GetType(), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static void ShowAlertDialog(string message)
        {
            Console.WriteLine(message);
        }

        static Dictionary<string, object> Variables => DocumentManager.MdiActiveDocument.Database.Variables;
    }
}
