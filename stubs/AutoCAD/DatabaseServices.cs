// Stand-in for AutoCAD's API (Autodesk.AutoCAD.DatabaseServices): only the members the plug-in
// calls. A drawing is held in memory: its layer, text style and dimension style tables, its
// named object dictionary and its system variables. Transactions don't undo anything.
// A drawing file here is plain text, one table record a line: LAYER, STYLE or DIMSTYLE, a tab,
// the record's name; a layer line may add a tab and "frozen".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead, ForWrite }

    public enum DxfCode { Int16 = 70 }

    public enum FindFileHint { Default }

    public enum DuplicateRecordCloning { Replace }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value)
        {
            TypeCode = (short)typeCode;
            Value = value;
        }

        public short TypeCode { get; }

        public object Value { get; }
    }

    public class ResultBuffer
    {
        readonly List<TypedValue> values;

        public ResultBuffer(params TypedValue[] values) { this.values = new List<TypedValue>(values); }

        public void Add(TypedValue value) { values.Add(value); }

        public TypedValue[] AsArray() { return values.ToArray(); }
    }

    public struct ObjectId
    {
        internal ObjectId(DBObject target) { Target = target; }

        internal DBObject Target { get; }

        /// <summary>
        /// Ignores the open mode and both flags, needs no transaction and gives back the object
        /// itself; in AutoCAD this call opens the object through the top transaction.
        /// </summary>
        public DBObject GetObject(OpenMode mode, bool openErased, bool forceOpenOnLockedLayer) { return Target; }
    }

    public class ObjectIdCollection : Collection<ObjectId> { }

    public sealed class IdMapping : IDisposable
    {
        public void Dispose() { }
    }

    public abstract class DBObject
    {
        public Database Database { get; internal set; }

        /// <summary>
        /// Empty body: objects here carry no open mode, so nothing is reopened; AutoCAD turns an
        /// object opened for read into one opened for write.
        /// </summary>
        public void UpgradeOpen() { }
    }

    public class DBDictionary : DBObject
    {
        readonly Dictionary<string, DBObject> entries = new Dictionary<string, DBObject>(StringComparer.OrdinalIgnoreCase);

        public bool Contains(string entryName) { return entries.ContainsKey(entryName); }

        public ObjectId GetAt(string entryName) { return new ObjectId(entries[entryName]); }

        public ObjectId SetAt(string searchKey, DBObject newValue)
        {
            newValue.Database = Database;
            entries[searchKey] = newValue;
            return new ObjectId(newValue);
        }
    }

    public class Xrecord : DBObject
    {
        ResultBuffer data = new ResultBuffer();

        /// <summary>A value under a 16-bit group code is kept as a short, as AutoCAD stores it.</summary>
        public ResultBuffer Data
        {
            get { return new ResultBuffer(data.AsArray()); }
            set { data = new ResultBuffer(value.AsArray().Select(v => IsInt16(v.TypeCode) ? new TypedValue(v.TypeCode, Convert.ToInt16(v.Value)) : v).ToArray()); }
        }

        static bool IsInt16(short code)
        {
            return code >= 60 && code <= 79 || code >= 170 && code <= 179 || code >= 270 && code <= 289
                || code >= 370 && code <= 389 || code >= 400 && code <= 409 || code >= 1060 && code <= 1070;
        }
    }

    public abstract class SymbolTableRecord : DBObject
    {
        public string Name { get; set; }

        internal SymbolTableRecord Copy() { return (SymbolTableRecord)MemberwiseClone(); }
    }

    public class LayerTableRecord : SymbolTableRecord
    {
        public bool IsFrozen { get; set; }
    }

    public class TextStyleTableRecord : SymbolTableRecord { }

    public class DimStyleTableRecord : SymbolTableRecord { }

    public abstract class SymbolTable : DBObject, IEnumerable
    {
        readonly List<SymbolTableRecord> records = new List<SymbolTableRecord>();

        public bool Has(string key) { return Find(key) != null; }

        /// <summary>
        /// A missing name throws KeyNotFoundException here, where AutoCAD throws its own runtime
        /// exception with eKeyNotFound.
        /// </summary>
        public ObjectId this[string key] => new ObjectId(Find(key) ?? throw new KeyNotFoundException(key));

        public IEnumerator GetEnumerator() { return records.Select(r => new ObjectId(r)).GetEnumerator(); }

        internal abstract SymbolTableRecord NewRecord(string[] fields);

        /// <summary>Adds the record, in place of a record of the same name.</summary>
        internal void Put(SymbolTableRecord record)
        {
            records.RemoveAll(r => string.Equals(r.Name, record.Name, StringComparison.OrdinalIgnoreCase));
            record.Database = Database;
            records.Add(record);
        }

        SymbolTableRecord Find(string name)
        {
            return records.Find(r => string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class LayerTable : SymbolTable
    {
        internal override SymbolTableRecord NewRecord(string[] fields)
        {
            return new LayerTableRecord { Name = fields[1], IsFrozen = fields.Length > 2 && fields[2] == "frozen" };
        }
    }

    public class TextStyleTable : SymbolTable
    {
        internal override SymbolTableRecord NewRecord(string[] fields) { return new TextStyleTableRecord { Name = fields[1] }; }
    }

    public class DimStyleTable : SymbolTable
    {
        internal override SymbolTableRecord NewRecord(string[] fields) { return new DimStyleTableRecord { Name = fields[1] }; }
    }

    public class Transaction : IDisposable
    {
        readonly TransactionManager manager;

        internal Transaction(TransactionManager manager) { this.manager = manager; }

        public DBObject GetObject(ObjectId id, OpenMode mode) { return id.Target; }

        /// <summary>
        /// Empty body: the new object is held only by the dictionary or table that took it, while
        /// AutoCAD adds it to the transaction.
        /// </summary>
        public void AddNewlyCreatedDBObject(DBObject obj, bool add) { }

        public void Commit() { }

        public void Dispose() { manager.Started.Remove(this); }
    }

    public class TransactionManager
    {
        internal readonly List<Transaction> Started = new List<Transaction>();

        public Transaction TopTransaction => Started.LastOrDefault();

        public Transaction StartTransaction()
        {
            Transaction tr = new Transaction(this);
            Started.Add(tr);
            return tr;
        }
    }

    public class Database : IDisposable
    {
        // The dimension variables that making a dimension style current sets to the style's
        // values; the stand-in's styles hold only a name, so these are every style's values.
        static readonly Dictionary<string, object> DimStyleValues = new Dictionary<string, object>
        {
            { "DIMLFAC", 1.0 }, { "DIMSCALE", 1.0 }, { "DIMTXT", 2.5 }, { "DIMRND", 0.0 }, { "DIMDEC", (short)2 }, { "DIMZIN", (short)8 }
        };

        readonly LayerTable layers = new LayerTable();
        readonly TextStyleTable textStyles = new TextStyleTable();
        readonly DimStyleTable dimStyles = new DimStyleTable();
        readonly DBDictionary namedObjects = new DBDictionary();

        internal readonly Dictionary<string, object> Variables = new Dictionary<string, object>(DimStyleValues, StringComparer.OrdinalIgnoreCase)
        {
            { "CLAYER", "0" }, { "TEXTSTYLE", "Standard" }, { "DIMSTYLE", "Standard" }, { "DIMLAYER", "." },
            { "CVPORT", (short)2 }, { "INSUNITS", (short)4 }
        };

        public Database(bool buildDefaultDrawing, bool noDocument)
        {
            layers.Database = textStyles.Database = dimStyles.Database = namedObjects.Database = this;
            if (buildDefaultDrawing)
            {
                layers.Put(new LayerTableRecord { Name = "0" });
                textStyles.Put(new TextStyleTableRecord { Name = "Standard" });
                dimStyles.Put(new DimStyleTableRecord { Name = "Standard" });
            }
        }

        public TransactionManager TransactionManager { get; } = new TransactionManager();

        public ObjectId LayerTableId => new ObjectId(layers);

        public ObjectId TextStyleTableId => new ObjectId(textStyles);

        public ObjectId DimStyleTableId => new ObjectId(dimStyles);

        public ObjectId NamedObjectsDictionaryId => new ObjectId(namedObjects);

        /// <summary>The current dimension style (DIMSTYLE).</summary>
        public ObjectId Dimstyle
        {
            get { return dimStyles[(string)Variables["DIMSTYLE"]]; }
            set { Variables["DIMSTYLE"] = ((SymbolTableRecord)value.Target).Name; }
        }

        /// <summary>Sets the dimension variables to the style's values.</summary>
        public void SetDimstyleData(DimStyleTableRecord style)
        {
            foreach (KeyValuePair<string, object> value in DimStyleValues)
            {
                Variables[value.Key] = value.Value;
            }
        }

        /// <summary>Reads a drawing file of the stand-in's plain text format into this drawing.</summary>
        public void ReadDwgFile(string fileName, FileShare mode, bool allowCPConversion, string password)
        {
            Dictionary<string, SymbolTable> tables = new Dictionary<string, SymbolTable> { { "LAYER", layers }, { "STYLE", textStyles }, { "DIMSTYLE", dimStyles } };
            foreach (string line in File.ReadAllLines(fileName).Where(l => l.Trim() != ""))
            {
                string[] fields = line.Split('\t');
                SymbolTable table = tables[fields[0]];
                table.Put(table.NewRecord(fields));
            }
        }

        /// <summary>
        /// Called on the source drawing: copies its records, by name, into the owner table, which
        /// may be in another drawing. Records of another drawing are refused (eWrongDatabase).
        /// </summary>
        public void WblockCloneObjects(ObjectIdCollection identifiers, ObjectId id, IdMapping mapping, DuplicateRecordCloning cloning, bool deferTranslation)
        {
            // The mapping and deferTranslation are ignored, and each record is copied in place of
            // any record of the same name; AutoCAD also fills the IdMapping with each source and
            // clone pair.
            foreach (ObjectId source in identifiers)
            {
                if (source.Target.Database != this) throw new InvalidOperationException("eWrongDatabase");
                ((SymbolTable)id.Target).Put(((SymbolTableRecord)source.Target).Copy());
            }
        }

        public void Dispose() { }
    }

    /// <summary>Looks for a support file in the current folder, then in the running program's folder.</summary>
    public class HostApplicationServices
    {
        public static HostApplicationServices Current { get; } = new HostApplicationServices();

        public string FindFile(string fileName, Database database, FindFileHint hint)
        {
            foreach (string folder in new[] { Environment.CurrentDirectory, AppDomain.CurrentDomain.BaseDirectory })
            {
                string path = Path.Combine(folder, fileName);
                if (File.Exists(path)) return path;
            }
            throw new FileNotFoundException("Fichier introuvable", fileName);
        }
    }
}
