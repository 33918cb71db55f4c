// Stand-in for the CAD module's managed API (CADCLR.BasicData, CADCLR.BaseDataUtil) so the plug-in can run here:
// each call writes what it was handed on the active drawing's command line and keeps it; BaseDataUtil holds the
// lists the plug-in sets.
using System.Collections;
using System.Collections.Generic;
using DBModel;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace CADCLR
{
    public static class BasicData
    {
        public static List<v_bas_material> MatList;
        public static List<v_bas_surface> SurfaceList;
        public static List<v_bas_item_stone> ItemStoneList;
        public static List<WorkProc> WorkProcList;
        public static List<WorkProc> WorkProcDirList;
        public static bool MenuBarLoaded;
        public static bool IsOffline;

        public static void InitMat(List<v_bas_material> list) { MatList = list; Log.Write("BasicData.InitMat", list); }
        public static void InitSurface(List<v_bas_surface> list) { SurfaceList = list; Log.Write("BasicData.InitSurface", list); }
        public static void InitItemStone(List<v_bas_item_stone> list) { ItemStoneList = list; Log.Write("BasicData.InitItemStone", list); }
        public static void InitWorkProcAsDir(List<WorkProc> list) { WorkProcDirList = list; Log.Write("BasicData.InitWorkProcAsDir", list); }
        public static void InitWorkProc(List<WorkProc> list) { WorkProcList = list; Log.Write("BasicData.InitWorkProc", list); }

        public static void LoaMenuBar(int systemVerType)
        {
            MenuBarLoaded = true;
            Log.Write("BasicData.LoaMenuBar: " + systemVerType);
        }

        public static void UnLoaMenuBar()
        {
            MenuBarLoaded = false;
            Log.Write("BasicData.UnLoaMenuBar");
        }

        public static void Offline(bool offline)
        {
            IsOffline = offline;
            Log.Write("BasicData.Offline: " + offline);
        }
    }

    /// <summary>Side formulas and graphics the plug-in hands over by setting the lists.</summary>
    public static class BaseDataUtil
    {
        public static List<bas_sideformula> sideformulaList;
        public static List<bas_sidegraphic> sideGraphicList;
    }

    static class Log
    {
        public static void Write(string message)
        {
            AcApp.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\n" + message);
        }

        public static void Write(string method, IList list)
        {
            Write(method + ": " + (list == null ? "null" : list.Count + " items"));
        }
    }
}
