// Stand-in for the AutoCAD host program's window (acad.exe) so the plug-in can run here: the active drawing's name
// and texts (the selected ones are the pick-first set), the command-line history and a command line.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace ACAD
{
    class HostForm : Form
    {
        readonly ListBox texts = new ListBox { Dock = DockStyle.Left, Width = 260, SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        readonly TextBox history = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        readonly TextBox commandLine = new TextBox { Dock = DockStyle.Fill };
        Document shown;

        public HostForm(DocumentCollection documents)
        {
            Size = new Size(900, 600);
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = commandLine.PreferredHeight };
            bottom.Controls.Add(commandLine);
            bottom.Controls.Add(new Label { Text = "Command:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            Controls.Add(history);
            Controls.Add(texts);
            Controls.Add(bottom);
            ActiveControl = commandLine;
            texts.SelectedIndexChanged += (s, e) => shown.Editor.SetImpliedSelection(
                texts.SelectedIndices.Cast<int>().Select(i => new ObjectId(shown.Database, i)).ToArray());
            commandLine.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                e.SuppressKeyPress = true;
                string line = commandLine.Text;
                commandLine.Clear();
                // Each word of the line runs as its own command. A later word never answers a
                // prompt of the running command, as it would in AutoCAD.
                CommandRegistry.Run(line);
            };
            documents.DocumentActivated += (s, e) => Show(documents.MdiActiveDocument);
            Show(documents.MdiActiveDocument);
        }

        void Show(Document doc)
        {
            if (shown != null)
            {
                shown.Editor.Written -= OnWritten;
                shown.Database.Changed -= OnChanged;
            }
            shown = doc;
            texts.Items.Clear();
            doc.Editor.Written += OnWritten;
            doc.Database.Changed += OnChanged;
            OnChanged(null, EventArgs.Empty);
            OnWritten(null, EventArgs.Empty);
        }

        void OnChanged(object sender, EventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new EventHandler(OnChanged), sender, e); return; }
            Text = shown.Name;
            int[] selected = texts.SelectedIndices.Cast<int>().ToArray();
            texts.BeginUpdate();
            texts.Items.Clear();
            texts.Items.AddRange(shown.Database.Texts.ToArray<object>());
            foreach (int i in selected.Where(i => i < texts.Items.Count))
                texts.SetSelected(i, true);
            texts.EndUpdate();
        }

        void OnWritten(object sender, EventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new EventHandler(OnWritten), sender, e); return; }
            history.Text = shown.Editor.History.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            history.SelectionStart = history.TextLength;
            history.ScrollToCaret();
        }
    }
}
