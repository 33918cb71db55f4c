/*
 * Startup launcher for CAD that first asks a server whether a newer "cad" product version exists,
 * and if so shows an update dialog and exits the application instead of opening anything.
 * Otherwise it scans the 32-bit and 64-bit registry views for installed CAD versions whose
 * ACAD.exe exists on disk. With exactly one install found it launches that one at once; with
 * several it lists them and waits for OK or a double-click. Launching writes plug-in loader
 * entries under the chosen install's machine-wide registry key and, for newer versions, adds the
 * plug-in folder to each user profile's search and trusted paths. It then starts ACAD.exe with
 * that folder as working directory. CADProductInfoList is the shared state: LoadCADList fills it,
 * the load handler reads it, and each list item carries its entry in Tag for the click handlers.
 */
using DBModel;
using Microsoft.Win32;
using ProductStart.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ProductStart
{
    /// <summary>
    /// The whole flow runs from the Load event wired in InitializeComponent, so a caller only
    /// constructs and shows the form.
    /// </summary>
    public class SelectCADForm : Form
    {
        /// <summary>
        /// Only LoadCADList adds to this list and nothing clears it, so scanning twice would add
        /// every install again.
        /// </summary>
        public List<CADProductInfo> CADProductInfoList = new List<CADProductInfo>();
        /// <summary>
        /// Set by AutoUpdate(string) before the version check; nothing else in this form reads it.
        /// </summary>
        public string ProductCD;
        private IContainer components;

        private SplitContainer splitContainer;
        private ListView listView;
        private Button btnCancel;
        private Button btnOK;

        public SelectCADForm()
        {
            InitializeComponent();
        }

        private void SelectCADForm_Load(object sender, EventArgs e)
        {
            // The update check must come first: true means an update dialog has already been
            // shown, so the app exits without scanning or launching CAD.
            if (AutoUpdate("cad"))
            {
                this.Close();
                Application.Exit();
                return;
            }

            LoadCADList();
            // With zero installs found neither branch runs and the form stays open with an empty
            // list. With one, the choice is skipped and the form closes right after launching.
            if (CADProductInfoList.Count == 1)
            {
                StartCADProcess(CADProductInfoList[0]);
                this.Close();
            }
            else if (CADProductInfoList.Count > 0)
            {
                foreach (CADProductInfo info in CADProductInfoList)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = info.ProductName;
                    item.Tag = info;
                    listView.Items.Add(item);
                }
            }


        }
        #region 自动更新
        /// <summary>
        /// 自动更新
        /// </summary>
        /// <param name="sProductCD">产品编码</param>
        /// <returns></returns>
        public bool AutoUpdate(string sProductCD)
        {
            // The current version comes from the local registry and is then compared with the
            // server's latest in the two-argument overload.
            ProductCD = sProductCD;
            string CurVersion = GetProductCurVersion(ProductCD);
            return this.AutoUpdate(ProductCD, CurVersion);
        }
        /// <summary>
        /// 获取产品当前版本号
        /// </summary>
        /// <param name="sProductCD">产品编码</param>
        /// <returns></returns>
        public string GetProductCurVersion(string sProductCD)
        {

            string sVersion = this.GetRegistLocalMachineData(@"SOFTWARE\BelvaNor\CAD\", "ProductVersion");
            if (string.IsNullOrEmpty(sVersion))
            {
                sVersion = "0.0.0.0";
            }
            return sVersion;

        }
        /// <summary>
        /// Returns "" on any failure. OpenSubKey yields null for a missing key and GetValue yields
        /// null for a missing value. The ToString that follows then throws, and the catch returns
        /// the still-empty result.
        /// </summary>
        private string GetRegistLocalMachineData(string sSubKey, string sName)
        {
            string sreturn = "";
            try
            {
                RegistryKey hklm = Registry.LocalMachine;

                RegistryKey software = hklm.OpenSubKey(sSubKey, false);

                sreturn = software.GetValue(sName).ToString();

            }
            catch (Exception ex)
            {
                return sreturn;
            }
            return sreturn;
        }
        /// <summary>
        /// 自动更新
        /// </summary>
        /// <param name="sProductCD">产品编码</param>
        /// <param name="sCurVersion">产品当前版本</param>
        /// <returns></returns>
        public bool AutoUpdate(string sProductCD, string sCurVersion)
        {
            try
            {
                //获取最新版本信息
                string strVersion = GetLastVersionInfo(sProductCD);
                // An empty reply, which GetLastVersionInfo also returns on a request failure,
                // means no update and lets startup continue.
                if (!string.IsNullOrEmpty(strVersion))
                {
                    product_version last = JSONHelper.JSONToObject<product_version>(strVersion);
                    string skipVersion = Settings.Default.SkipVersion;
                    if (last.Version == skipVersion || last.Version == sCurVersion)    //已经忽略了此次升级或当前已经为最新版本
                    {
                        return false;
                    }
                    else                                                    //需要升级
                    {
                        ProductUpdateForm fform = new ProductUpdateForm(last);
                        fform.ShowInTaskbar = false;
                        fform.StartPosition = FormStartPosition.CenterScreen;
                        // The update dialog is modal, and true is returned whatever the user does
                        // in it, so the caller always exits afterwards.
                        fform.ShowDialog();
                        return true;

                    }


                }
            }
            catch (Exception ex)
            {

                // A JSON parse failure or any other error here is treated as "no update" rather
                // than blocking CAD startup.
                return false;
            }

            return false;
        }
        #endregion
        /// <summary>
        /// 获取产品最新版本信息
        /// </summary>
        /// <returns></returns>
        public string GetLastVersionInfo(string ProductCD)
        {
            try
            {
                // Any exception from the request is turned into "", which the caller reads as no
                // new version.
                return ApiHelper.HttpApi("/api/product/GetLastVersionInfo?ProductCD=" + ProductCD, "", "get");
               
            }
            catch (System.Exception ex)
            {
                return "";
            }

        }
        /// <summary>
        /// 更新产品
        /// </summary>
        /// <returns></returns>
        public bool Update(product_version version)
        {
            FormUpdate fform = new FormUpdate(version);
            fform.ShowInTaskbar = false;
            fform.StartPosition = FormStartPosition.CenterScreen;
            // True only when the update dialog closes with OK.
            return fform.ShowDialog() == DialogResult.OK;

        }
        /// <summary>
        /// 加载CAD列表
        /// </summary>
        /// <returns></returns>
        private bool LoadCADList()
        {
            try
            {
                RegistryKey hklm;
                hklm = Registry.LocalMachine;
                //32位CAD注册表项
                RegistryKey cadAPP = hklm.OpenSubKey(@"SOFTWARE\WOW6432Node\Autodesk\AutoCAD", false);

                //32位CAD注册表项
                if (cadAPP != null)
                {
                    // Layout scanned: one subkey per version, and under it one per language. An
                    // entry is used only when it has both ProductName and AcadLocation values.
                    foreach (string cadver in cadAPP.GetSubKeyNames())
                    {

                        RegistryKey cadAppParent = cadAPP.OpenSubKey(cadver, false);
                        foreach (string cadLang in cadAppParent.GetSubKeyNames())
                        {
                            RegistryKey cadInfo = cadAppParent.OpenSubKey(cadLang, false);
                            if (cadInfo.GetValue("ProductName") != null && cadInfo.GetValue("AcadLocation") != null)
                            {
                                string RegistryKeyPath = @"SOFTWARE\WOW6432Node\Autodesk\AutoCAD\" + cadver + @"\" + cadLang;
                                string ProductName = cadInfo.GetValue("ProductName").ToString();
                                string AcadLocation = System.IO.Path.Combine(cadInfo.GetValue("AcadLocation").ToString(), "ACAD.exe");
                                // The major version is the version key name up to its first dot;
                                // for example, "R24.0" gives "R24". A name with no dot makes
                                // Substring throw, which ends the whole scan in the catch below.
                                string MainVer = cadver.Substring(0, cadver.IndexOf('.'));
                                // Registry entries whose ACAD.exe is missing on disk are skipped.
                                if (System.IO.File.Exists(AcadLocation))
                                {
                                    // Entries from the WOW6432Node view are recorded as 32-bit
                                    // (IsX64 false).
                                    CADProductInfoList.Add(new CADProductInfo(ProductName, AcadLocation, RegistryKeyPath, MainVer, false));
                                }
                            }

                        }
                    }

                }

                //64位CAD注册表项
                cadAPP = hklm.OpenSubKey(@"SOFTWARE\Autodesk\AutoCAD", false);

                //64位CAD注册表项
                if (cadAPP != null)
                {
                    // Same scan over the native view; entries here are recorded with IsX64 true.
                    foreach (string cadver in cadAPP.GetSubKeyNames())
                    {

                        RegistryKey cadAppParent = cadAPP.OpenSubKey(cadver, false);
                        foreach (string cadLang in cadAppParent.GetSubKeyNames())
                        {
                            RegistryKey cadInfo = cadAppParent.OpenSubKey(cadLang, false);
                            if (cadInfo.GetValue("ProductName") != null && cadInfo.GetValue("AcadLocation") != null)
                            {
                                string RegistryKeyPath = @"SOFTWARE\Autodesk\AutoCAD\" + cadver + @"\" + cadLang;
                                string ProductName = cadInfo.GetValue("ProductName").ToString();
                                string AcadLocation = System.IO.Path.Combine(cadInfo.GetValue("AcadLocation").ToString(), "ACAD.exe");
                                string MainVer = cadver.Substring(0, cadver.IndexOf('.'));
                                if (System.IO.File.Exists(AcadLocation))
                                {
                                    CADProductInfoList.Add(new CADProductInfo(ProductName, AcadLocation, RegistryKeyPath, MainVer, true));
                                }
                            }

                        }
                    }

                }
                // True means the scan finished, even with nothing found. On an exception the list
                // keeps whatever was added before the failure.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Launch and close happen only when a selected item carries a CADProductInfo.
            // DialogResult OK is set either way, so OK with no selection just closes the form.
            if (listView.SelectedItems.Count > 0)
            {
                var productInfo = listView.SelectedItems[0].Tag as CADProductInfo;
                if (productInfo != null)
                {
                    StartCADProcess(productInfo);
                    this.Close();
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // HitTest finds the item under the cursor, so a double-click on empty space does
            // nothing.
            var hitTest = listView.HitTest(e.X, e.Y);
            if (hitTest.Item != null)
            {
                var productInfo = hitTest.Item.Tag as CADProductInfo;
                if (productInfo != null)
                {
                    StartCADProcess(productInfo);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 启动CAD进程
        /// </summary>
        /// <param name="productInfo"></param>
        /// <returns></returns>
        public bool StartCADProcess(CADProductInfo productInfo)
        {
            string location = string.Empty;
            location = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string dir = productInfo.MainVer;

            dir += productInfo.IsX64 ? "_x64" : "_Win32";
            location = Path.Combine(location, "CAD");
            // Working directory is the application folder plus CAD\<MainVer>_x64 or _Win32, e.g.
            // MainVer "R24" on 64-bit gives ...\CAD\R24_x64. The plug-in paths below point at this
            // same folder.
            location = Path.Combine(location, dir);

            try
            {
                #region 加载插件

                //安装CAD插件
                string startup = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                RegistryKey local = Registry.LocalMachine;
                // Opens the install's key under HKEY_LOCAL_MACHINE for writing. If it or its
                // Applications subkey cannot be opened, the exception lands in the catch and CAD
                // is not started.
                RegistryKey cadAppkey = local.OpenSubKey(productInfo.RegistryKey, true);
                //基础插件加载信息
                RegistryKey modelAppKey = cadAppkey.OpenSubKey("Applications", true);

                // CreateSubKey opens an existing subkey or makes a new one. Each launch therefore
                // rewrites the DeepenDesign and ProductLabel entries with LOADCTRLS 2 and a LOADER
                // path to the .arx file for this version and bitness.
                if (productInfo.IsX64)
                {
                    RegistryKey key = modelAppKey.CreateSubKey("DeepenDesign");
                    key.SetValue("LOADCTRLS", 2);
                    key.SetValue("LOADER", Path.Combine(startup, @"cad\" + productInfo.MainVer + @"_x64\DeepenDesign.arx"));
                    RegistryKey modelkey = modelAppKey.CreateSubKey("ProductLabel");
                    modelkey.SetValue("LOADCTRLS", 2);
                    modelkey.SetValue("LOADER", Path.Combine(startup, @"cad\" + productInfo.MainVer + @"_x64\ProductLabel.arx"));
                }
                else
                {
                    RegistryKey key = modelAppKey.CreateSubKey("DeepenDesign");
                    key.SetValue("LOADCTRLS", 2);
                    key.SetValue("LOADER", Path.Combine(startup, @"cad\" + productInfo.MainVer + @"_Win32\DeepenDesign.arx"));
                    RegistryKey modelkey = modelAppKey.CreateSubKey("ProductLabel");
                    modelkey.SetValue("LOADCTRLS", 2);
                    modelkey.SetValue("LOADER", Path.Combine(startup, @"cad\" + productInfo.MainVer + @"_Win32\ProductLabel.arx"));
                }
                // Passing false makes DeleteSubKey do nothing when StoneCAD is absent instead of
                // throwing.
                modelAppKey.DeleteSubKey("StoneCAD", false);
                RegistryKey ProjectMan = modelAppKey.CreateSubKey("ProjectMan");
                ProjectMan.SetValue("LOADCTRLS", 2);
                if (productInfo.IsX64)
                {
                    ProjectMan.SetValue("LOADER", Path.Combine(startup, @"cad\" + productInfo.MainVer + @"_x64\ProjectMan.dll"));
                }
                else
                {
                    ProjectMan.SetValue("LOADER", Path.Combine(startup, @"cad\" + productInfo.MainVer + @"_Win32\ProjectMan.dll"));
                }
                // ProjectMan and ProjectNest point at .dll files and are flagged MANAGED 1, unlike
                // the two .arx entries above.
                ProjectMan.SetValue("MANAGED", 1);

                RegistryKey ProjectNest = modelAppKey.CreateSubKey("ProjectNest");
                ProjectNest.SetValue("LOADCTRLS", 2);
                if (productInfo.IsX64)
                {
                    ProjectNest.SetValue("LOADER", Path.Combine(startup, @"cad\" + productInfo.MainVer + @"_x64\ProjectNest.dll"));
                }
                else
                {
                    ProjectNest.SetValue("LOADER", Path.Combine(startup, @"cad\" + productInfo.MainVer + @"_Win32\ProjectNest.dll"));
                }
                ProjectNest.SetValue("MANAGED", 1);
                // Profile paths are updated only for installs whose Version exceeds 19.0.
                if (productInfo.Version > 19.0f)
                {
                    //搜索路径

                    string key = @"Profiles";
                    string dirPath = productInfo.IsX64 ? "_x64" : "_Win32";
                    string searchPath = Path.Combine(startup, @"cad\" + productInfo.MainVer + dirPath);

                    RegistryKey CU = Registry.CurrentUser;
                    string subkey = productInfo.RegistryKey;
                    // Reads the per-user key at the same relative path as the machine key. A
                    // missing user key or Profiles subkey silently skips this step.
                    RegistryKey cad = CU.OpenSubKey(subkey);
                    if (cad != null)
                    {
                        RegistryKey pro = cad.OpenSubKey(key, true);
                        if (pro != null)
                        {
                            string generalkey = "General";
                            string varkey = "Variables";
                            List<RegistryKey> generalKeyList = new List<RegistryKey>();
                            List<RegistryKey> varKeyList = new List<RegistryKey>();
                            // Collects every General and Variables subkey at any depth under
                            // Profiles, one per profile.
                            GetSubKey(pro, generalkey, ref generalKeyList);
                            GetSubKey(pro, varkey, ref varKeyList);
                            foreach (var sub in generalKeyList)
                            {
                                if (sub == null) continue;
                                var value = sub.GetValue("ACAD");
                                if (value == null) continue;
                                var s = value.ToString();
                                if (s == null) continue;
                                // Appends the plug-in folder once, keeping a trailing separator.
                                // For example, "C:\a" becomes "C:\a;<folder>;", while "" becomes
                                // ";<folder>;". The Contains test keeps repeat launches from
                                // appending it again.
                                if (string.Empty == s || !s.Contains(searchPath))
                                {
                                    if (s.EndsWith(";"))
                                    {
                                        sub.SetValue("ACAD", value + searchPath + ";");
                                    }
                                    else
                                    {
                                        sub.SetValue("ACAD", value + ";" + searchPath + ";");
                                    }
                                }
                            }

                            foreach (var sub in varKeyList)
                            {
                                if (sub == null) continue;
                                var value = sub.GetValue("TRUSTEDPATHS");
                                if (value == null) continue;
                                var s = value.ToString();
                                // Same append rule for TRUSTEDPATHS in each Variables key.
                                if (string.Empty == s || !s.Contains(searchPath))
                                {
                                    if (s.EndsWith(";"))
                                    {
                                        sub.SetValue("TRUSTEDPATHS", value + searchPath + ";");
                                    }
                                    else
                                    {
                                        sub.SetValue("TRUSTEDPATHS", value + ";" + searchPath + ";");
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any registry failure shows its message and aborts the launch, so CAD never
                // starts without its plug-in entries written.
                MessageBox.Show(ex.Message);
                return false;
            }

            try
            {


                string curFile = productInfo.AcadLocation;
                string[] curFileArr = null;
                string args = "";
                if (curFileArr != null)
                {
                    foreach (string s in curFileArr)
                    {
                        args += s + " ";
                    }
                }
                args = args.Trim();
                Process newproc = new Process();
                ProcessStartInfo proinfo = new ProcessStartInfo(curFile, args);
                // Starts ACAD.exe with the plug-in folder computed above as its working directory.
                proinfo.WorkingDirectory = location;
                newproc.StartInfo = proinfo;
                // UseShellExecute false starts the executable file directly rather than through
                // the shell.
                newproc.StartInfo.UseShellExecute = false;
                newproc.Start();

                // Returns once the process has started and does not wait for CAD to exit.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("启动CAD时出错！原因：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Depth-first search adding each subkey named name to list, opened writable. A matching
        /// key is not searched further. A child that OpenSubKey returns as null is stopped by the
        /// null check at the top of the next call.
        /// </summary>
        private void GetSubKey(RegistryKey key, string name, ref List<RegistryKey> list)
        {
            if (key == null) return;
            RegistryKey subKey = null;
            var subkeys = key.GetSubKeyNames();
            foreach (var s in subkeys)
            {
                if (s == name)
                {
                    subKey = key.OpenSubKey(s, true);
                    if (subKey != null) list.Add(subKey);
                }
                else GetSubKey(key.OpenSubKey(s, true), name, ref list);
            }
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the list fills the left panel and OK and Cancel sit in a fixed right
        /// panel. It also wires Load, the button Click handlers and the list's MouseDoubleClick,
        /// which drive all the logic above.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.listView = new System.Windows.Forms.ListView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.listView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.splitContainer.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer.Panel2.Controls.Add(this.btnOK);
            this.splitContainer.Panel2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer.Size = new System.Drawing.Size(424, 157);
            this.splitContainer.SplitterDistance = 333;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 0;
            // 
            // listView
            // 
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView.FullRowSelect = true;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(333, 157);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.List;
            this.listView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_MouseDoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(10, 79);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 31);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(10, 40);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(71, 31);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // SelectCADForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 157);
            this.Controls.Add(this.splitContainer);
            this.Font = new System.Drawing.Font("微软雅黑", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectCADForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择CAD版本";
            this.Load += new System.EventHandler(this.SelectCADForm_Load);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
