// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.EditorInput: Editor, selection results, filters)
// so the plug-in can run here. The Editor keeps everything written on the command line in History.
using System;
using System.Collections.Generic;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus { OK, Error }

    public class SelectionSet
    {
        readonly ObjectId[] ids;
        internal SelectionSet(ObjectId[] ids) { this.ids = ids; }
        public ObjectId[] GetObjectIds() { return (ObjectId[])ids.Clone(); }
    }

    public class PromptSelectionResult
    {
        internal PromptSelectionResult(List<ObjectId> ids)
        {
            Status = ids.Count > 0 ? PromptStatus.OK : PromptStatus.Error;
            Value = ids.Count > 0 ? new SelectionSet(ids.ToArray()) : null;
        }
        public PromptStatus Status { get; }
        public SelectionSet Value { get; }
    }

    public class SelectionFilter
    {
        public SelectionFilter(TypedValue[] value) { Value = value; }
        internal TypedValue[] Value { get; }
    }

    public class Editor
    {
        readonly StringBuilder history = new StringBuilder();
        readonly List<ObjectId> pickFirst = new List<ObjectId>();

        internal Editor(Document document) { Document = document; }

        public Document Document { get; }

        /// <summary>Everything written on this document's command line.</summary>
        public string History { get { return history.ToString(); } }

        /// <summary>Raised after each write (the host window shows History).</summary>
        public event EventHandler Written;

        public void WriteMessage(string message, params object[] parameter)
        {
            history.Append(parameter == null || parameter.Length == 0 ? message : string.Format(message, parameter));
            Written?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Sets the pick-first set (the texts the user selected in the host window).</summary>
        public void SetImpliedSelection(ObjectId[] selectedObjects)
        {
            pickFirst.Clear();
            pickFirst.AddRange(selectedObjects);
        }

        /// <summary>The pick-first set; with none, every text of the drawing (no prompting here).</summary>
        public PromptSelectionResult GetSelection()
        {
            return new PromptSelectionResult(pickFirst.Count > 0 ? pickFirst : AllTexts());
        }

        /// <summary>Every entity matching the filter; the drawing holds only TEXT entities.</summary>
        public PromptSelectionResult SelectAll(SelectionFilter filter)
        {
            foreach (TypedValue tv in filter.Value)
                if (tv.TypeCode == (short)DxfCode.Start
                    && Array.IndexOf(tv.Value.ToString().ToUpperInvariant().Split(','), "TEXT") < 0)
                    return new PromptSelectionResult(new List<ObjectId>());
            return new PromptSelectionResult(AllTexts());
        }

        List<ObjectId> AllTexts()
        {
            List<ObjectId> ids = new List<ObjectId>();
            for (int i = 0; i < Document.Database.Texts.Count; i++)
                ids.Add(new ObjectId(Document.Database, i));
            return ids;
        }
    }
}
