// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.DatabaseServices: Database, ObjectId, DBText, TypedValue, ...)
// so the plug-in can run here. A Database is the list of a drawing's single-line texts, read from and saved to a
// plain-text file (UTF-8, one TEXT per line).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode { ForRead, ForWrite }

    public enum DxfCode { Start = 0 }

    public enum DwgVersion { Current }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value) { TypeCode = (short)typeCode; Value = value; }
        public short TypeCode { get; }
        public object Value { get; }
    }

    public class ResultBuffer { }

    public class Database : IDisposable
    {
        readonly List<string> texts;

        /// <summary>A new empty drawing outside any document.</summary>
        public Database(bool buildDefaultDrawing, bool noDocument) : this("", new string[0]) { }

        internal Database(string filename, string[] lines)
        {
            Filename = filename;
            texts = new List<string>(lines);
        }

        public string Filename { get; private set; }

        /// <summary>The drawing's texts in order; ObjectId i is texts[i].</summary>
        public IList<string> Texts { get { return texts.AsReadOnly(); } }

        /// <summary>Raised when a text is changed or the drawing is saved under a new name.</summary>
        public event EventHandler Changed;

        public void SaveAs(string fileName, DwgVersion version)
        {
            File.WriteAllLines(fileName, texts, new UTF8Encoding(false));
            Filename = Path.GetFullPath(fileName);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose() { }

        internal void SetText(int index, string value)
        {
            texts[index] = value;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public struct ObjectId
    {
        public ObjectId(Database database, int index) { Database = database; Index = index; }
        public Database Database { get; }
        public int Index { get; }

        public DBObject Open(OpenMode mode)
        {
            return new DBText(this, mode);
        }
    }

    public abstract class DBObject
    {
        internal DBObject(ObjectId id, OpenMode mode) { ObjectId = id; OpenMode = mode; }
        public ObjectId ObjectId { get; }
        internal OpenMode OpenMode { get; }
        public virtual void Close() { }
    }

    public class DBText : DBObject
    {
        string textString;

        internal DBText(ObjectId id, OpenMode mode) : base(id, mode)
        {
            textString = id.Database.Texts[id.Index];
        }

        public string TextString
        {
            get { return textString; }
            set { textString = value; }
        }

        /// <summary>Writes a changed text back to the drawing when it was opened for write.</summary>
        public override void Close()
        {
            if (OpenMode == OpenMode.ForWrite && textString != ObjectId.Database.Texts[ObjectId.Index])
                ObjectId.Database.SetText(ObjectId.Index, textString);
        }
    }
}
