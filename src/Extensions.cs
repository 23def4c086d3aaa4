using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;

namespace MelveVio
{
    /// <summary>
    /// Shortcuts over the drawing database. Each one opens objects through the transaction the
    /// caller has started (the top transaction).
    /// </summary>
    public static class Extensions
    {
        public static T GetObject<T>(this ObjectId id, OpenMode mode = OpenMode.ForRead, bool openErased = false, bool forceOpenOnLockedLayer = false) where T : DBObject
        {
            return (T)id.GetObject(mode, openErased, forceOpenOnLockedLayer);
        }

        public static IEnumerable<T> GetObjects<T>(this SymbolTable source, OpenMode mode = OpenMode.ForRead, bool openErased = false) where T : SymbolTableRecord
        {
            foreach (ObjectId id in source)
            {
                yield return id.GetObject<T>(mode, openErased);
            }
        }

        /// <summary>
        /// The drawing's named object dictionary.
        /// </summary>
        public static DBDictionary GetNOD(this Database db, OpenMode mode = OpenMode.ForRead)
        {
            return db.NamedObjectsDictionaryId.GetObject<DBDictionary>(mode);
        }

        /// <summary>
        /// Returns null when the dictionary has no such entry.
        /// </summary>
        public static DBDictionary TryGetNamedDictionary(this DBDictionary parent, string key, OpenMode mode = OpenMode.ForRead)
        {
            return parent.Contains(key) ? parent.GetAt(key).GetObject(mode, false, false) as DBDictionary : null;
        }

        /// <summary>
        /// Opens the sub-dictionary for write, creating it when it is absent.
        /// </summary>
        public static DBDictionary GetOrCreateNamedDictionary(this DBDictionary parent, string key)
        {
            DBDictionary dict = parent.TryGetNamedDictionary(key, OpenMode.ForWrite);
            if (dict == null)
            {
                dict = new DBDictionary();
                parent.UpgradeOpen();
                parent.SetAt(key, dict);
                parent.Database.TransactionManager.TopTransaction.AddNewlyCreatedDBObject(dict, true);
            }
            return dict;
        }

        /// <summary>
        /// Replaces the data of the entry's Xrecord, creating it when it is absent. The dictionary
        /// must be open for write.
        /// </summary>
        public static void SetXrecordData(this DBDictionary dict, string key, params TypedValue[] values)
        {
            Xrecord xrec;
            if (dict.Contains(key))
            {
                xrec = dict.GetAt(key).GetObject<Xrecord>(OpenMode.ForWrite);
            }
            else
            {
                xrec = new Xrecord();
                dict.SetAt(key, xrec);
                dict.Database.TransactionManager.TopTransaction.AddNewlyCreatedDBObject(xrec, true);
            }
            xrec.Data = new ResultBuffer(values);
        }
    }
}
