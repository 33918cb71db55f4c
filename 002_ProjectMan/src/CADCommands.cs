/*
 * Registers the plugin's AutoCAD commands and one AutoLISP function. Each command is a thin entry
 * point that opens a WinForms dialog or palette, or forwards to a static helper in the CAD or
 * utility modules. Commands are grouped under AutoCAD command group names such as DesignCmd,
 * ComposingCmd and BoxCmd, and each attribute gives the group, the global name, the localized name
 * and the flags. Login state lives in the LoginForm singleton, which the login, exit and base-data
 * commands drive. Palette commands go through ProjectManPaletteSet, whose static palette set
 * outlives each call, so a second InitUI run only shows it again.
 */
using System;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using CADCLR;
using System.Windows.Forms;
using ProjectMan.Util;

namespace ProjectMan
{
    public class CADCommands
    {
        /// <summary>
        /// Read from whichever document is active when AutoCAD constructs this instance, so it
        /// holds that document's editor and does not follow later document switches.
        /// </summary>
        Editor ed = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;

        /// <summary>
        /// Returns true only for status OK. For Loging it tells the user to wait, and for any other
        /// status it asks them to log in first; both cases return false. The status is fetched once
        /// per comparison, so a change between the two calls decides which message appears.
        /// </summary>
        public bool IsLogin()
        {
            if (LoginForm.Instance.GetLoginStatus() == LoginForm.LoginStatus.OK)
            {
                return true;
            }

            if (LoginForm.Instance.GetLoginStatus() == LoginForm.LoginStatus.Loging)
            {
                MessageBox.Show("系统正在登录中,请稍候...");
            }
            else
            {
                MessageBox.Show("请先登录系统...");
            }
            return false;
        }

        #region System
        
        /// <summary>
        /// 自动登录
        /// </summary>
        /// <param name="autoCmd"></param>
        [CommandMethod("SysCmd", "AutoLogin", "ZDDL", CommandFlags.Modal)]
        public void AutoLogin(string autoCmd)
        {
            // The command's argument is handed unchanged to the LoginForm singleton, which carries
            // out the login.
            LoginForm.Instance.AutoLogin(autoCmd);
        }
                
        /// <summary>
        /// 打开生产管理系统
        /// </summary>
        [CommandMethod("ERPCmd", "BaseData", "JCSJ", CommandFlags.Modal)]
        public void OpenBaseData()
        {
            // Opening the base-data window is left entirely to the LoginForm singleton.
            LoginForm.Instance.OpenBaseData();
        }
        #endregion
        #region Project

        /// <summary>
        /// 产品命令
        /// </summary>
        [CommandMethod("ProductCmd", "ProductCommand", "SS", CommandFlags.Modal)]
        public void MenuCommand()
        {
            MenuForm menuForm = new MenuForm();
            // Show is modeless, so the command returns at once while the menu form stays open.
            menuForm.Show();
        }

        [CommandMethod("ProductCmd", "InitUICommand", "InitUI", CommandFlags.Modal)]
        public void InitUICommand()
        {
            // A later run shows the palette set again, with the tabs it already has.
            if (ProjectManPaletteSet.ps != null)
            {
                ProjectManPaletteSet.ps.Visible = true;
                return;
            }
            // On the first run ps is null, so LoadMenuPaletteSet creates the set and the next
            // three calls only append tabs. That makes the tab order ProjectControl (0),
            // PrdControl (1), QuoteControl (2), StatementControl (3).
            ProjectManPaletteSet.LoadMenuPaletteSet();
            ProjectManPaletteSet.LoadCheckPaletteSet();
            ProjectManPaletteSet.LoadQuotePaletteSet();
            ProjectManPaletteSet.LoadStatementPaletteSet();
            // Index 0 selects the ProjectControl tab; Activate ignores an index at or beyond the
            // tab count.
            ProjectManPaletteSet.Activate(0);
        }

        /// <summary>
        /// 新建工程
        /// </summary>
        [CommandMethod("ProductCmd", "NewPrjectCommand", "NewPrject", CommandFlags.Modal)]
        public void NewPrjectCommand()
        {
            NewProject np = new NewProject();
            // ShowDialog blocks until the dialog closes, and the dialog result is not examined
            // here.
            np.ShowDialog();
        }

        /// <summary>
        /// 打开工程
        /// </summary>
        [CommandMethod("ProductCmd", "OpenPrjectCommand", "OpenPrject", CommandFlags.Modal)]
        public void OpenPrjectCommand()
        {
            OpenProject pro = new OpenProject();
            pro.ShowDialog();
        }      
        #endregion

        #region Product
        /// <summary>
        /// 开始生产
        /// </summary>
        [CommandMethod("ProductCmd", "NewPrdCommand", "NewPrd", CommandFlags.Modal)]
        public void NewPrdCommand()
        {
            NewPrd newp = new NewPrd();
            // This method opens the drawing at PrdDwgPath only when the dialog closes with OK; on
            // any other result it opens nothing.
            if (newp.ShowDialog() == DialogResult.OK)
            {
                FileUtil.OpenDWG(newp.PrdDwgPath);
            }
        }

        /// <summary>
        /// 生产初始化
        /// </summary>
        [CommandMethod("ProductCmd", "ProductInitCommand", "Init", CommandFlags.Modal)]
        public void ProductInitCommand()
        {
        }

        [CommandMethod("ProductCmd", "ExitSysCommand", "ExitSys", CommandFlags.Modal)]
        public void ExitSysCommand()
        {
            // Logs out first, passing true to ExitSys, and only then shows the login again, so the
            // old session ends before a new login is requested.
            LoginForm.Instance.ExitSys(true);
            LoginForm.Instance.Login();
        }

        [CommandMethod("ProductCmd", "LoginSysCommand", "LoginSys", CommandFlags.Modal)]
        public void LoginSysCommand()
        {
            LoginForm.Instance.Login();
            // UpdateFrame runs only after Login has returned, so the project panel is refreshed
            // after the login step.
            ProjectControl.UpdateFrame();
        }
        #endregion

        #region Command

        #region 深化设计

        /// <summary>
        /// Each design command below is a one-line forwarder to the matching static method of
        /// DeepenDesignCmd. The second attribute argument is the global command name, and the third
        /// is the localized one that users type.
        /// </summary>
        [CommandMethod("DesignCmd", "TZJY", "DwgCheck", CommandFlags.Modal)]
        public void DwgCheckCmd()
        {
            DeepenDesignCmd.DwgCheck();
        }
        [CommandMethod("DesignCmd", "GYX", "CreateWkProcCurve", CommandFlags.Modal)]
        public void CreateWkProcCurveCmd()
        {
            DeepenDesignCmd.CreateWkProcCurve();
        }
        [CommandMethod("DesignCmd", "ZGYC", "Chang2WorkProcLayer", CommandFlags.Modal)]
        public void Chang2WorkProcLayerCmd()
        {
            DeepenDesignCmd.Chang2WorkProcLayer();
        }
        [CommandMethod("DesignCmd", "XCX", "CurveRemoveDup", CommandFlags.Modal)]
        public void CurveRemoveDupCmd()
        {
            DeepenDesignCmd.CurveRemoveDup();
        }
        [CommandMethod("DesignCmd", "TCKZ", "LayerControl", CommandFlags.Modal)]
        public void LayerControlCmd()
        {
            DeepenDesignCmd.LayerControl();
        }
        [CommandMethod("DesignCmd", "KSBZ", "QuickDim", CommandFlags.Modal)]
        public void QuickDimCmd()
        {
            DeepenDesignCmd.QuickDim();
        }
        [CommandMethod("DesignCmd", "ZDBZ", "AutoDim", CommandFlags.Modal)]
        public void AutoDimCmd()
        {
            DeepenDesignCmd.AutoDim();
        }

        [CommandMethod("DesignCmd", "KSXZ", "QuickFilter", CommandFlags.Modal)]
        public void QuickFilterCmd()
        {
            DeepenDesignCmd.QuickFilter();
        }
        [CommandMethod("DesignCmd", "CSHT", "DrawByParam", CommandFlags.Modal)]
        public void DrawByParamCmd()
        {
            DeepenDesignCmd.DrawByParam();
        }


        #endregion
        #region 生产任务
        /// <summary>
        /// 编号设置
        /// </summary>
        [CommandMethod("LabelCmd", "ProductLableSetCommand", "BHSZ", CommandFlags.Modal)]
        public void ProductLableSetCommand()
        {
            FormProductLableSet temp = new FormProductLableSet();
            // Shown modeless, so the command ends while the form stays open and AutoCAD remains
            // usable.
            temp.Show();
        }

        /// <summary>
        /// 配置工序
        /// </summary>
        [CommandMethod("WorkProcCmd", "PZGY", "ConfigWorkproc", CommandFlags.Modal)]
        public void ConfigWorkprocCmd()
        {
            FormConfigWorkproc temp = new FormConfigWorkproc();
            // Also modeless, like the label setup form above.
            temp.Show();
        }

        #endregion
        #region 拼版管理

        #region 大板图
        /// <summary>
        /// 插入大板图
        /// </summary>
        [CommandMethod("ComposingCmd", "CRDB", "CRDB", CommandFlags.Modal)]
        public void InsertDaBanCmd()
        {
            // The layout commands delegate to static ImageCmd methods. The DBPB command (localized
            // DaBanCut) calls TrimCADImg, while CJDB calls TrimDaBanImg.
            ImageCmd.InsertDaBan();
        }

        /// <summary>
        /// 大板图裁剪
        /// </summary>
        [CommandMethod("ComposingCmd", "CJDB", "CJDB", CommandFlags.Modal)]
        public void DaBanCutCmd()
        {
            ImageCmd.TrimDaBanImg();
        }

        [CommandMethod("ComposingCmd", "DBPB", "DaBanCut", CommandFlags.Modal)]
        public void TrimDaBanCmd()
        {
            ImageCmd.TrimCADImg();
        }
        /// <summary>
        /// Registered under the NestCmd group rather than ComposingCmd, like the XGT command below.
        /// </summary>
        [CommandMethod("NestCmd", "PBTZ", "PBTZ", CommandFlags.Modal)]
        public void ModifyCutCmd()
        {
            ImageCmd.ModifyCutCmd();
        }
        [CommandMethod("ComposingCmd", "SCPB", "DelCut", CommandFlags.Modal)]
        public void DelCutCmd()
        {
            ImageCmd.DelCut();
        }
        [CommandMethod("ComposingCmd", "CADJP", "ScreenToBitmap", CommandFlags.Modal)]
        public void ScreenToBitmapCmd()
        {
            ImageCmd.ScreenToBitmap();
        }
        //DBCCL
        [CommandMethod("ComposingCmd", "DBCCL", "CCL", CommandFlags.Modal)]
        public void DaBanOutturnPercentageCommand()
        {
            ImageCmd.DaBanOutturnPercentage();
        }
        //XGT
        [CommandMethod("NestCmd", "XGT", "PBXGT", CommandFlags.Modal)]
        public void render()
        {
            // Unlike the static helpers above, ProductPrdCmd is instantiated on each call before
            // RenderProduct runs.
            ProductPrdCmd prdCmd = new CADCLR.ProductPrdCmd();
            prdCmd.RenderProduct();
        }
        #endregion

        #region 产品分箱
        // 生成排版标签
        [CommandMethod("BoxCmd", "CPFX", "ProductBoxLabel", CommandFlags.Modal)]
        public void ProductBoxLabelCmd()
        {
            // The box-label commands each forward to one static ProductBoxCmd method.
            ProductBoxCmd.ProductBoxLabel();
        }

        // 生成排版标签
        [CommandMethod("BoxCmd", "CPZDFX", "AutoProductBoxLabel", CommandFlags.Modal)]
        public void AutoProductBoxLabelCmd()
        {
            ProductBoxCmd.AutoProductBoxLabel();
        }

        //DelProductBoxLabel
        [CommandMethod("BoxCmd", "SCXH", "DelProductBoxLabel", CommandFlags.Modal)]
        public void DelProductBoxLabelCmd()
        {
            ProductBoxCmd.DelProductBoxLabel();
        }

        //InsertProductBoxLabel
        [CommandMethod("BoxCmd", "CRXH", "InsertProductBoxLabel", CommandFlags.Modal)]
        public void InsertProductBoxLabelCmd()
        {
            ProductBoxCmd.InsertProductBoxLabel();
        }
        #endregion

        #region 工艺单
        [CommandMethod("PrdCmd", "PrdEXCELCommand", "JGD", CommandFlags.Modal)]
        public void PrdEXCELCommand()
        {
            // The work-procedure list is reloaded into BasicData before each export, so EXCEL
            // works from freshly fetched records. The product to export is taken from
            // PrdControl.CurPrdCode.
            BasicData.InitWorkProc(new DBModel.WorkProc().GetModelList(""));
            ProductPrdCmd prdCmd = new CADCLR.ProductPrdCmd();
            prdCmd.EXCEL(PrdControl.CurPrdCode);
        }
        #endregion


        /// <summary>
        /// 报表命令
        /// </summary>
        [CommandMethod("PrdCmd", "PrdReportCommand", "Report", CommandFlags.Modal)]
        public void PrdReportCommand()
        {

            // Repeats the JGD export steps and then shows FormProductPrdDetail modally, so the
            // detail form opens only after EXCEL returns.
            BasicData.InitWorkProc(new DBModel.WorkProc().GetModelList(""));
            ProductPrdCmd prdCmd = new CADCLR.ProductPrdCmd();
            prdCmd.EXCEL(PrdControl.CurPrdCode);
            FormProductPrdDetail temp = new FormProductPrdDetail();
            temp.ShowDialog();

        }

        /// <summary>
        /// 插入图框
        /// </summary>
        [CommandMethod("PrdCmd", "CRTK", "InsertFrame", CommandFlags.Modal)]
        public void InsertFrameCommand()
        {
            // The chosen styles reach the CAD module only when the dialog ends with OK.
            FormInsertFrame frm = new FormInsertFrame();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Both style values are passed to the CAD module as text through ToString.
                TKUtilCLR.InsertFrame(frm.mFrameDisplayStyle.ToString(), frm.mFrameInsertStyle.ToString());
            }
        }

        #endregion
        #endregion

        #region Test
        [CommandMethod("ProductCmd", "MyPickFirst",
                      "MyPickFirstLocal", CommandFlags.UsePickSet)]
        public void MyPickFirst()
        {
            // With UsePickSet, GetSelection can use objects selected before the command started
            // instead of prompting for a new selection.
            PromptSelectionResult result =
              Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.GetSelection();
            PromptStatus status = result.Status;
        }

        /// <summary>
        /// The Session flag runs the command in the application context rather than within one
        /// document's context.
        /// </summary>
        [CommandMethod("ProductCmd", "MySessionCmd",
                        "MySessionCmdLocal", CommandFlags.Session)]
        public void MySessionCmd()
        {
        }

        /// <summary>
        /// Callable from AutoLISP as MyLispFunction; the arguments are not read, and the caller
        /// always receives 1.
        /// </summary>
        [LispFunction("MyLispFunction", "MyLispFunctionLocal")]
        public int MyLispFunction(ResultBuffer args)
        {
            return 1;
        }
        #endregion

        #region EnCn
        /// <summary>
        /// 映中文
        /// </summary>
        [CommandMethod("TranslateCmd", "YYZ", "YYZLocal", CommandFlags.UsePickSet)]
        public void En2Cn()
        {
            // Only AutoCAD runtime exceptions are caught and reported in a message box; any other
            // exception from creating or showing the form propagates to AutoCAD.
            try
            {
                FormTranslate formTranslate = new FormTranslate();
                formTranslate.Show();
            }
            catch (Autodesk.AutoCAD.Runtime.Exception ex)
            {
                MessageBox.Show("发生异常：" + ex.Message, "提示");
            }
        }
        #endregion
    }
}
