/*
 * Checks that panel buttons and typed command names reach their handlers through the AutoCAD
 * command line, then checks the product-text helpers and FileUtil.OpenDWG. Each command test reads
 * only the text its own action appends to the active editor's History, so output from earlier
 * tests cannot satisfy an assertion. The static constructor registers the CADCommands assembly
 * before any test here runs, so CommandRegistry.Run can resolve TZJY, CRDB and SCXH.
 */
using System;
using System.IO;
using Autodesk.AutoCAD.Runtime;
using ProjectMan.Util;
using Xunit;
using static ProjectMan.Tests.Handlers;
using Acad = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace ProjectMan.Tests
{
    /// <summary>
    /// Panel buttons (SendCMD → host) and the design, composing and box-label commands (→ CADCLR), then the rules of
    /// StringUtils and FileUtil.OpenDWG.
    /// </summary>
    public class HostCommandTests
    {
        /// <summary>
        /// Runs once, before the first use of this class, so every test here finds the plug-in's
        /// commands registered whatever order xUnit picks.
        /// </summary>
        static HostCommandTests()
        {
            CommandRegistry.Register(typeof(CADCommands).Assembly);
        }

        /// <summary>What the action writes on the active drawing's command line.</summary>
        static string Written(Action action)
        {
            // Notes the History length before the action and returns only the suffix added after
            // it; for example, History growing from 40 to 75 characters returns the last 35. This
            // works only while History is appended to and never cleared during the action.
            var editor = Acad.DocumentManager.MdiActiveDocument.Editor;
            int start = editor.History.Length;
            action();
            return editor.History.Substring(start);
        }

        [Fact]
        public void PanelButton_SendsItsCommandThroughTheHost_OthersAreUnknown()
        {
            PrdControl prd = new PrdControl();

            // Click invokes the private handler by name, so the button runs without a visible
            // panel; the expected text is the class and method name the host writes when it runs
            // the command.
            string box = Written(() => Click(prd, "btnProductBoxLabel_Click"));
            Assert.Contains("ProductBoxCmd.ProductBoxLabel", box);

            // 材料规划 belongs to a CAD module outside this plug-in.
            string plan = Written(() => Click(prd, "btnMatPlan_Click"));
            // The host's unknown-command message plus the absence of any "Cmd." text shows the
            // button sent CLGH to the host and no handler in this plug-in answered it.
            Assert.Contains("Unknown command \"CLGH\".", plan);
            Assert.DoesNotContain("Cmd.", plan);
        }

        [Fact]
        public void DesignComposingAndBoxLabelCommands_ReachTheCadModule()
        {
            // Each name ends with a space, as a typed command is confirmed; each is expected to
            // write the CADCLR class and method that it maps to.
            Assert.Contains("DeepenDesignCmd.DwgCheck", Written(() => CommandRegistry.Run("TZJY ")));
            Assert.Contains("ImageCmd.InsertDaBan", Written(() => CommandRegistry.Run("CRDB ")));
            Assert.Contains("ProductBoxCmd.DelProductBoxLabel", Written(() => CommandRegistry.Run("SCXH ")));
        }

        [Fact]
        public void ProductText_GivesNameMaterialSurfaceThickness()
        {
            // Leading, trailing and doubled whitespace, tab included, is expected to collapse to
            // single spaces between the three words.
            string text = "  爵士白  光面\t20mm ";
            Assert.Equal("爵士白 光面 20mm", StringUtils.TrimProductInfo(text));
            string material = string.Empty, surface = string.Empty;
            // -1 marks thickness as not yet set, so the later assertions show whether
            // PasteProductInfo assigned it; here "20mm" is expected to become 20.
            int thickness = -1;
            StringUtils.PasteProductInfo(text, ref material, ref surface, ref thickness);
            Assert.Equal(new object[] { "爵士白", "光面", 20 }, new object[] { material, surface, thickness });

            // Only a material: surface and thickness keep what the caller gave.
            material = string.Empty; surface = string.Empty; thickness = -1;
            StringUtils.PasteProductInfo("黑金花", ref material, ref surface, ref thickness);
            Assert.Equal(new object[] { "黑金花", "", -1 }, new object[] { material, surface, thickness });
        }

        [Fact]
        public void OpenDWG_CreatesAMissingDrawing_ReadsAnExistingOne()
        {
            // A fresh folder per run, so the drawing opened first cannot already exist from an
            // earlier run.
            string dir = Path.Combine(Path.GetTempPath(), "pm-host-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);

            // Neither the subfolder nor the file exists yet, so OpenDWG has to create both, make
            // the new drawing active and leave it without texts.
            string missing = Path.Combine(dir, "生产单图纸", "新单.dwg");
            FileUtil.OpenDWG(missing);
            Assert.True(File.Exists(missing));
            Assert.Equal(missing, Acad.DocumentManager.MdiActiveDocument.Name);
            Assert.Empty(Acad.DocumentManager.MdiActiveDocument.Database.Texts);

            string existing = Path.Combine(dir, "A1.dwg");
            // The file is written as plain lines, and the test expects each line back as one text
            // of the opened drawing, in the same order.
            File.WriteAllLines(existing, new[] { "爵士白 光面 20mm", "A-01" });
            FileUtil.OpenDWG(existing);
            Assert.Equal(existing, Acad.DocumentManager.MdiActiveDocument.Name);
            Assert.Equal(new[] { "爵士白 光面 20mm", "A-01" }, Acad.DocumentManager.MdiActiveDocument.Database.Texts);
        }
    }
}
