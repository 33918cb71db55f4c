// Stand-in for the CAD module's managed API (CADCLR commands: TKUtilCLR, DeepenDesignCmd, ImageCmd, ProductBoxCmd,
// ProductPrdCmd) so the plug-in can run here: each call writes what it was handed on the active drawing's command
// line; the drawing work itself belongs to the CAD module.
using System.Collections.Generic;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CADCLR
{
    public static class TKUtilCLR
    {
        /// <summary>The active drawing's texts.</summary>
        public static List<string> GetTextByTK()
        {
            List<string> texts = new List<string>(AcApp.DocumentManager.MdiActiveDocument.Database.Texts);
            Log.Write("TKUtilCLR.GetTextByTK: " + texts.Count + " texts");
            return texts;
        }

        public static void InsertFrame(string displayStyle, string insertStyle)
        {
            Log.Write("TKUtilCLR.InsertFrame: " + displayStyle + ", " + insertStyle);
        }
    }

    public static class DeepenDesignCmd
    {
        public static void DwgCheck() { Log.Write("DeepenDesignCmd.DwgCheck"); }
        public static void CreateWkProcCurve() { Log.Write("DeepenDesignCmd.CreateWkProcCurve"); }
        public static void Chang2WorkProcLayer() { Log.Write("DeepenDesignCmd.Chang2WorkProcLayer"); }
        public static void CurveRemoveDup() { Log.Write("DeepenDesignCmd.CurveRemoveDup"); }
        public static void LayerControl() { Log.Write("DeepenDesignCmd.LayerControl"); }
        public static void QuickDim() { Log.Write("DeepenDesignCmd.QuickDim"); }
        public static void AutoDim() { Log.Write("DeepenDesignCmd.AutoDim"); }
        public static void QuickFilter() { Log.Write("DeepenDesignCmd.QuickFilter"); }
        public static void DrawByParam() { Log.Write("DeepenDesignCmd.DrawByParam"); }
    }

    public static class ImageCmd
    {
        public static void InsertDaBan() { Log.Write("ImageCmd.InsertDaBan"); }
        public static void TrimDaBanImg() { Log.Write("ImageCmd.TrimDaBanImg"); }
        public static void TrimCADImg() { Log.Write("ImageCmd.TrimCADImg"); }
        public static void ModifyCutCmd() { Log.Write("ImageCmd.ModifyCutCmd"); }
        public static void DelCut() { Log.Write("ImageCmd.DelCut"); }
        public static void ScreenToBitmap() { Log.Write("ImageCmd.ScreenToBitmap"); }
        public static void DaBanOutturnPercentage() { Log.Write("ImageCmd.DaBanOutturnPercentage"); }
    }

    public static class ProductBoxCmd
    {
        public static void ProductBoxLabel() { Log.Write("ProductBoxCmd.ProductBoxLabel"); }
        public static void AutoProductBoxLabel() { Log.Write("ProductBoxCmd.AutoProductBoxLabel"); }
        public static void DelProductBoxLabel() { Log.Write("ProductBoxCmd.DelProductBoxLabel"); }
        public static void InsertProductBoxLabel() { Log.Write("ProductBoxCmd.InsertProductBoxLabel"); }
    }

    public class ProductPrdCmd
    {
        /// <summary>The process sheet of an order (the work procs come from BasicData.WorkProcList).</summary>
        public void EXCEL(string prdCode)
        {
            Log.Write("ProductPrdCmd.EXCEL: " + prdCode + ", " + (BasicData.WorkProcList == null ? 0 : BasicData.WorkProcList.Count) + " work procs");
        }

        public void RenderProduct() { Log.Write("ProductPrdCmd.RenderProduct"); }
    }
}
