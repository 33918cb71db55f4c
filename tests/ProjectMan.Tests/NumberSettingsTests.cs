/*
 * Drives the number-settings screens and commands by invoking their private handlers by name, then
 * reads the result from the static base-data lists, the saved models or the active drawing's
 * editor History. Where a step opens a modal dialog, an Application.Idle handler is subscribed
 * first; it waits until the dialog is visible, unsubscribes itself so it answers only once, then
 * fills in or clicks the dialog's controls, and the blocked call returns. The field u is a fresh
 * eight-character tag, put into every saved name so a test can find its own rows among those left
 * by other tests and runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Acad = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Document = Autodesk.AutoCAD.ApplicationServices.Document;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using DBModel;
using Xunit;
using static ProjectMan.Tests.Handlers;

// The screens share static state (base data lists, the active drawing), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProjectMan.Tests
{
    /// <summary>
    /// BHSZ imports, PZGY then JGD, CRTK and YYZ through the program's
    /// own handlers and commands; a dialog is answered from Application.Idle, never by a user.
    /// </summary>
    public class NumberSettingsTests
    {
        readonly string u = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Opens a drawing holding these texts (the stand-in's plain-text drawing file).</summary>
        static Document Drawing(params string[] texts)
        {
            // Each call writes a new uniquely named file and opens it; the handlers and commands
            // run after it are expected to work on this drawing.
            string path = Path.Combine(Path.GetTempPath(), "bhsz-" + Guid.NewGuid().ToString("N") + ".dwg");
            File.WriteAllLines(path, texts);
            return Acad.DocumentManager.Open(path);
        }

        [Fact]
        public void PositionImport_StripsDrawingWords_SkipsNoKeyword_Numbered_AndKnown()
        {
            // A position saved before the import, so a drawing text equal to it must not be added
            // a second time.
            new ProductPosition { Position = "客厅" + u }.Add();
            // Of these five texts only one new position is expected: the two that differ only in
            // their drawing-word suffix reduce to the same name, and the others are dropped as
            // having no keyword, being numbered or being already known.
            Drawing("主卧" + u + "立面图", "主卧" + u + "平面图", "编号前卫生间" + u, "说明" + u + "加工图", "客厅" + u);

            Click(new FormProductLableSet(), "tsbPositionImport_Click");

            // Filtering on u ignores positions from other tests and runs; both sides are sorted
            // because the order of the list is not part of the rule.
            string[] mine = new ProductPosition().GetModelList("").Select(p => p.Position).Where(p => p.Contains(u)).ToArray();
            Assert.Equal(new[] { "主卧" + u, "客厅" + u }.OrderBy(p => p), mine.OrderBy(p => p));
        }

        [Fact]
        public void ProductImport_SavesRecognisedProducts_OnceEach()
        {
            // These static lists are replaced outright, so the codes expected on the saved product
            // can only come from these entries.
            ProductBaseDataUtil.MatList = new List<v_bas_material> { new v_bas_material { MaterialCD = "M" + u, MaterialNM = "爵士白" + u + "石" } };
            ProductBaseDataUtil.SurfaceList = new List<v_bas_surface> { new v_bas_surface { SurfaceCD = "S1", SurfaceNM = "光面" } };
            ProductBaseDataUtil.ItemStoneList = new List<v_bas_item_stone> { new v_bas_item_stone { ItemCD = "I1", ItemNM = "规格板" } };
            // Single over all names containing u requires that the first two texts, which differ
            // only in spacing, give one product and that neither of the last two is saved.
            Drawing("爵士白" + u + " 光面 20mm", " 爵士白" + u + "  光面 20mm", "木纹" + u + " 30mm", "客厅" + u + "地面");

            Click(new FormProductLableSet(), "tsbImport_Click");

            ProductDefine p = new ProductDefine().GetModelList("").Where(d => d.ProductName.Contains(u)).Single();
            // The saved name is the first text with its spacing normalised, so the second text
            // matched it as a duplicate.
            Assert.Equal("爵士白" + u + " 光面 20mm", p.ProductName);
            Assert.Equal(new[] { "M" + u, "S1", "I1" }, new[] { p.MaterialCD, p.SurfaceCD, p.ItemCD });
            Assert.Equal(20, p.Thickness);
        }

        [Fact]
        public void DYAdd_ShowsInTheListAtOnce()
        {
            FormProductLableSet form = new FormProductLableSet();
            // Load runs first so the DY grid has its bound table before the add.
            Click(form, "FormProductLableSet_Load");
            EventHandler idle = null;
            idle = (s, e) =>
            {
                FormDYInfo dlg = Application.OpenForms.OfType<FormDYInfo>().FirstOrDefault();
                if (dlg == null || !dlg.Visible) return;
                Application.Idle -= idle;
                Get<TextBox>(dlg, "tbProductName").Text = "大样" + u;
                // PerformClick goes through the dialog's own OK handling, which has to close the
                // modal dialog for the blocked invoke below to return.
                Get<Button>(dlg, "btnOK").PerformClick();
            };
            Application.Idle += idle;

            ToolStripItem add = Get<MenuStrip>(form, "menuStripDYList").Items[0];
            // The menu's ItemClicked handler is invoked with its first item, as if the user had
            // clicked it; the call blocks while the dialog is shown modally.
            form.GetType().GetMethod("menuStripDYList_ItemClicked", Any).Invoke(form, new object[] { null, new ToolStripItemClickedEventArgs(add) });

            // Removed again in case the dialog never became visible, so a leftover handler cannot
            // answer a later test's dialog.
            Application.Idle -= idle;
            // The grid's bound table is read without reloading, which is what "at once" in the
            // test name requires.
            System.Data.DataTable list = (System.Data.DataTable)Get<DataGridView>(form, "dgProductDY").DataSource;
            Assert.Contains(list.Rows.Cast<System.Data.DataRow>(), r => (string)r["ProductName"] == "大样" + u);
        }

        [Fact]
        public void ConfiguredWorkProc_ReachesBasicData_ThroughJGD()
        {
            // Random.Next excludes its upper bound, so the ID lies in 1,000,000 to int.MaxValue -
            // 1, large enough that the Contains check below picks this test's entry.
            int id = new Random().Next(1000000, int.MaxValue);
            ProductBaseDataUtil.WorkProcList = new List<WorkProc> { new WorkProc { WorkProcID = id, WorkProcCD = "W" + u, WorkProcNM = "切割" + u } };
            FormConfigWorkproc form = new FormConfigWorkproc();
            Click(form, "FormConfigWorkproc_Load");
            // Selects the only base work process and adds it to the configuration, the step whose
            // result JGD is expected to pass on to CADCLR.BasicData.
            Get<ListBox>(form, "lbBaseWorkProc").SelectedIndex = 0;
            Click(form, "btnAdd_Click");
            // JGD's output is expected to carry this order code, checked against History below.
            PrdControl.CurPrdCode = "PRD-" + u;
            Document doc = Drawing();

            // Each test that runs a command registers again, so this class does not depend on
            // another class's static constructor having run.
            CommandRegistry.Register(typeof(CADCommands).Assembly);
            CommandRegistry.Run("JGD ");

            Assert.Contains(CADCLR.BasicData.WorkProcList, w => w.WorkProcID == id && w.WorkProcCD == "W" + u);
            Assert.Contains("ProductPrdCmd.EXCEL: PRD-" + u, doc.Editor.History);
        }

        /// <summary>Runs CRTK and answers FormInsertFrame as soon as it is shown.</summary>
        static string Crtk(Action<FormInsertFrame> answer)
        {
            // A blank drawing opened first, so the History returned belongs to a document used
            // only by this CRTK run.
            Document doc = Drawing();
            EventHandler idle = null;
            idle = (s, e) =>
            {
                FormInsertFrame dlg = Application.OpenForms.OfType<FormInsertFrame>().FirstOrDefault();
                if (dlg == null || !dlg.Visible) return;
                Application.Idle -= idle;
                answer(dlg);
            };
            Application.Idle += idle;
            CommandRegistry.Register(typeof(CADCommands).Assembly);
            CommandRegistry.Run("CRTK ");
            // Removed again in case the dialog never appeared, so the handler cannot answer the
            // next call's dialog.
            Application.Idle -= idle;
            return doc.Editor.History;
        }

        [Fact]
        public void InsertFrame_OkHandsStylesOn_CancelHandsNothing()
        {
            string ok = Crtk(dlg =>
            {
                // The vertical style and replace mode are expected to reach TKUtilCLR.InsertFrame
                // as the names FrameDisplayStyleV and ReplaceFrame.
                Get<RadioButton>(dlg, "rbFrameStyleV").Checked = true;
                Get<RadioButton>(dlg, "rbReplaceFrame").Checked = true;
                Get<Button>(dlg, "btnOK").PerformClick();
            });
            Assert.Contains("TKUtilCLR.InsertFrame: FrameDisplayStyleV, ReplaceFrame", ok);

            // After cancel the typed command CRTK still shows in History, but no InsertFrame line
            // may follow.
            string cancel = Crtk(dlg => Get<Button>(dlg, "btnCancel").PerformClick());
            Assert.Contains("CRTK", cancel);
            Assert.DoesNotContain("TKUtilCLR.InsertFrame", cancel);
        }

        [Fact]
        public void Translate_PickFirstTexts_ToChineseNames_NoMatchLeftAsIs()
        {
            // MaterialEM has a leading space and different case from the drawing text "Jazz White
            // ", and "slab" differs in case from "Slab"; the expected matches show the lookup
            // trims and ignores case.
            ProductBaseDataUtil.MatList = new List<v_bas_material> { new v_bas_material { MaterialEM = " JAZZ WHITE", MaterialNM = "爵士白" } };
            ProductBaseDataUtil.ItemStoneList = new List<v_bas_item_stone> { new v_bas_item_stone { ItemEM = "Slab", ItemNM = "规格板" } };
            Document doc = Drawing("Jazz White ", "slab", "XYZ", "Jazz White");
            // Only the first three objects are preselected; the fourth text, equal to the first,
            // is expected to stay English, showing that only selected texts change.
            doc.Editor.SetImpliedSelection(new[] { new ObjectId(doc.Database, 0), new ObjectId(doc.Database, 1), new ObjectId(doc.Database, 2) });

            FormTranslate form = new FormTranslate();
            Click(form, "FormTranslate_Load");
            Click(form, "btnOK_Click");

            Assert.Equal(new[] { "爵士白", "规格板", "XYZ", "Jazz White" }, doc.Database.Texts.ToArray());
        }
    }
}
