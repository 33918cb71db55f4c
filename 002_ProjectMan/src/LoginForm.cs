/*
 * Runs a WinForms login dialog for a client that authenticates against an HTTP API, with the
 * session state kept in static fields that every instance shares. Instance hands out one live
 * form; Login fills the fields from saved settings and shows the form modally, and the OK button
 * runs UserLogin, whose success sets DialogResult to Yes so that Login returns true. Userlogion
 * and AutoLogin log in without showing the dialog and fall back to Login when credentials are
 * missing or rejected. After a successful login the timer polls the server to detect a session
 * taken over elsewhere or lost connectivity, and ExitSys ends the server session and resets the
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Configuration;
using System.Management;
using System.Diagnostics;
using DBModel;
namespace ProjectMan
{
    public partial class LoginForm : Form
    {
        /// <summary>
        /// Session states held in sLoginStatus; LoginOutTime is declared but no shown method
        /// assigns it.
        /// </summary>
        public enum LoginStatus
        {
            /// <summary>
            /// 未登录
            /// </summary>
            [Description("未登录")]
            NotLogin,
            /// <summary>
            /// 登录中
            /// </summary>
            [Description("登录中")]
            Loging,
            /// <summary>
            /// 已登录
            /// </summary>
            [Description("已登录")]
            OK,
            /// <summary>
            /// 已过期
            /// </summary>
            [Description("已过期")]
            LoginOutTime
        }
        /// <summary>
        /// Backing store for Instance; it is static, so every caller gets the same form until that
        /// form is disposed.
        /// </summary>
        private static LoginForm currentForm;
        /// <summary>
        /// Static, so the status is shared by all instances; UserLogin, Userlogion, AutoLogin, the
        /// timer and ExitSys all read or write it.
        /// </summary>
        private static LoginStatus sLoginStatus = LoginStatus.NotLogin;
        /// <summary>
        /// Encrypted machine fingerprint sent as LoginInfo in every login request; only Userlogion
        /// and AutoLogin fill it, so UserLogin sends whatever value it holds at that moment, the
        /// empty initial string included.
        /// </summary>
        private static string sLoginInfo="";
        /// <summary>
        /// Counts failed or unexpected poll results in timer_Tick; it is reset to 0 on login and
        /// when the server reports the session gone, but not by a normal "1" reply.
        /// </summary>
        private static int sLoginErrTime = 0;
        /// <summary>
        /// Server reply from the latest login attempt; ExitSys and timer_Tick read its SessionID
        /// and UserCD, so both need a successful login first.
        /// </summary>
        public LoginInfo mLoginInfo;

        /// <summary>
        /// Win32 SendMessage, used only by OnShown to send icon handles to this window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);


        /// <summary>
        /// Lazily creates the form and replaces it once it has been disposed, so the returned form
        /// can still be shown.
        /// </summary>
        public static LoginForm Instance { 
            get
            {
                if (currentForm == null || currentForm.IsDisposed)
                {
                    currentForm = new LoginForm();
                }
                return currentForm;
            } 
        }
        public LoginForm()
        {
            // Set before InitializeComponent so the dialog never offers maximize or minimize
            // buttons.
            this.MaximizeBox = this.MinimizeBox = false;
            InitializeComponent();
            pnLogin.Paint += pnLogin_Paint;
            ToolTip tp = new ToolTip();
            tp.ShowAlways = true;

        }
        private void pnLogin_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// When the object is finalized, tries to end the server session without clearing saved
        /// settings; ExitSys returns at once if no login happened.
        /// </summary>
        ~LoginForm()
        {
            ExitSys(false);
        }
        public bool Login()
        {
            // Reload rereads the stored settings and discards unsaved in-memory changes, so the
            // dialog shows what was last saved.
            ProjectMan.Properties.Settings.Default.Reload();
            string _userName = ProjectMan.Properties.Settings.Default.UserName;
            string _psw = DBModel.DESEncrypt.Decrypt(ProjectMan.Properties.Settings.Default.PassWord);
            this.tbUserName.Text = _userName;
            this.txtPsw.Text = _psw;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            // Yes is set only by btnOK_Click after a successful UserLogin; closing the window any
            // other way makes this return false.
            if (this.ShowDialog().Equals(System.Windows.Forms.DialogResult.Yes))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// /退出系统
        /// </summary>
        public bool ExitSys(bool bDelProperties)
        {
            // Nothing to end when not logged in, so this counts as success without contacting the
            // server.
            if (sLoginStatus == LoginForm.LoginStatus.NotLogin)
                return true;
            try
            {
                // Notifies the server with this instance's SessionID; an exception here skips
                // everything below, so the method returns false and the status and mLoginInfo stay
                // as they were.
                ApiHelper.HttpApi("/api/user/ExitSys?&SessionID=" + mLoginInfo.SessionID, "", "GET");
                if (bDelProperties)
                {
                    // Clears the saved password, company and UserCD but keeps UserName, so the
                    // next Login still fills in the user name.
                    Properties.Settings.Default.PassWord = "";
                    Properties.Settings.Default.CompanyID = 0;
                    Properties.Settings.Default.UserCD = "";
                    Properties.Settings.Default.Save();
                }
                CADCLR.BasicData.UnLoaMenuBar();
            }
            catch (Exception )
            {

                return false;
            }

            mLoginInfo = null;
            sLoginStatus = LoginForm.LoginStatus.NotLogin;
            return true;
        }
        public bool OpenBaseData()
        {
            // The maintenance dialog opens for any status except NotLogin, including Loging; the
            // method returns true either way.
            if (sLoginStatus != LoginForm.LoginStatus.NotLogin)
            {
                 ProjectMan.ERP.FormDataMaintenance frmERP = new ProjectMan.ERP.FormDataMaintenance();
                 frmERP.ShowDialog();
            }
            return true;
        }
        public LoginForm.LoginStatus GetLoginStatus()
        {
            return sLoginStatus;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (UserLogin())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
            else
            {
                // mLoginInfo is null when parsing failed or nothing was received; otherwise the
                // server's own Msg explains the rejection.
                if (mLoginInfo != null)
                {
                    System.Windows.Forms.MessageBox.Show(mLoginInfo.Msg, "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("登录失败");
                }
            }
        }
        //客户端登录程序接口
        public void Userlogion(string userName,string psw)
        {
            try
            {
                // Fingerprint is computed and encrypted before the empty-argument check, so even
                // the fallback to Login leaves sLoginInfo set for UserLogin.
                sLoginInfo = this.GetLoginInfo();
                sLoginInfo = DBModel.DESEncrypt.Encrypt(sLoginInfo);
                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(psw))
                {
                    // Missing arguments open the dialog, pre-filled from saved settings rather
                    // than from the arguments.
                    Login();
                    return;
                }
                sLoginStatus = LoginForm.LoginStatus.Loging;
                string loginJson = ApiHelper.HttpApi("/api/UserLogion/UserLogionEx?UserName=" + userName + "&Password=" + DESEncrypt.Encrypt(psw) + "&LoginInfo=" + sLoginInfo, "", "GET");
                mLoginInfo = JSONHelper.JSONToObject<LoginInfo>(loginJson);
                if (mLoginInfo != null && mLoginInfo.LoginResult == 1)
                {
                    // The order differs from UserLogin: settings are saved before InitBaseData
                    // runs, and the IDs are also copied into ApiHelper's static fields.
                    ProjectMan.Properties.Settings.Default.UserName = userName;
                    if (chkRemember.Checked)
                    {
                        ProjectMan.Properties.Settings.Default.PassWord = DBModel.DESEncrypt.Encrypt(psw);
                        ProjectMan.Properties.Settings.Default.CompanyID = mLoginInfo.CompanyID;
                        ProjectMan.Properties.Settings.Default.UserCD = mLoginInfo.UserCD;
                    }
                    else
                    {
                        ProjectMan.Properties.Settings.Default.PassWord = "";
                        ProjectMan.Properties.Settings.Default.CompanyID = 0;
                        ProjectMan.Properties.Settings.Default.UserCD = "";
                    }
                    ProjectMan.Properties.Settings.Default.Save();
                    // Replaces the server-supplied PassWord field with the locally encrypted
                    // password.
                    mLoginInfo.PassWord = DBModel.DESEncrypt.Encrypt(psw);
                    DBModel.ApiHelper.CompanyID = mLoginInfo.CompanyID;
                    DBModel.ApiHelper.EmployeeID = mLoginInfo.EmployeeID;
                    ProductBaseDataUtil.InitBaseData(mLoginInfo.CompanyID);
                    ProjectControl.UpdateFrame();

                    sLoginStatus = LoginForm.LoginStatus.OK;
                    sLoginErrTime = 0;
                    this.timer.Start();//启用登录检测
                }
                else
                {
                    // A rejected login falls back to the dialog, and its result is ignored here.
                    Login();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown inside the Login fallback, resets the status
                // and reports the message.
                sLoginStatus = LoginStatus.NotLogin;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 通过API接口获取物料基础数据
        /// </summary>
        /// <returns></returns>
        private bool LoadBaseData()
        {
            try
            {
                // Fetches the material, surface and item-stone lists in turn and shows each count
                // in a message box.
                string baseDatamatjson = ApiHelper.HttpApi("/api/Material/GetData", "", "GET");
                List<v_bas_material> matlist = JSONHelper.JSONToObject<List<v_bas_material>>(baseDatamatjson);
                MessageBox.Show(matlist.Count.ToString());

                string baseDatasurfacejson = ApiHelper.HttpApi("/api/Surface/GetData", "", "GET");
                List<v_bas_surface> surfacelist = JSONHelper.JSONToObject<List<v_bas_surface>>(baseDatasurfacejson);
                MessageBox.Show(surfacelist.Count.ToString());

                string baseDataitemstonejson = ApiHelper.HttpApi("/api/ItemStone/GetData", "", "GET");
                List<v_bas_item_stone> itemstonelist = JSONHelper.JSONToObject<List<v_bas_item_stone>>(baseDataitemstonejson);
                MessageBox.Show(itemstonelist.Count.ToString());
                // Only the material list decides the result; a null list has already thrown at
                // Count above and ends in the catch, which returns false.
                if (matlist != null && matlist.Count > 0)
                    return true;
                return false;

            }
            catch (Exception )
            {
                return false;
            }
        }
        public void AutoLogin(string autoCmd)
        {
            try
            {
                // Uses the saved UserCD, not UserName, as the login name; UserCD is stored only
                // when "remember" was checked at the last successful login, so otherwise it is
                // empty and the dialog is shown.
                string userName = ProjectMan.Properties.Settings.Default.UserCD;
                string psw = DBModel.DESEncrypt.Decrypt(ProjectMan.Properties.Settings.Default.PassWord);
                sLoginInfo = this.GetLoginInfo();
                sLoginInfo = DBModel.DESEncrypt.Encrypt(sLoginInfo);
                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(psw))
                {
                    Login();
                    return;
                }
                sLoginStatus = LoginStatus.Loging;
                string loginJson = ApiHelper.HttpApi("/api/UserLogion/UserLogionEx?UserName=" + userName + "&Password=" + DESEncrypt.Encrypt(psw) + "&LoginInfo=" + sLoginInfo, "", "GET");
                mLoginInfo = JSONHelper.JSONToObject<LoginInfo>(loginJson);
                // A rejected reply matches no branch, so the status stays Loging and the timer is
                // not started.
                if (mLoginInfo != null && mLoginInfo.LoginResult == 1)
                {
                    // Marks the client as online again, undoing the Offline(true) set by
                    // timer_Tick.
                    CADCLR.BasicData.Offline(false);
                    sLoginStatus = LoginForm.LoginStatus.OK;
                    sLoginErrTime = 0;
                    this.timer.Start();//启用登录检测
                }
            }
            catch (Exception )
            {
                sLoginStatus = LoginStatus.NotLogin;
            }
        }
        private bool UserLogin()
        {
            // Set before validation; every return path below resets it to NotLogin or sets it to
            // OK.
            sLoginStatus = LoginForm.LoginStatus.Loging;


            // Both fields are trimmed, so input made only of spaces counts as empty and fails
            // validation.
            string userName = this.tbUserName.Text.Trim();
            string psw = this.txtPsw.Text.Trim();
            if (string.IsNullOrEmpty(userName))
            {
                this.lblMsg.Text = "用户名不能为空！";
                this.tbUserName.Focus();
                sLoginStatus = LoginStatus.NotLogin;
                return false;
            }
            if (string.IsNullOrEmpty(psw))
            {
                this.lblMsg.Text = "密码不能为空！";
                this.txtPsw.Focus();
                sLoginStatus = LoginStatus.NotLogin;
                return false;
            }

            try
            {
                string loginJson = ApiHelper.HttpApi("/api/UserLogion/UserLogionEx?UserName=" + userName + "&Password=" + DESEncrypt.Encrypt(psw) + "&LoginInfo=" + sLoginInfo, "", "GET");
                mLoginInfo = JSONHelper.JSONToObject<LoginInfo>(loginJson);
                if (mLoginInfo != null && mLoginInfo.LoginResult == 1)
                {
                    // Loads the company's base data before the credentials are saved, so an
                    // exception here also leaves the settings untouched.
                    ProductBaseDataUtil.InitBaseData(mLoginInfo.CompanyID);//初始化工艺基础数据
                    ProjectMan.Properties.Settings.Default.UserName = userName;
                    // Unchecked "remember" clears the stored password and UserCD, which later
                    // makes AutoLogin fall back to the dialog.
                    if (this.chkRemember.Checked)
                    {
                        ProjectMan.Properties.Settings.Default.PassWord = DBModel.DESEncrypt.Encrypt(psw);
                        ProjectMan.Properties.Settings.Default.CompanyID = mLoginInfo.CompanyID;
                        ProjectMan.Properties.Settings.Default.UserCD = mLoginInfo.UserCD;
                    }
                    else
                    {
                        ProjectMan.Properties.Settings.Default.PassWord = "";
                        ProjectMan.Properties.Settings.Default.CompanyID = 0;
                        ProjectMan.Properties.Settings.Default.UserCD = "";
                    }
                    ProjectMan.Properties.Settings.Default.Save();
                    sLoginStatus = LoginForm.LoginStatus.OK;
                    sLoginErrTime = 0;
                    ProjectControl.UpdateFrame();
                    this.timer.Start();//启用登录检测
                    return true;
                }
                else
                {
                    sLoginStatus = LoginStatus.NotLogin;
                    return false;
                }
            }
            catch (Exception err)
            {
                sLoginStatus = LoginStatus.NotLogin;
                MessageBox.Show(err.Message);
                return false;
            }
        }

        /// <summary>
        /// 取CPU ID
        /// </summary>
        /// <returns></returns>
        public string GetCpuID()
        {
            try
            {
                //使用WMI接口取CPU ID
                string cpuInfo = "";
                ManagementClass cimobject = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = cimobject.GetInstances();

                // Keeps the ProcessorId of the last processor listed; a null Value throws and ends
                // in the "unknow" fallback.
                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = mo.Properties["ProcessorId"].Value.ToString();
                }
                return cpuInfo;
            }
            catch
            {
                return "unknow";
            }
        }

        /// <summary>
        /// 取硬盘ID
        /// </summary>
        /// <returns></returns>
        public string GetDiskID()
        {
            try
            {
                //使用WMI接口取硬盘ID
                string diskInfo = "";
                ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection moc = cimobject.GetInstances();

                // Like GetCpuID, keeps the Model of the last drive listed.
                foreach (ManagementObject mo in moc)
                {
                    diskInfo = mo.Properties["Model"].Value.ToString();
                }
                return diskInfo;
            }
            catch
            {
                return "unknow";
            }
        }
        public string GetLoginInfo()
        {
            // Joins machine name, Windows user and CPU ID with underscores; for machine WS01 and
            // user ops this gives "WS01_ops_" followed by the processor id, or "unknow" when WMI
            // fails.
            string cpuinfo = System.Environment.MachineName + "_" + System.Environment.UserName + "_" + this.GetCpuID();
            if (string.IsNullOrEmpty(cpuinfo))
            {
                cpuinfo = GetDiskID();
            }
            return cpuinfo;
        }
        private void LoginForm_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // A blank bitmap the size of a small system icon, whose handle is sent with wParam 0
            // before the form's own Icon is sent with wParam 1.
            Bitmap icon = new Bitmap(SystemInformation.SmallIconSize.Width,
              SystemInformation.SmallIconSize.Height);

            SendMessage(Handle, 0x80, (IntPtr)0, icon.GetHicon());
            SendMessage(Handle, 0x80, (IntPtr)1, Icon.Handle);

        }

        private void comUserName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Clears any typed or pre-filled password.
            this.txtPsw.Text = string.Empty;
        }

        private void pnLogin_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Polls only while logged in; after any of the branches below sets Loging, later ticks
            // do nothing until a new login sets OK again.
            if (sLoginStatus == LoginForm.LoginStatus.OK)//检测登录状态，定时检测是否有重复登陆
            {
                try
                {
                    string result = ApiHelper.HttpApi("/api/UserLogion/UpdateLogin?UserCD=" + mLoginInfo.UserCD + "&&SessionID=" + mLoginInfo.SessionID, "", "GET");
                    // "0" means the server no longer accepts this session; the timer stops, the
                    // menu is unloaded and the client goes offline.
                    if (result == "0")
                    {
                        this.timer.Stop();
                        sLoginStatus = LoginForm.LoginStatus.Loging;
                        this.Text = "你的帐号在别处登录,请重新登录";
                        //退出菜单
                        CADCLR.BasicData.UnLoaMenuBar();
                        CADCLR.BasicData.Offline(true);
                        sLoginErrTime = 0;
                    }
                    else if (result != "1")
                    {
                        // The check happens before the increment, so four bad replies raise the
                        // counter from 0 to 4 and the fifth trips it; because a "1" reply does not
                        // reset the counter, the failures need not be consecutive.
                        if (sLoginErrTime > 3)
                        {
                            sLoginStatus = LoginForm.LoginStatus.Loging;
                            this.Text = "你的帐号在别处登录或网络不稳定,请重新登录";
                            CADCLR.BasicData.Offline(true);
                        }
                        else
                            sLoginErrTime++;
                    }
                }
                catch (Exception )
                {
                    // Network or parsing exceptions use the same threshold, but here the timer is
                    // also stopped.
                    if (sLoginErrTime > 3)
                    {
                        this.timer.Stop();
                        sLoginStatus = LoginForm.LoginStatus.Loging;
                        this.Text = "你的帐号在别处登录或网络不稳定,请重新登录";
                        CADCLR.BasicData.Offline(true);
                    }
                    else
                        sLoginErrTime++;
                }
            }
        }

        private void linkLabelRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the registration page in the default browser through the shell.
            Process.Start("https://www.vendor-portal.example/?FormClassName=TFraSysRegister");
        }

        private void linkLabelForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the password recovery page in the default browser through the shell.
            Process.Start("https://www.vendor-portal.example/?FormClassName=TFraforgetPassword");
        }
    }


    /// <summary>
    /// Filled by JSONHelper from the login reply; LoginResult 1 is the only value the shown code
    /// treats as success.
    /// </summary>
    public class LoginInfo
    {
        public int LoginResult;
        public string Msg;
        public string UserCD;
        public string PassWord;
        public string UserNM;
        public string SessionID;
        /// <summary>
        /// Copied into the saved settings and ApiHelper, and passed to InitBaseData to select the
        /// company's data.
        /// </summary>
        public int CompanyID;
        public int IsPublic;
        public int EmployeeID;
        public int SystemVerType;

    }
}
