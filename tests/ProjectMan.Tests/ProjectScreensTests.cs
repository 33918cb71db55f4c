/*
 * Exercises the project and order screens by calling their private event handlers through
 * reflection, with the palette's static control fields pointed at test instances so refreshes
 * caused by one screen can be read from the other's grid. The constructor makes a unique temp
 * folder the current directory, so paths built from relative names land inside it; Dispose clears
 * the palette fields and the static current-project values, restores the old directory and deletes
 * the folder, so no state passes to the next test. Orders are seeded directly through
 * ProductPrd.Add, and the delete dialog is answered from Application.Idle.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DBModel;
using ProjectMan;
using Xunit;
using static ProjectMan.Tests.Handlers;

namespace ProjectMan.Tests
{
    /// <summary>
    /// Projects and orders through the screens' own handlers; no dialog waits for a user.
    /// </summary>
    public class ProjectScreensTests : IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, so folders and drawings from other tests never
        /// collide.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "pm-screens-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can put the process back in its earlier working directory.
        /// </summary>
        readonly string oldDir = Environment.CurrentDirectory;

        public ProjectScreensTests()
        {
            // NewProject puts the folder under "D:\项目文件", a relative name here, so it lands in dir.
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            // The palette fields are static, so a control set by this test would otherwise stay
            // registered for the next one.
            SetPalette("gProjectControl", null);
            SetPalette("gPrdControl", null);
            ProjectControl.CurProjectName = ProjectControl.CurProjectCode = ProjectControl.CurProjectPath = null;
            Environment.CurrentDirectory = oldDir;
            // The recursive delete removes every project folder and drawing the test created.
            Directory.Delete(dir, true);
        }

        static void SetPalette(string field, object value)
        {
            // The palette type is found by name in the plug-in assembly and its public static
            // field set; passing null unregisters the control.
            typeof(ProjectControl).Assembly.GetType("ProjectMan.ProjectManPaletteSet").GetField(field).SetValue(null, value);
        }

        static DataRow[] Rows(Control owner, string grid)
        {
            // The grid must be bound to a DataTable or the cast throws; Cast is needed because
            // DataRowCollection is not generic.
            return ((DataTable)Get<DataGridView>(owner, grid).DataSource).Rows.Cast<DataRow>().ToArray();
        }

        static void AddOrder(string name, string projectCode)
        {
            // Name and code are the same, so rows can be recognised by either column.
            new ProductPrd { PrdName = name, PrdCode = name, ProjectCode = projectCode }.Add();
        }

        [Fact]
        public void NewProject_BecomesCurrent_AndListsItsOrders()
        {
            // The random suffix keeps the name unique per run, and the code is derived from it,
            // e.g. "工程1a2b3c4d" gives "PRJ-工程1a2b3c4d".
            string name = "工程" + Guid.NewGuid().ToString("N").Substring(0, 8), code = "PRJ-" + name;
            // Seeded under the code before the project exists; the order grid is expected to show
            // it once NewProject makes that project current.
            AddOrder("A1", code);
            PrdControl prd = new PrdControl();
            ProjectControl projects = new ProjectControl();
            SetPalette("gPrdControl", prd);
            SetPalette("gProjectControl", projects);

            NewProject np = new NewProject();
            Get<TextBox>(np, "tbProjectName").Text = name;
            Get<TextBox>(np, "tbProjectCode").Text = code;
            // btnOK_Click is called directly, so the dialog is never shown, yet it is expected to
            // set DialogResult.
            Click(np, "btnOK_Click");

            Assert.Equal(DialogResult.OK, np.DialogResult);
            Assert.Equal(code, ProjectControl.CurProjectCode);
            Assert.Equal(Path.Combine("D:\\项目文件", name), ProjectControl.CurProjectPath);
            Assert.True(Directory.Exists(ProjectControl.CurProjectPath));
            Assert.Contains(Rows(projects, "dgvProjectList"), r => (string)r["ProjectCode"] == code);
            Assert.Equal(new[] { "A1" }, Rows(prd, "dgvPrdList").Select(r => (string)r["PrdName"]));
        }

        [Fact]
        public void Orders_NewListEditDelete_WithAndWithoutDrawing()
        {
            // A fresh project code, so the "other" order and rows from earlier tests stay out of
            // the grid and Single below holds.
            ProjectControl.CurProjectCode = "PRJ-orders-" + Guid.NewGuid().ToString("N");
            ProjectControl.CurProjectPath = Path.Combine(dir, "orders");
            AddOrder("other", "PRJ-other");
            Form host = new Form();
            PrdControl prd = new PrdControl();
            host.Controls.Add(prd);
            SetPalette("gPrdControl", prd);

            NewPrd np = new NewPrd();
            Get<TextBox>(np, "tbPrdName").Text = "B1";
            Click(np, "btnOK_Click");
            Assert.Equal(DialogResult.OK, np.DialogResult);
            // The drawing path is built as project path, then "生产单图纸", then the order name plus
            // ".dwg"; the folder must exist even though the drawing file itself is not checked.
            Assert.Equal(Path.Combine(dir, "orders", "生产单图纸", "B1.dwg"), np.PrdDwgPath);
            Assert.True(Directory.Exists(Path.GetDirectoryName(np.PrdDwgPath)));
            DataRow row = Rows(prd, "dgvPrdList").Single();
            Assert.Equal("B1", row["PrdName"]);

            NewPrd edit = new NewPrd();
            // EditPrd loads the new name, code and the row's ID, so OK is expected to update that
            // row instead of adding one; InitPrdList reloads the grid to show it.
            edit.EditPrd("B2", "c2", Convert.ToInt32(row["ID"]));
            Click(edit, "btnOK_Click");
            prd.InitPrdList();
            row = Rows(prd, "dgvPrdList").Single();
            Assert.Equal("B2", row["PrdName"]);
            Assert.Equal("c2", row["PrdCode"]);

            // 删除 without the box keeps the drawing; a second order deleted with the box ticked loses it.
            string b2 = Path.Combine(dir, "orders", "生产单图纸", "B2.dwg");
            // Written here so that whether it survives each delete can be checked.
            File.WriteAllText(b2, "B2");
            Delete(prd, false);
            Assert.Empty(Rows(prd, "dgvPrdList"));
            Assert.True(File.Exists(b2));
            // The same name under the current project, so the second delete concerns the same
            // drawing path.
            AddOrder("B2", ProjectControl.CurProjectCode);
            prd.InitPrdList();
            Delete(prd, true);
            Assert.Empty(Rows(prd, "dgvPrdList"));
            Assert.False(File.Exists(b2));
        }

        /// <summary>
        /// Runs PrdControl's 删除 on the first order; the DelPrd dialog is answered 确定 as soon as it
        /// is idle, so the test never waits for a user.
        /// </summary>
        static void Delete(PrdControl prd, bool delFile)
        {
            DataGridView grid = Get<DataGridView>(prd, "dgvPrdList");
            grid.Rows[0].Selected = true;
            // Assert.Single makes sure the delete acts on exactly this one row.
            Assert.Single(grid.SelectedRows);
            EventHandler answer = null;
            answer = (s, e) =>
            {
                DelPrd dlg = Application.OpenForms.OfType<DelPrd>().FirstOrDefault();
                // Setting DialogResult on a modal form closes it, which returns control to the
                // tsbDel_Click call below.
                if (dlg == null) return;
                Application.Idle -= answer;
                Get<CheckBox>(dlg, "chkDelPrdFile").Checked = delFile;
                dlg.DialogResult = DialogResult.OK;
            };
            Application.Idle += answer;
            // Blocks until the Idle handler answers the dialog; delFile decides the checkbox the
            // handler reads.
            Click(prd, "tsbDel_Click");
        }

        /// <summary>
        /// A double-click opens the order's drawing; in a project without a path it opens nothing.
        /// (PrdControl.NewPrdCommand's refusal of such a project is a MessageBox, so it is not run here.)
        /// </summary>
        [Fact]
        public void DoubleClick_OpensDrawing_ButNotInProjectWithoutPath()
        {
            ProjectControl.CurProjectCode = "PRJ-open-" + Guid.NewGuid().ToString("N");
            ProjectControl.CurProjectPath = Path.Combine(dir, "orders-open");
            NewPrd np = new NewPrd();
            Get<TextBox>(np, "tbPrdName").Text = "C1";
            Click(np, "btnOK_Click");
            Form host = new Form();
            PrdControl prd = new PrdControl();
            host.Controls.Add(prd);
            MethodInfo dbl = typeof(PrdControl).GetMethod("dgvPrdList_CellDoubleClick", Any);
            var docs = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager;

            // Row 0, column 0 of a grid whose only order is C1.
            dbl.Invoke(prd, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
            Assert.Equal(np.PrdDwgPath, docs.MdiActiveDocument.Name);

            ProjectControl.CurProjectPath = null;
            // A new blank document becomes active; Assert.Same after the second double-click shows
            // that no other drawing was opened or activated.
            var before = docs.Add("");
            dbl.Invoke(prd, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
            Assert.Same(before, docs.MdiActiveDocument);
        }

    }
}
