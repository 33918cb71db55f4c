/*
 * Holds the plugin's single dockable AutoCAD palette set in a static field and adds its tabs. Each
 * Load method creates the set on first use, with the same Guid, style and minimum size, and
 * otherwise only appends its own tab; every loader then makes the set visible. Whichever loader
 * runs first also fixes the set's title. The project and production-task controls are kept in
 * static fields so other code can reach the live instances, and Activate selects a tab by index.
 */
using System;
using System.Linq;
using Autodesk.AutoCAD.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace ProjectMan
{
    class ProjectManPaletteSet
    {
        /// <summary>
        /// Null until the first Load call; after that, every loader and InitUICommand reuse this
        /// instance.
        /// </summary>
        public static PaletteSet ps = null;

        /// <summary>
        /// Replaced by a new ProjectControl on every LoadMenuPaletteSet call, so it points at the
        /// most recently added project tab.
        /// </summary>
        public static ProjectControl gProjectControl;

        public static PrdControl gPrdControl;

        public static void LoadMenuPaletteSet()
        {
            try
            {
                if (ps == null)
                {
                    // The fixed Guid identifies the palette set to AutoCAD, which uses it to store
                    // and restore the set's layout between sessions. All four loaders pass the
                    // same Guid.
                    ps = new PaletteSet("工程管理", new Guid("63B8DB5B-10E4-4924-B8A2-A9CF9158E4F5"));
                    ps.Load += new PalettePersistEventHandler(ps_Load);
                    ps.Save += new PalettePersistEventHandler(ps_Save);
                    ps.Style = (PaletteSetStyles.ShowAutoHideButton |
                                                  PaletteSetStyles.ShowCloseButton |
                                                  PaletteSetStyles.ShowPropertiesMenu |
                                                  PaletteSetStyles.NameEditable);
                    ps.MinimumSize = new Size(300, 300);

                    gProjectControl = new ProjectControl();
                    ps.Add("工程管理", gProjectControl);
                }
                else
                {
                    gProjectControl = new ProjectControl();
                    ps.Add("工程管理", gProjectControl);
                }
                ps.Visible = true;
            }
            catch (System.Exception ex)
            {
                // The error is shown and then rethrown, so a caller such as InitUICommand stops
                // before loading the later tabs.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                throw;
            }
        }

        public static void LoadQuotePaletteSet()
        {
            if (ps == null)
            {
                ps = new PaletteSet("项目管理系统", new Guid("63B8DB5B-10E4-4924-B8A2-A9CF9158E4F5"));
                ps.Load += new PalettePersistEventHandler(ps_Load);
                ps.Save += new PalettePersistEventHandler(ps_Save);
                ps.Style = (PaletteSetStyles.ShowAutoHideButton |
                                              PaletteSetStyles.ShowCloseButton |
                                              PaletteSetStyles.ShowPropertiesMenu |
                                              PaletteSetStyles.NameEditable);
                ps.MinimumSize = new Size(300, 300);
                ps.Add("报价", new QuoteControl());
            }
            else
            {
                ps.Add("报价", new QuoteControl());
            }
            ps.Visible = true;
        }

        public static void LoadCheckPaletteSet()
        {
            if (ps == null)
            {
                ps = new PaletteSet("项目管理系统", new Guid("63B8DB5B-10E4-4924-B8A2-A9CF9158E4F5"));
                ps.Load += new PalettePersistEventHandler(ps_Load);
                ps.Save += new PalettePersistEventHandler(ps_Save);
                ps.Style = (PaletteSetStyles.ShowAutoHideButton |
                                              PaletteSetStyles.ShowCloseButton |
                                              PaletteSetStyles.ShowPropertiesMenu |
                                              PaletteSetStyles.NameEditable);
                ps.MinimumSize = new Size(300, 300);
                // As with gProjectControl, a fresh PrdControl replaces the stored reference each
                // time this runs.
                gPrdControl = new PrdControl();
                ps.Add("任务单", gPrdControl);
            }
            else
            {
                gPrdControl = new PrdControl();
                ps.Add("任务单", gPrdControl);
            }
            ps.Visible = true;
        }

        public static void LoadStatementPaletteSet()
        {
            if (ps == null)
            {
                ps = new PaletteSet("项目管理系统", new Guid("63B8DB5B-10E4-4924-B8A2-A9CF9158E4F5"));
                ps.Load += new PalettePersistEventHandler(ps_Load);
                ps.Save += new PalettePersistEventHandler(ps_Save);
                ps.Style = (PaletteSetStyles.ShowAutoHideButton |
                                              PaletteSetStyles.ShowCloseButton |
                                              PaletteSetStyles.ShowPropertiesMenu |
                                              PaletteSetStyles.NameEditable);
                ps.MinimumSize = new Size(300, 300);
                ps.Add("结算", new StatementControl());
            }
            else
            {
                ps.Add("结算", new StatementControl());
            }
            ps.Visible = true;
        }

        public static void Activate(int index)
        {
            // Checks the upper bound only: with four tabs, indexes 0 to 3 are activated and 4 or
            // more do nothing.
            if (index < ps.Count)
            {
                ps.Activate(index);
            }
        }

        static void ps_Load(object sender, PalettePersistEventArgs e)
        {
            // Reads the value stored under this key, with 22.3 as the default when the section has
            // none; the value returned is not kept.
            e.ConfigurationSection.ReadProperty("ProjectManPaletteSet", 22.3d);
        }
        static void ps_Save(object sender, PalettePersistEventArgs e)
        {
            // Writes the fixed value 32.3 under the same key whenever AutoCAD saves the set's
            // settings.
            e.ConfigurationSection.WriteProperty("ProjectManPaletteSet", 32.3);
        }
    }
}
