// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.ApplicationServices: Application, DocumentCollection, Document)
// so the plug-in can run here. A drawing is the stand-in's own plain-text file: one single-line TEXT per line.
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        static DocumentCollection documentManager;

        /// <summary>First access makes the collection with one new drawing, so MdiActiveDocument is never null.</summary>
        public static DocumentCollection DocumentManager
        {
            get
            {
                if (documentManager == null)
                {
                    documentManager = new DocumentCollection();
                    documentManager.Add("");
                }
                return documentManager;
            }
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class DocumentCollection
    {
        readonly List<Document> documents = new List<Document>();
        Document active;
        int newCount;

        /// <summary>Raised when another document becomes the active one (the host window shows it).</summary>
        public event EventHandler DocumentActivated;

        public Document MdiActiveDocument
        {
            get { return active; }
            set { active = value; DocumentActivated?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>Reads the drawing (an already open one is activated) and makes it the active document.</summary>
        public Document Open(string fileName, bool forReadOnly = false)
        {
            string path = Path.GetFullPath(fileName);
            Document doc = documents.Find(d => d.Name == path);
            if (doc == null)
            {
                doc = new Document(new Database(path, File.ReadAllLines(path)));
                documents.Add(doc);
            }
            MdiActiveDocument = doc;
            return doc;
        }

        /// <summary>A new empty drawing (DrawingN.dwg), made active.</summary>
        public Document Add(string templateFileName)
        {
            Document doc = new Document(new Database("Drawing" + (++newCount) + ".dwg", new string[0]));
            documents.Add(doc);
            MdiActiveDocument = doc;
            return doc;
        }
    }

    public class Document
    {
        internal Document(Database database)
        {
            Database = database;
            Editor = new Editor(this);
        }

        /// <summary>The drawing's file name (full path once read or saved).</summary>
        public string Name { get { return Database.Filename; } }
        public Database Database { get; }
        public Editor Editor { get; }

        /// <summary>Runs the commands at once, as typed on the command line.</summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            CommandRegistry.Run(command);
        }
    }
}
