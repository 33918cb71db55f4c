// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.Windows: PaletteSet and its persistence events)
// so the plug-in can run here. A palette set is a tool window with one tab per Add; what Save writes is kept in memory.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Autodesk.AutoCAD.Windows
{
    [Flags]
    public enum PaletteSetStyles
    {
        ShowPropertiesMenu = 0x10, ShowAutoHideButton = 0x20, ShowCloseButton = 0x40, NameEditable = 0x80
    }

    public class ConfigurationSection
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object ReadProperty(string name, object defaultValue)
        {
            object value;
            return values.TryGetValue(name, out value) ? value : defaultValue;
        }

        public void WriteProperty(string name, object value) { values[name] = value; }
    }

    public class PalettePersistEventArgs : EventArgs
    {
        public PalettePersistEventArgs(ConfigurationSection configurationSection) { ConfigurationSection = configurationSection; }
        public ConfigurationSection ConfigurationSection { get; }
    }

    public delegate void PalettePersistEventHandler(object sender, PalettePersistEventArgs e);

    public class PaletteSet
    {
        // What each palette set (by its Guid) saved, kept for this run of the host.
        static readonly Dictionary<Guid, ConfigurationSection> saved = new Dictionary<Guid, ConfigurationSection>();

        readonly Guid id;
        readonly Form window;
        readonly TabControl tabs;
        bool loaded;

        public event PalettePersistEventHandler Load;
        public event PalettePersistEventHandler Save;

        public PaletteSet(string name, Guid toolId)
        {
            id = toolId;
            tabs = new TabControl { Dock = DockStyle.Fill };
            window = new Form
            {
                Text = name, FormBorderStyle = FormBorderStyle.SizableToolWindow, TopMost = false,
                ShowInTaskbar = false, Size = new Size(320, 520), StartPosition = FormStartPosition.Manual,
                Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - 340, 40)
            };
            window.Controls.Add(tabs);
            window.FormClosing += (s, e) =>
            {
                Save?.Invoke(this, new PalettePersistEventArgs(Section()));
                // Closing by the user hides the set, as the host does; Visible = true shows it again.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    window.Hide();
                }
            };
        }

        /// <summary>
        /// Style is only stored by this stub and never applied to the window, while in AutoCAD it
        /// decides which buttons and menu items the palette set's frame shows.
        /// </summary>
        public PaletteSetStyles Style { get; set; }

        public Size MinimumSize
        {
            get { return window.MinimumSize; }
            set { window.MinimumSize = value; }
        }

        public bool Visible
        {
            get { return window.Visible; }
            set
            {
                if (value && !loaded)
                {
                    loaded = true;
                    Load?.Invoke(this, new PalettePersistEventArgs(Section()));
                }
                window.Visible = value;
            }
        }

        public int Count { get { return tabs.TabPages.Count; } }

        public void Add(string name, Control control)
        {
            TabPage page = new TabPage(name);
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabs.TabPages.Add(page);
        }

        public void Activate(int index) { tabs.SelectedIndex = index; }

        ConfigurationSection Section()
        {
            ConfigurationSection section;
            if (!saved.TryGetValue(id, out section))
                saved[id] = section = new ConfigurationSection();
            return section;
        }
    }
}
