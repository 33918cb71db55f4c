/*
 * Loads shared reference data from a web API into static lists and tables, and binds those lists
 * to combo boxes. Each Init method returns false when LoginForm has no login info. Otherwise it
 * fetches JSON through ApiHelper.HttpApi, deserializes it, and passes any non-null result to
 * BasicData; on an exception it shows the message and returns false. InitBaseData runs the whole
 * set in order, rebuilds the local project records, and starts a thread that copies material
 * pictures. The Bind methods and GetDefaultItem read whatever the loaders last stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using CADCLR;
using DBModel;

namespace ProjectMan
{
    public class ProductBaseDataUtil
    {
        /// <summary>
        /// Static state shared by every caller; each list stays null until a loader assigns it, and
        /// each load replaces the reference.
        /// </summary>
        public static List<sal_project> ProjectList;
        public static List<v_bas_material> MatList;
        public static List<v_bas_surface> SurfaceList;
        public static List<v_bas_item_stone> ItemStoneList;
        public static List<WorkProc> WorkProcList;
        /// <summary>
        /// Built from the same response text as WorkProcList, so the table and the list describe
        /// the same rows.
        /// </summary>
        public static DataTable dtWorkProc;
        /// <summary>
        /// Filled from the GetDirData endpoint and passed to BasicData.InitWorkProc, while
        /// WorkProcList goes to InitWorkProcAsDir.
        /// </summary>
        public static List<WorkProc> WorkProcDirList;
        public static DataTable dtWorkProcDir;

        public static List<bas_linetype> linetypeList;

        /// <summary>
        /// Fetches only the material list, with no login check and no try/catch, so any exception
        /// reaches the caller; it returns true whenever it completes.
        /// </summary>
        public bool BaseData(int CompanyID)
        {
            MatList = JSONHelper.JSONToObject<List<v_bas_material>>(ApiHelper.HttpApi("/api/Material/GetData", "", "GET"));

            if (MatList != null)
            {
                BasicData.InitMat(MatList);
            }

            return true;
        }

        /// <summary>
        /// Same material load as BaseData, but it returns false without login info and turns any
        /// exception into a message box and false.
        /// </summary>
        public static bool InitBaseDataMat(int CompanyID)
        {
            try
            {
                if (LoginForm.Instance.mLoginInfo==null)
                {
                    return false;
                }
                MatList = JSONHelper.JSONToObject<List<v_bas_material>>(ApiHelper.HttpApi("/api/Material/GetData", "", "GET"));

                if (MatList != null)
                {
                    BasicData.InitMat(MatList);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Surface counterpart of InitBaseDataMat, using the same guard and error handling.
        /// </summary>
        public static bool InitBaseDataSurface(int CompanyID)
        {
            try
            {
                if (LoginForm.Instance.mLoginInfo == null)
                {
                    return false;
                }
                SurfaceList = JSONHelper.JSONToObject<List<v_bas_surface>>(ApiHelper.HttpApi("/api/Surface/GetData", "", "GET"));


                if (SurfaceList != null)
                {
                    BasicData.InitSurface(SurfaceList);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Fills dtWorkProc and WorkProcList from one response; unlike InitBaseData it does not
        /// pass the list to BasicData.
        /// </summary>
        public static bool InitBaseDataWorkProc(int CompanyID)
        {
            try
            {
                if (LoginForm.Instance.mLoginInfo == null)
                {
                    return false;
                }

                // The Replace turns each backslash-quote pair into a plain quote, so {\"a\":1}
                // becomes {"a":1} before parsing; sPYCD is sent empty.
                string dataWorkProc = ApiHelper.HttpApi("/api/WorkProc/GetData?aCompanyID=" + CompanyID.ToString() + "&sPYCD=", "", "GET").Replace(@"\""", "\"");
                dtWorkProc = JSONHelper.ToDataTable(dataWorkProc);

                WorkProcList = JSONHelper.JSONToObject<List<WorkProc>>(dataWorkProc);


                if (WorkProcList != null)
                {
                    for (int i = 0; i < WorkProcList.Count; i++)
                    {
                        WorkProc work = WorkProcList[i];
                        int formulaID = 0;
                        // FormulaID arrives as text; nFormulaID is set only when it parses, so
                        // "12" gives 12, while "" or "x" leaves nFormulaID unchanged.
                        if (int.TryParse(work.FormulaID, out formulaID))
                        {
                            WorkProcList[i].nFormulaID = formulaID;
                        }

                        // Params holds nested JSON that is parsed into ParamList; a null or empty
                        // Params leaves ParamList as it was.
                        if (!string.IsNullOrEmpty(work.Params))
                        {
                            WorkProcList[i].ParamList = JSONHelper.JSONToObject<List<WorkProcParam>>(work.Params);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        public static bool InitBaseDataItem(int CompanyID)
        {
            try
            {
                if (LoginForm.Instance.mLoginInfo == null)
                {
                    return false;
                }               
                ItemStoneList = JSONHelper.JSONToObject<List<v_bas_item_stone>>(ApiHelper.HttpApi("/api/ItemStone/GetData?aCompanyID=" + CompanyID.ToString() + "&sPYCD=", "", "GET").Replace(@"\""", "\""));
                if (ItemStoneList != null)
                {
                    BasicData.InitItemStone(ItemStoneList);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        public static bool InitBaseData(int CompanyID)
        {
            // An exception at any fetch skips every later step, so the lists after it keep their
            // earlier values, and false is returned after the message box.
            try
            {
                if (LoginForm.Instance.mLoginInfo == null)
                {
                    return false;
                }

                // SalesEmployeeID is sent as -1 unless IsPublic is 1, in which case the user's own
                // EmployeeID is sent.
                int employeeID = -1;
                if (LoginForm.Instance.mLoginInfo.IsPublic == 1)
                {
                    employeeID = LoginForm.Instance.mLoginInfo.EmployeeID;
                }

                // Besides unescaping quotes, this strips each CR-LF pair from the response before
                // deserializing.
                ProjectList = JSONHelper.JSONToObject<List<sal_project>>(ApiHelper.HttpApi("/api/Project/GetData?CompanyID=" + CompanyID.ToString()+"&SalesEmployeeID="+employeeID,"","GET").Replace(@"\""", "\"").Replace("\r\n", ""));

                // Local project records are cleared and then every fetched project is re-added, so
                // the local table matches the server list. A response that gives no list keeps
                // the local records.
                if (ProjectList != null)
                {
                    new sal_project().Delete("");
                    foreach (sal_project pro in ProjectList)
                    {
                        // A project folder is the fixed root plus ProjectNM. A name such as "..\x"
                        // resolves outside the root, so that project gets no ProjectPath or folder
                        // but is still added. A null ProjectNM makes Path.Combine throw, which
                        // ends the whole load.
                        string projectPath = Path.Combine("D:\\项目文件", pro.ProjectNM);
                        if (IsUnderDirectory("D:\\项目文件", projectPath))
                        {
                            pro.ProjectPath = projectPath;
                            // CreateDirectory does nothing when the folder already exists.
                            Directory.CreateDirectory(pro.ProjectPath);
                        }


                        pro.Add();
                    }
                }


                MatList = JSONHelper.JSONToObject<List<v_bas_material>>(ApiHelper.HttpApi("/api/Material/GetData", "", "GET"));
                if (MatList != null)
                {
                    BasicData.InitMat(MatList);
                }

                SurfaceList = JSONHelper.JSONToObject<List<v_bas_surface>>(ApiHelper.HttpApi("/api/Surface/GetData", "", "GET"));
                if (SurfaceList != null)
                {
                    BasicData.InitSurface(SurfaceList);
                }
                

                ItemStoneList = JSONHelper.JSONToObject<List<v_bas_item_stone>>(ApiHelper.HttpApi("/api/ItemStone/GetData?aCompanyID=" + CompanyID.ToString() + "&sPYCD=", "", "GET").Replace(@"\""", "\""));
                if (ItemStoneList != null)
                {
                    BasicData.InitItemStone(ItemStoneList);
                }

                string dataWorkProc = ApiHelper.HttpApi("/api/WorkProc/GetData?aCompanyID=" + CompanyID.ToString() + "&sPYCD=", "", "GET").Replace(@"\""", "\"");
                dtWorkProc = JSONHelper.ToDataTable(dataWorkProc);
                WorkProcList = JSONHelper.JSONToObject<List<WorkProc>>(dataWorkProc);
                

                if (WorkProcList != null)
                {
                    for (int i = 0; i < WorkProcList.Count; i++)
                    {
                        WorkProc work = WorkProcList[i];
                        int formulaID = 0;
                        if (int.TryParse(work.FormulaID, out formulaID))
                        {
                            WorkProcList[i].nFormulaID = formulaID;
                        }

                        if (!string.IsNullOrEmpty(work.Params))
                        {
                            WorkProcList[i].ParamList = JSONHelper.JSONToObject<List<WorkProcParam>>(work.Params);
                        }
                    }
                    // Runs only after the loop, so BasicData receives entries that already have
                    // nFormulaID and ParamList filled.
                    BasicData.InitWorkProcAsDir(WorkProcList);
                }

                string dataWorkProcDir = ApiHelper.HttpApi("/api/WorkProc/GetDirData?aCompanyID=" + CompanyID.ToString() + "&sPYCD=", "", "GET").Replace(@"\""", "\"");
                dtWorkProcDir = JSONHelper.ToDataTable(dataWorkProcDir);
                WorkProcDirList = JSONHelper.JSONToObject<List<WorkProc>>(dataWorkProcDir);

                if (WorkProcDirList != null)
                {
                    BasicData.InitWorkProc(WorkProcDirList);
                }


                // The line types and the two BaseDataUtil lists are stored without a null test or
                // any BasicData call.
                linetypeList = JSONHelper.JSONToObject<List<bas_linetype>>(ApiHelper.HttpApi("/api/Linetype/GetData", "", "GET").Replace(@"\""", "\"").Replace("\r\n", ""));

                BaseDataUtil.sideformulaList = JSONHelper.JSONToObject<List<bas_sideformula>>(ApiHelper.HttpApi("/api/SideFormula/GetData", "", "GET").Replace(@"\""", "\"").Replace("\r\n", ""));

                BaseDataUtil.sideGraphicList = JSONHelper.JSONToObject<List<bas_sidegraphic>>(ApiHelper.HttpApi("/api/SideGraphic/GetData", "", "GET").Replace(@"\""", "\"").Replace("\r\n", ""));

                BasicData.LoaMenuBar(LoginForm.Instance.mLoginInfo.SystemVerType);

                // The picture copy runs on its own thread, so true is returned before copying
                // ends, and exceptions on that thread are outside this try block.
                Thread t = new Thread(new ThreadStart(DownloadMatPic));
                t.Start();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// For each material with a PictureURL, OSS.getUrl gives a local source path. If that file
        /// exists, it is copied under the common application data folder and PictureURL is pointed
        /// at the copy. Entries whose source file is missing keep their original value. With no
        /// material list there is nothing to copy.
        /// </summary>
        public static void DownloadMatPic()
        {
            if (MatList == null)
            {
                return;
            }
            for (int i = 0; i < MatList.Count; i++)
            {
                v_bas_material mat = MatList[i];
                if (!string.IsNullOrEmpty(mat.PictureURL))
                {
                    //获取远程图片
                    string sURL = OSS.getUrl(mat.PictureURL);
                    if (File.Exists(sURL))
                    {
                        string baseDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BelvaNor\\CAD\\材料图片");
                        // Forward slashes in PictureURL become folder separators, so "a/b.png"
                        // maps to <base>\a\b.png.
                        string dir = Path.Combine(baseDir, mat.PictureURL.Replace("/", "\\"));
                        // Skips a target that resolves outside baseDir or to baseDir itself, such
                        // as "x/..", because a file could not be copied onto the folder path.
                        if (!IsUnderDirectory(baseDir, dir) || string.Equals(Path.GetFullPath(dir).TrimEnd('\\', '/'), Path.GetFullPath(baseDir).TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(dir));
                        // The final argument allows File.Copy to overwrite a copy left by an
                        // earlier run.
                        File.Copy(sURL, dir, true);
                        mat.PictureURL = dir;
                    }
                }
            }
        }



        /// <summary>
        /// Both paths are made absolute and stripped of trailing separators, then compared
        /// case-insensitively. The path counts when it equals the root or starts with the root plus
        /// a separator, so "D:\项目文件2\x" does not count as under "D:\项目文件".
        /// </summary>
        private static bool IsUnderDirectory(string baseDir, string path)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string full = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            return string.Equals(full, root, StringComparison.OrdinalIgnoreCase)
                || full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// DisplayMember and ValueMember are set only when the bound list yields items; any
        /// exception returns false with no message.
        /// </summary>
        public static bool BindMatCombox(ComboBox matCombox)
        {
            try
            {
                matCombox.DataSource = MatList;
                if (matCombox.Items.Count > 0)
                {
                    matCombox.DisplayMember = "MaterialNM";
                    matCombox.ValueMember = "MaterialCD";
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool BindSurfaceCombox(ComboBox surfaceCombox)
        {
            try
            {
                surfaceCombox.DataSource = SurfaceList;

                if (surfaceCombox.Items.Count > 0)
                {
                    surfaceCombox.DisplayMember = "SurfaceNM";
                    surfaceCombox.ValueMember = "SurfaceCD";
                }

                // FindString matches the first item whose display text starts with this text; when
                // none does, the combo's own default selection stays.
                int index = surfaceCombox.FindString("光面");
                if (index >=0)
                {
                    surfaceCombox.SelectedIndex = index;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static bool BindItemCombox(ComboBox cmbItem)
        {
            try
            {
                cmbItem.DataSource = ItemStoneList;

                if (cmbItem.Items.Count > 0)
                {
                    cmbItem.DisplayMember = "ItemNM";
                    cmbItem.ValueMember = "ItemCD";
                }
                cmbItem.DataSource = ItemStoneList;

                int index = cmbItem.FindString("规格板");
                if (index >= 0)
                {
                    cmbItem.SelectedIndex = index;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads every ProductDefine through an empty filter string, shows ProductName, and selects
        /// the first entry when there is one.
        /// </summary>
        public static bool BindProductInfoCombox(ComboBox cmbItem)
        {
            try
            {
                ProductDefine pd = new ProductDefine();
                string strWhere = "";

                List<ProductDefine> pdl = pd.GetModelList(strWhere);

                cmbItem.DataSource = pdl;

                cmbItem.DisplayMember = "ProductName";

                if (cmbItem.Items.Count > 0)
                {
                    cmbItem.SelectedIndex = 0;
                }


                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as BindProductInfoCombox, using ProductPosition rows and showing Position.
        /// </summary>
        public static bool BindProductPositionCombox(ComboBox cmbItem)
        {
            try
            {
                ProductPosition pp = new ProductPosition();
                string strWhere = "";
                List<ProductPosition> ppl = pp.GetModelList(strWhere);
                cmbItem.DataSource = ppl;

                cmbItem.DisplayMember = "Position";

                if (cmbItem.Items.Count > 0)
                {
                    cmbItem.SelectedIndex = 0;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The loop has no break, so the last item whose ItemNM exactly equals the text is
        /// returned, or null when none does; this differs from the prefix match used in
        /// BindItemCombox.
        /// </summary>
        public static v_bas_item_stone GetDefaultItem()
        {
            v_bas_item_stone itemInfo = null;

            foreach (v_bas_item_stone info in ItemStoneList)
            {
                if (info.ItemNM == "规格板")
                {
                    itemInfo = info;
                }
            }

            return itemInfo;
        }
    }
}
