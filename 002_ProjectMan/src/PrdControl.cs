/*
 * A WinForms control, hosted in AutoCAD, that lists the production orders of the current project,
 * lets the user create, edit, delete and open them, and lays out tabs of tool buttons. The order
 * list is read through ProductPrd, filtered by ProjectControl.CurProjectCode. Each order's drawing
 * lives at the project path, then the "生产单图纸" folder, then the order name plus ".dwg"; opening and
 * deleting both build the path that way. Double-clicking a row fills the static CurPrd* fields
 * shared by every instance, and OpenCurPrd reads them. Most tool buttons only pass a fixed command
 * string to Common.SendCMD.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using CADCLR;
using DBModel;
using ProjectMan.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ProjectMan
{
	public class PrdControl : UserControl
	{
		/// <summary>
		/// Set from the PrdName cell of a double-clicked row; OpenCurPrd uses it as the drawing
		/// file name without extension.
		/// </summary>
		public static string CurPrdName;

		/// <summary>
		/// Set from the PrdCode cell of a double-clicked row.
		/// </summary>
		public static string CurPrdCode;

		/// <summary>
		/// The "生产单图纸" folder under the current project path, recomputed by each OpenCurPrd call.
		/// </summary>
		public static string CurPrdPath;

		/// <summary>
		/// Full path of the current order's drawing; for name "A" it is CurPrdPath plus "A.dwg".
		/// </summary>
		public static string CurPrdDWGPath;

		private IContainer components;

		private SplitContainer splitContainer1;

		private TabControl tabControlPrd;

		private TabPage tabPageDeepenDesign;

		private TableLayoutPanel tableLayoutPanel1;

		private Button button10;

		private Button button9;

		private Button btnProductDelCode;

		private Button btnModifyProductCode;

		private Button btnTranProductCode;

		private Button btnProductSingleCode;

		private Button btnProductSet;

		private TabPage tabPageCode;

		private TableLayoutPanel tableLayoutPanel3;

		private Button btnCurveRemoveDup;

		private Button btnQuickFilter;

		private Button btnAutoDim;

		private Button btnQuickDim;

		private Button btnLayerControl;

		private Button btnChangWorkProcLayer;

		private Button btnCreateWkProcCurve;

		private Button btnDwgCheck;

		private TableLayoutPanel tableLayoutPanel2;

		private Button button1;

		private Button button2;

		private Button button4;

		private Button button8;

		private Button button12;

		private Button button16;

		private Button button17;

		private Button button18;

		private Button button19;

		private Button button20;

		private Button button22;

		private TableLayoutPanel tableLayoutPanel4;

		private Button btnPrdExcel;

		private Button btnBindProduct;

		private TabPage tabPageBox;

		private TabPage tabPageProc;

		private TabPage tabPagePrd;

		private TableLayoutPanel tableLayoutPanel5;

		private Button button5;

		private Button button13;

		private Button button14;

		private Button button15;

		private Button button23;

		private Button button24;

		private Button button25;

		private Button btnConfigWorkproc;

		private TableLayoutPanel tableLayoutPanel6;

		private Button button37;

		private Button button38;

		private Button button39;

		private Button button40;

		private Button button41;

		private Button btnInsertProductBoxLabel;

		private Button btnDelProductBoxLabel;

		private Button btnProductBoxLabel;

		private SplitContainer splitContainer2;

		private ToolStrip toolStrip1;

		private ToolStripButton tsbNewPrd;

		private ToolStripButton tsbEditPrd;

		private ToolStripButton tsbDel;

		private DataGridView dgvPrdList;

		/// <summary>
		/// The three grid columns are bound by DataPropertyName to the ID, PrdName and PrdCode
		/// fields of the order table, and their Names are the keys used in Cells[...]. ID and
		/// PrdCode are hidden, so the user sees only the drawing name.
		/// </summary>
		private DataGridViewTextBoxColumn ID;

		private DataGridViewTextBoxColumn PrdName;

		private DataGridViewTextBoxColumn PrdCode;

		private Button btnExitSys;

		private TabPage tabPageComposing;

		private TableLayoutPanel tableLayoutPanel8;

		private Button btnInsertDaBan;

		private Button btnModifyDaBan;

		private Button btnDaBanCut;

		private Button btnAutoNest;

		private Button btnXGT;

		private Button btnDelCut;

		private TableLayoutPanel tableLayoutPanel7;

		private Button button6;

		private Button button7;

		private Button button26;

		private Button button27;

		private Button button28;

		private Button button29;

		private Button button30;

		private Button button32;

		private Button btnDownloadMatPic;

		private Button btnMatPlan;

		public PrdControl()
		{
			// Must run before InitPrdList, which reads dgvPrdList and would throw on a null grid.
			InitializeComponent();
			InitPrdList();
		}

		/// <summary>
		/// Reloads the grid from the database for the current project; other code can call it
		/// because it is public.
		/// </summary>
		public void InitPrdList()
		{
			try
			{
				DataTable dataTable = (DataTable)dgvPrdList.DataSource;
				// On a reload the data source is the table bound by the previous call, so its rows
				// are cleared first; on the first call it is null and this is skipped.
				if (dataTable != null)
				{
					dataTable.Rows.Clear();
					dgvPrdList.DataSource = dataTable;
				}
				// Without this the grid would add a column for every field of the table instead of
				// using only the three designer columns.
				dgvPrdList.AutoGenerateColumns = false;
				ProductPrd productPrd = new ProductPrd();
				// Single quotes are doubled so the code stays one SQL literal: a code P'01 gives
				// ProjectCode='P''01'. A null code becomes ProjectCode=''.
				string whereStr = "ProjectCode='" + (ProjectControl.CurProjectCode ?? string.Empty).Replace("'", "''") + "'";
				// The order list is the first table of the returned DataSet.
				dgvPrdList.DataSource = productPrd.GetList(whereStr).Tables[0];
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each handler below passes a fixed command string to Common.SendCMD. The trailing space
		/// ends the command name on AutoCAD's command line the way Enter does.
		/// </summary>
		private void btnProductAICode_Click(object sender, EventArgs e)
		{
			Common.SendCMD("AIBH ");
		}

		private void btnTranProductCode_Click(object sender, EventArgs e)
		{
			Common.SendCMD("BHZH ");
		}

		private void btnPrdExcel_Click(object sender, EventArgs e)
		{
			Common.SendCMD("JGD ");
		}

		private void tsbNewPrd_Click(object sender, EventArgs e)
		{
			NewPrdCommand();
		}

		public void NewPrdCommand()
		{
			// Orders belong to a project, so without a project path the user is told to pick one
			// and nothing opens.
			if (string.IsNullOrEmpty(ProjectControl.CurProjectPath))
			{
				MessageBox.Show("请在【项目管理】中新建或选择项目后,再新建任务单", "提示");
				return;
			}
			NewPrd newPrd = new NewPrd();
			if (newPrd.ShowDialog() == DialogResult.OK)
			{
				// The dialog supplies the path of the drawing it prepared, and that drawing is
				// opened on OK.
				FileUtil.OpenDWG(newPrd.PrdDwgPath);
			}
		}

		private void tsbEditPrd_Click(object sender, EventArgs e)
		{
			// MultiSelect is off, so at most one row is selected and SelectedRows[0] is that row.
			if (dgvPrdList.SelectedRows.Count > 0)
			{
				DataGridViewRow dataGridViewRow = dgvPrdList.SelectedRows[0];
				string prdName = dataGridViewRow.Cells["PrdName"].Value.ToString();
				string prdCode = dataGridViewRow.Cells["PrdCode"].Value.ToString();
				string id = dataGridViewRow.Cells["ID"].Value.ToString();
				int prdID = 0;
				// A non-numeric or empty ID leaves prdID at 0 instead of throwing.
				int.TryParse(id, out prdID);
				NewPrd newPrd = new NewPrd();
				newPrd.EditPrd(prdName, prdCode, prdID);
				if (newPrd.ShowDialog() == DialogResult.OK)
				{
					// The list is reloaded only when the dialog returns OK, so a cancelled edit
					// leaves the grid unchanged.
					InitPrdList();
				}
			}
			else
			{
				MessageBox.Show("请先选择生产单", "提示");
			}
		}

		private void OpenCurPrd()
		{
			try
			{
				// If CurProjectPath is null, Path.Combine throws ArgumentNullException, which the
				// empty catch below absorbs, and nothing opens.
				CurPrdPath = Path.Combine(ProjectControl.CurProjectPath, "生产单图纸");
				CurPrdDWGPath = Path.Combine(CurPrdPath, CurPrdName + ".dwg");
				// Only the folder is checked; whether the .dwg itself exists is left to
				// FileUtil.OpenDWG.
				if (!string.IsNullOrEmpty(CurPrdPath) && Directory.Exists(CurPrdPath))
				{
					// UpdateFrame runs before the drawing is opened.
					ProjectControl.UpdateFrame();
					FileUtil.OpenDWG(CurPrdDWGPath);
				}
			}
			catch (Exception)
			{
			}
		}

		private void dgvPrdList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on the column header gives RowIndex -1 and is ignored.
			if (e.RowIndex >= 0)
			{
				DataGridViewRow dataGridViewRow = dgvPrdList.Rows[e.RowIndex];
				// These statics are shared by every instance. They must be set before OpenCurPrd,
				// which reads CurPrdName. Convert.ToString turns a null or DBNull cell into an
				// empty string instead of throwing.
				CurPrdName = Convert.ToString(dataGridViewRow.Cells["PrdName"].Value);
				CurPrdCode = Convert.ToString(dataGridViewRow.Cells["PrdCode"].Value);
				OpenCurPrd();
			}
		}

		private void btnProductSet_Click(object sender, EventArgs e)
		{
			Common.SendCMD("BHSZ ");
		}

		private void tsbDel_Click(object sender, EventArgs e)
		{
			if (dgvPrdList.SelectedRows.Count > 0)
			{
				DelPrd delPrd = new DelPrd();
				// Nothing is deleted unless the DelPrd dialog returns OK; its DelPrdFile flag
				// decides whether the drawing goes too.
				if (delPrd.ShowDialog() == DialogResult.OK)
				{
					ProductPrd productPrd = new ProductPrd();
					DataGridViewRow dataGridViewRow = dgvPrdList.SelectedRows[0];
					// Built the same way as in OpenCurPrd, so it names the file that
					// double-clicking this row would open.
					string dwgPath = Path.Combine(ProjectControl.CurProjectPath, "生产单图纸");
					dwgPath = Path.Combine(dwgPath, dataGridViewRow.Cells["PrdName"].Value.ToString() + ".dwg");
					// The drawing file is removed only when the dialog asks for it. It is removed
					// before the database row; a drawing that is open in the editor can't be, so it
					// is kept, the user is told, and the order is still deleted.
					if (delPrd.DelPrdFile && File.Exists(dwgPath))
					{
						try
						{
							File.Delete(dwgPath);
						}
						catch (IOException ex)
						{
							MessageBox.Show(ex.Message, "提示");
						}
					}
					// The row is removed by the hidden ID column. int.Parse throws here if the
					// cell is not numeric, unlike the TryParse used when editing.
					productPrd.Delete(int.Parse(dataGridViewRow.Cells["ID"].Value.ToString()));
					// Reloading keeps the grid in step with the database after the delete.
					InitPrdList();
				}
			}
			else
			{
				MessageBox.Show("请先选择要删除的项目", "提示");
			}
		}

		private void btnProductDelCode_Click(object sender, EventArgs e)
		{
			Common.SendCMD("ER ");
		}

		private void btnInsertFrame_Click(object sender, EventArgs e)
		{
			Common.SendCMD("CRTK ");
		}

		private void btnPrdReport_Click(object sender, EventArgs e)
		{
			Common.SendCMD("Report ");
		}

		private void btnDwgCheck_Click(object sender, EventArgs e)
		{
			Common.SendCMD("TZJY ");
		}

		private void btnCreateWkProcCurve_Click(object sender, EventArgs e)
		{
			Common.SendCMD("GYX ");
		}

		private void btnChangWorkProcLayer_Click(object sender, EventArgs e)
		{
			Common.SendCMD("ZGYC ");
		}

		private void btnLayerControl_Click(object sender, EventArgs e)
		{
			Common.SendCMD("TCKZ ");
		}

		private void btnQuickDim_Click(object sender, EventArgs e)
		{
			Common.SendCMD("KSBZ ");
		}

		private void btnAutoDim_Click(object sender, EventArgs e)
		{
			Common.SendCMD("ZDBZ ");
		}

		private void btnQuickFilter_Click(object sender, EventArgs e)
		{
			Common.SendCMD("KSXZ ");
		}

		private void btnCurveRemoveDup_Click(object sender, EventArgs e)
		{
			Common.SendCMD("XCX ");
		}

		private void btnProductBoxLabel_Click(object sender, EventArgs e)
		{
			Common.SendCMD("CPFX ");
		}

		private void btnAutoProductBoxLabel_Click(object sender, EventArgs e)
		{
			Common.SendCMD("CPZDFX ");
		}

		private void btnDelProductBoxLabel_Click(object sender, EventArgs e)
		{
			Common.SendCMD("SCXH ");
		}

		private void btnInsertProductBoxLabel_Click(object sender, EventArgs e)
		{
			Common.SendCMD("CRXH ");
		}

		private void btnModifyProductCode_Click(object sender, EventArgs e)
		{
			Common.SendCMD("XGBH ");
		}

		private void btnDaBanCut_Click(object sender, EventArgs e)
		{
			Common.SendCMD("DBPB ");
		}

		private void btnInsertDaBan_Click(object sender, EventArgs e)
		{
			Common.SendCMD("CRDB ");
		}

		private void btnConfigWorkproc_Click(object sender, EventArgs e)
		{
			Common.SendCMD("PZGY ");
		}

		private void btnProductSingleCode_Click(object sender, EventArgs e)
		{
			Common.SendCMD("ZGBH ");
		}

		private void btnExitSys_Click(object sender, EventArgs e)
		{
			Common.SendCMD("ExitSys ");
		}

		private void btnAutoNest_Click(object sender, EventArgs e)
		{
			Common.SendCMD("ZDPB ");
		}

		private void btnXGT_Click(object sender, EventArgs e)
		{
			Common.SendCMD("XGT ");
		}

		private void btnDelCut_Click(object sender, EventArgs e)
		{
			Common.SendCMD("SCPB ");
		}

		private void btnDownloadMatPic_Click(object sender, EventArgs e)
		{
			// Unlike the other buttons, this calls ProductBaseDataUtil.DownloadMatPic directly
			// rather than sending a command string.
			ProductBaseDataUtil.DownloadMatPic();
		}

		private void btnBindProduct_Click(object sender, EventArgs e)
		{
			Common.SendCMD("ZJBH ");
		}

		private void btnMatPlan_Click(object sender, EventArgs e)
		{
			Common.SendCMD("CLGH ");
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a horizontal split: the fixed top panel holds six tabs of three-column button
		/// grids, and the bottom panel holds a second split with the toolstrip above the order
		/// grid. Only buttons whose Click is wired here run a handler. btnInsertFrame,
		/// btnProductAICode, btnPrdReport and btnAutoProductBoxLabel are locals, so this wiring is
		/// their only link to the handlers; btnPrdReport is also hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrdControl));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			tabControlPrd = new System.Windows.Forms.TabControl();
			tabPageDeepenDesign = new System.Windows.Forms.TabPage();
			tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			btnCurveRemoveDup = new System.Windows.Forms.Button();
			btnQuickFilter = new System.Windows.Forms.Button();
			btnLayerControl = new System.Windows.Forms.Button();
			btnQuickDim = new System.Windows.Forms.Button();
			btnAutoDim = new System.Windows.Forms.Button();
			btnChangWorkProcLayer = new System.Windows.Forms.Button();
			btnCreateWkProcCurve = new System.Windows.Forms.Button();
			Button btnInsertFrame = new System.Windows.Forms.Button();
			btnDwgCheck = new System.Windows.Forms.Button();
			tabPageCode = new System.Windows.Forms.TabPage();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			btnBindProduct = new System.Windows.Forms.Button();
			button10 = new System.Windows.Forms.Button();
			button9 = new System.Windows.Forms.Button();
			btnProductDelCode = new System.Windows.Forms.Button();
			btnModifyProductCode = new System.Windows.Forms.Button();
			btnTranProductCode = new System.Windows.Forms.Button();
			btnProductSingleCode = new System.Windows.Forms.Button();
			Button btnProductAICode = new System.Windows.Forms.Button();
			btnProductSet = new System.Windows.Forms.Button();
			tabPageProc = new System.Windows.Forms.TabPage();
			tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			button5 = new System.Windows.Forms.Button();
			button13 = new System.Windows.Forms.Button();
			button14 = new System.Windows.Forms.Button();
			button15 = new System.Windows.Forms.Button();
			button23 = new System.Windows.Forms.Button();
			button24 = new System.Windows.Forms.Button();
			button25 = new System.Windows.Forms.Button();
			Button button35 = new System.Windows.Forms.Button();
			btnConfigWorkproc = new System.Windows.Forms.Button();
			tabPageBox = new System.Windows.Forms.TabPage();
			tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			button37 = new System.Windows.Forms.Button();
			button38 = new System.Windows.Forms.Button();
			button39 = new System.Windows.Forms.Button();
			button40 = new System.Windows.Forms.Button();
			button41 = new System.Windows.Forms.Button();
			btnInsertProductBoxLabel = new System.Windows.Forms.Button();
			btnDelProductBoxLabel = new System.Windows.Forms.Button();
			Button btnAutoProductBoxLabel = new System.Windows.Forms.Button();
			btnProductBoxLabel = new System.Windows.Forms.Button();
			tabPagePrd = new System.Windows.Forms.TabPage();
			tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			btnPrdExcel = new System.Windows.Forms.Button();
			Button btnPrdReport = new System.Windows.Forms.Button();
			btnExitSys = new System.Windows.Forms.Button();
			tabPageComposing = new System.Windows.Forms.TabPage();
			tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			btnInsertDaBan = new System.Windows.Forms.Button();
			btnModifyDaBan = new System.Windows.Forms.Button();
			btnDaBanCut = new System.Windows.Forms.Button();
			btnAutoNest = new System.Windows.Forms.Button();
			btnXGT = new System.Windows.Forms.Button();
			btnDelCut = new System.Windows.Forms.Button();
			btnDownloadMatPic = new System.Windows.Forms.Button();
			btnMatPlan = new System.Windows.Forms.Button();
			splitContainer2 = new System.Windows.Forms.SplitContainer();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			tsbNewPrd = new System.Windows.Forms.ToolStripButton();
			tsbEditPrd = new System.Windows.Forms.ToolStripButton();
			tsbDel = new System.Windows.Forms.ToolStripButton();
			dgvPrdList = new System.Windows.Forms.DataGridView();
			ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			PrdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			PrdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			button4 = new System.Windows.Forms.Button();
			button8 = new System.Windows.Forms.Button();
			button12 = new System.Windows.Forms.Button();
			button16 = new System.Windows.Forms.Button();
			button17 = new System.Windows.Forms.Button();
			button18 = new System.Windows.Forms.Button();
			button19 = new System.Windows.Forms.Button();
			button20 = new System.Windows.Forms.Button();
			Button button21 = new System.Windows.Forms.Button();
			button22 = new System.Windows.Forms.Button();
			tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			button6 = new System.Windows.Forms.Button();
			button7 = new System.Windows.Forms.Button();
			button26 = new System.Windows.Forms.Button();
			button27 = new System.Windows.Forms.Button();
			button28 = new System.Windows.Forms.Button();
			button29 = new System.Windows.Forms.Button();
			button30 = new System.Windows.Forms.Button();
			Button button31 = new System.Windows.Forms.Button();
			button32 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			tabControlPrd.SuspendLayout();
			tabPageDeepenDesign.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			tabPageCode.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			tabPageProc.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			tabPageBox.SuspendLayout();
			tableLayoutPanel6.SuspendLayout();
			tabPagePrd.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			tabPageComposing.SuspendLayout();
			tableLayoutPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
			splitContainer2.Panel1.SuspendLayout();
			splitContainer2.Panel2.SuspendLayout();
			splitContainer2.SuspendLayout();
			toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgvPrdList).BeginInit();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel7.SuspendLayout();
			SuspendLayout();
			btnProductAICode.Dock = System.Windows.Forms.DockStyle.Fill;
			btnProductAICode.Location = new System.Drawing.Point(113, 3);
			btnProductAICode.Name = "btnProductAICode";
			btnProductAICode.Size = new System.Drawing.Size(104, 24);
			btnProductAICode.TabIndex = 0;
			btnProductAICode.Text = "智能编号";
			btnProductAICode.UseVisualStyleBackColor = true;
			btnProductAICode.Click += new System.EventHandler(btnProductAICode_Click);
			button21.Dock = System.Windows.Forms.DockStyle.Fill;
			button21.Location = new System.Drawing.Point(113, 3);
			button21.Name = "button21";
			button21.Size = new System.Drawing.Size(104, 26);
			button21.TabIndex = 0;
			button21.Text = "智能编号";
			button21.UseVisualStyleBackColor = true;
			btnInsertFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			btnInsertFrame.Location = new System.Drawing.Point(113, 3);
			btnInsertFrame.Name = "btnInsertFrame";
			btnInsertFrame.Size = new System.Drawing.Size(104, 24);
			btnInsertFrame.TabIndex = 0;
			btnInsertFrame.Text = "插入图框";
			btnInsertFrame.UseVisualStyleBackColor = true;
			btnInsertFrame.Click += new System.EventHandler(btnInsertFrame_Click);
			btnPrdReport.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPrdReport.Location = new System.Drawing.Point(113, 3);
			btnPrdReport.Name = "btnPrdReport";
			btnPrdReport.Size = new System.Drawing.Size(104, 24);
			btnPrdReport.TabIndex = 0;
			btnPrdReport.Text = "生产单报表";
			btnPrdReport.UseVisualStyleBackColor = true;
			btnPrdReport.Visible = false;
			btnPrdReport.Click += new System.EventHandler(btnPrdReport_Click);
			button35.Dock = System.Windows.Forms.DockStyle.Fill;
			button35.Location = new System.Drawing.Point(113, 3);
			button35.Name = "button35";
			button35.Size = new System.Drawing.Size(104, 24);
			button35.TabIndex = 0;
			button35.UseVisualStyleBackColor = true;
			btnAutoProductBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			btnAutoProductBoxLabel.Location = new System.Drawing.Point(113, 3);
			btnAutoProductBoxLabel.Name = "btnAutoProductBoxLabel";
			btnAutoProductBoxLabel.Size = new System.Drawing.Size(104, 24);
			btnAutoProductBoxLabel.TabIndex = 0;
			btnAutoProductBoxLabel.Text = "自动分箱";
			btnAutoProductBoxLabel.UseVisualStyleBackColor = true;
			btnAutoProductBoxLabel.Click += new System.EventHandler(btnAutoProductBoxLabel_Click);
			button31.Dock = System.Windows.Forms.DockStyle.Fill;
			button31.Location = new System.Drawing.Point(113, 3);
			button31.Name = "button31";
			button31.Size = new System.Drawing.Size(104, 24);
			button31.TabIndex = 0;
			button31.Text = "插入图框";
			button31.UseVisualStyleBackColor = true;
			splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			splitContainer1.Location = new System.Drawing.Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(tabControlPrd);
			splitContainer1.Panel2.Controls.Add(splitContainer2);
			splitContainer1.Size = new System.Drawing.Size(350, 363);
			splitContainer1.SplitterDistance = 122;
			splitContainer1.TabIndex = 1;
			tabControlPrd.Controls.Add(tabPageDeepenDesign);
			tabControlPrd.Controls.Add(tabPageCode);
			tabControlPrd.Controls.Add(tabPageProc);
			tabControlPrd.Controls.Add(tabPageBox);
			tabControlPrd.Controls.Add(tabPagePrd);
			tabControlPrd.Controls.Add(tabPageComposing);
			tabControlPrd.Dock = System.Windows.Forms.DockStyle.Fill;
			tabControlPrd.Location = new System.Drawing.Point(0, 0);
			tabControlPrd.Name = "tabControlPrd";
			tabControlPrd.SelectedIndex = 0;
			tabControlPrd.Size = new System.Drawing.Size(350, 122);
			tabControlPrd.TabIndex = 2;
			tabPageDeepenDesign.Controls.Add(tableLayoutPanel3);
			tabPageDeepenDesign.Location = new System.Drawing.Point(4, 22);
			tabPageDeepenDesign.Name = "tabPageDeepenDesign";
			tabPageDeepenDesign.Padding = new System.Windows.Forms.Padding(3);
			tabPageDeepenDesign.Size = new System.Drawing.Size(342, 96);
			tabPageDeepenDesign.TabIndex = 0;
			tabPageDeepenDesign.Text = "深化";
			tabPageDeepenDesign.UseVisualStyleBackColor = true;
			tableLayoutPanel3.ColumnCount = 3;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel3.Controls.Add(btnCurveRemoveDup, 2, 2);
			tableLayoutPanel3.Controls.Add(btnQuickFilter, 1, 2);
			tableLayoutPanel3.Controls.Add(btnLayerControl, 0, 2);
			tableLayoutPanel3.Controls.Add(btnQuickDim, 2, 1);
			tableLayoutPanel3.Controls.Add(btnAutoDim, 1, 1);
			tableLayoutPanel3.Controls.Add(btnChangWorkProcLayer, 0, 1);
			tableLayoutPanel3.Controls.Add(btnCreateWkProcCurve, 2, 0);
			tableLayoutPanel3.Controls.Add(btnInsertFrame, 1, 0);
			tableLayoutPanel3.Controls.Add(btnDwgCheck, 0, 0);
			tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 3;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel3.Size = new System.Drawing.Size(336, 90);
			tableLayoutPanel3.TabIndex = 1;
			btnCurveRemoveDup.Dock = System.Windows.Forms.DockStyle.Fill;
			btnCurveRemoveDup.Location = new System.Drawing.Point(223, 63);
			btnCurveRemoveDup.Name = "btnCurveRemoveDup";
			btnCurveRemoveDup.Size = new System.Drawing.Size(110, 24);
			btnCurveRemoveDup.TabIndex = 10;
			btnCurveRemoveDup.Text = "删除重叠线";
			btnCurveRemoveDup.UseVisualStyleBackColor = true;
			btnCurveRemoveDup.Click += new System.EventHandler(btnCurveRemoveDup_Click);
			btnQuickFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			btnQuickFilter.Location = new System.Drawing.Point(113, 63);
			btnQuickFilter.Name = "btnQuickFilter";
			btnQuickFilter.Size = new System.Drawing.Size(104, 24);
			btnQuickFilter.TabIndex = 9;
			btnQuickFilter.Text = "快速选择";
			btnQuickFilter.UseVisualStyleBackColor = true;
			btnQuickFilter.Click += new System.EventHandler(btnQuickFilter_Click);
			btnLayerControl.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLayerControl.Location = new System.Drawing.Point(3, 63);
			btnLayerControl.Name = "btnLayerControl";
			btnLayerControl.Size = new System.Drawing.Size(104, 24);
			btnLayerControl.TabIndex = 5;
			btnLayerControl.Text = "图层控制";
			btnLayerControl.UseVisualStyleBackColor = true;
			btnLayerControl.Click += new System.EventHandler(btnLayerControl_Click);
			btnQuickDim.Dock = System.Windows.Forms.DockStyle.Fill;
			btnQuickDim.Location = new System.Drawing.Point(223, 33);
			btnQuickDim.Name = "btnQuickDim";
			btnQuickDim.Size = new System.Drawing.Size(110, 24);
			btnQuickDim.TabIndex = 6;
			btnQuickDim.Text = "快速标注";
			btnQuickDim.UseVisualStyleBackColor = true;
			btnQuickDim.Click += new System.EventHandler(btnQuickDim_Click);
			btnAutoDim.Dock = System.Windows.Forms.DockStyle.Fill;
			btnAutoDim.Location = new System.Drawing.Point(113, 33);
			btnAutoDim.Name = "btnAutoDim";
			btnAutoDim.Size = new System.Drawing.Size(104, 24);
			btnAutoDim.TabIndex = 8;
			btnAutoDim.Text = "自动标注";
			btnAutoDim.UseVisualStyleBackColor = true;
			btnAutoDim.Click += new System.EventHandler(btnAutoDim_Click);
			btnChangWorkProcLayer.Dock = System.Windows.Forms.DockStyle.Fill;
			btnChangWorkProcLayer.Location = new System.Drawing.Point(3, 33);
			btnChangWorkProcLayer.Name = "btnChangWorkProcLayer";
			btnChangWorkProcLayer.Size = new System.Drawing.Size(104, 24);
			btnChangWorkProcLayer.TabIndex = 4;
			btnChangWorkProcLayer.Text = "转工艺层";
			btnChangWorkProcLayer.UseVisualStyleBackColor = true;
			btnChangWorkProcLayer.Click += new System.EventHandler(btnChangWorkProcLayer_Click);
			btnCreateWkProcCurve.Dock = System.Windows.Forms.DockStyle.Fill;
			btnCreateWkProcCurve.Location = new System.Drawing.Point(223, 3);
			btnCreateWkProcCurve.Name = "btnCreateWkProcCurve";
			btnCreateWkProcCurve.Size = new System.Drawing.Size(110, 24);
			btnCreateWkProcCurve.TabIndex = 2;
			btnCreateWkProcCurve.Text = "生成工艺线";
			btnCreateWkProcCurve.UseVisualStyleBackColor = true;
			btnCreateWkProcCurve.Click += new System.EventHandler(btnCreateWkProcCurve_Click);
			btnDwgCheck.BackColor = System.Drawing.Color.Transparent;
			btnDwgCheck.Dock = System.Windows.Forms.DockStyle.Fill;
			btnDwgCheck.Location = new System.Drawing.Point(3, 3);
			btnDwgCheck.Name = "btnDwgCheck";
			btnDwgCheck.Size = new System.Drawing.Size(104, 24);
			btnDwgCheck.TabIndex = 1;
			btnDwgCheck.Text = "图纸检验";
			btnDwgCheck.UseVisualStyleBackColor = false;
			btnDwgCheck.Click += new System.EventHandler(btnDwgCheck_Click);
			tabPageCode.Controls.Add(tableLayoutPanel1);
			tabPageCode.Location = new System.Drawing.Point(4, 22);
			tabPageCode.Name = "tabPageCode";
			tabPageCode.Padding = new System.Windows.Forms.Padding(3);
			tabPageCode.Size = new System.Drawing.Size(342, 96);
			tabPageCode.TabIndex = 1;
			tabPageCode.Text = "编号";
			tabPageCode.UseVisualStyleBackColor = true;
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel1.Controls.Add(btnBindProduct, 2, 2);
			tableLayoutPanel1.Controls.Add(button10, 1, 2);
			tableLayoutPanel1.Controls.Add(button9, 0, 2);
			tableLayoutPanel1.Controls.Add(btnProductDelCode, 2, 1);
			tableLayoutPanel1.Controls.Add(btnModifyProductCode, 1, 1);
			tableLayoutPanel1.Controls.Add(btnTranProductCode, 0, 1);
			tableLayoutPanel1.Controls.Add(btnProductSingleCode, 2, 0);
			tableLayoutPanel1.Controls.Add(btnProductAICode, 1, 0);
			tableLayoutPanel1.Controls.Add(btnProductSet, 0, 0);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 3;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel1.Size = new System.Drawing.Size(336, 90);
			tableLayoutPanel1.TabIndex = 0;
			btnBindProduct.Dock = System.Windows.Forms.DockStyle.Fill;
			btnBindProduct.Location = new System.Drawing.Point(223, 63);
			btnBindProduct.Name = "btnBindProduct";
			btnBindProduct.Size = new System.Drawing.Size(110, 24);
			btnBindProduct.TabIndex = 10;
			btnBindProduct.Text = "粘接编号";
			btnBindProduct.UseVisualStyleBackColor = true;
			btnBindProduct.Click += new System.EventHandler(btnBindProduct_Click);
			button10.Dock = System.Windows.Forms.DockStyle.Fill;
			button10.Location = new System.Drawing.Point(113, 63);
			button10.Name = "button10";
			button10.Size = new System.Drawing.Size(104, 24);
			button10.TabIndex = 9;
			button10.Text = "过滤选择";
			button10.UseVisualStyleBackColor = true;
			button9.Dock = System.Windows.Forms.DockStyle.Fill;
			button9.Location = new System.Drawing.Point(3, 63);
			button9.Name = "button9";
			button9.Size = new System.Drawing.Size(104, 24);
			button9.TabIndex = 8;
			button9.Text = "刷属性";
			button9.UseVisualStyleBackColor = true;
			btnProductDelCode.Dock = System.Windows.Forms.DockStyle.Fill;
			btnProductDelCode.Location = new System.Drawing.Point(223, 33);
			btnProductDelCode.Name = "btnProductDelCode";
			btnProductDelCode.Size = new System.Drawing.Size(110, 24);
			btnProductDelCode.TabIndex = 6;
			btnProductDelCode.Text = "删除编号";
			btnProductDelCode.UseVisualStyleBackColor = true;
			btnProductDelCode.Click += new System.EventHandler(btnProductDelCode_Click);
			btnModifyProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
			btnModifyProductCode.Location = new System.Drawing.Point(113, 33);
			btnModifyProductCode.Name = "btnModifyProductCode";
			btnModifyProductCode.Size = new System.Drawing.Size(104, 24);
			btnModifyProductCode.TabIndex = 5;
			btnModifyProductCode.Text = "修改编号";
			btnModifyProductCode.UseVisualStyleBackColor = true;
			btnModifyProductCode.Click += new System.EventHandler(btnModifyProductCode_Click);
			btnTranProductCode.Dock = System.Windows.Forms.DockStyle.Fill;
			btnTranProductCode.Location = new System.Drawing.Point(3, 33);
			btnTranProductCode.Name = "btnTranProductCode";
			btnTranProductCode.Size = new System.Drawing.Size(104, 24);
			btnTranProductCode.TabIndex = 4;
			btnTranProductCode.Text = "编号转化";
			btnTranProductCode.UseVisualStyleBackColor = true;
			btnTranProductCode.Click += new System.EventHandler(btnTranProductCode_Click);
			btnProductSingleCode.Dock = System.Windows.Forms.DockStyle.Fill;
			btnProductSingleCode.Location = new System.Drawing.Point(223, 3);
			btnProductSingleCode.Name = "btnProductSingleCode";
			btnProductSingleCode.Size = new System.Drawing.Size(110, 24);
			btnProductSingleCode.TabIndex = 2;
			btnProductSingleCode.Text = "逐个编号";
			btnProductSingleCode.UseVisualStyleBackColor = true;
			btnProductSingleCode.Click += new System.EventHandler(btnProductSingleCode_Click);
			btnProductSet.Dock = System.Windows.Forms.DockStyle.Fill;
			btnProductSet.Location = new System.Drawing.Point(3, 3);
			btnProductSet.Name = "btnProductSet";
			btnProductSet.Size = new System.Drawing.Size(104, 24);
			btnProductSet.TabIndex = 1;
			btnProductSet.Text = "编号设置";
			btnProductSet.UseVisualStyleBackColor = true;
			btnProductSet.Click += new System.EventHandler(btnProductSet_Click);
			tabPageProc.Controls.Add(tableLayoutPanel5);
			tabPageProc.Location = new System.Drawing.Point(4, 22);
			tabPageProc.Name = "tabPageProc";
			tabPageProc.Padding = new System.Windows.Forms.Padding(3);
			tabPageProc.Size = new System.Drawing.Size(342, 96);
			tabPageProc.TabIndex = 3;
			tabPageProc.Text = "工艺";
			tabPageProc.UseVisualStyleBackColor = true;
			tableLayoutPanel5.ColumnCount = 3;
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel5.Controls.Add(button5, 2, 2);
			tableLayoutPanel5.Controls.Add(button13, 1, 2);
			tableLayoutPanel5.Controls.Add(button14, 0, 2);
			tableLayoutPanel5.Controls.Add(button15, 2, 1);
			tableLayoutPanel5.Controls.Add(button23, 1, 1);
			tableLayoutPanel5.Controls.Add(button24, 0, 1);
			tableLayoutPanel5.Controls.Add(button25, 2, 0);
			tableLayoutPanel5.Controls.Add(button35, 1, 0);
			tableLayoutPanel5.Controls.Add(btnConfigWorkproc, 0, 0);
			tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 3;
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel5.Size = new System.Drawing.Size(336, 90);
			tableLayoutPanel5.TabIndex = 2;
			button5.Dock = System.Windows.Forms.DockStyle.Fill;
			button5.Location = new System.Drawing.Point(223, 63);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(110, 24);
			button5.TabIndex = 10;
			button5.Text = "更多...";
			button5.UseVisualStyleBackColor = true;
			button5.Visible = false;
			button13.Dock = System.Windows.Forms.DockStyle.Fill;
			button13.Location = new System.Drawing.Point(113, 63);
			button13.Name = "button13";
			button13.Size = new System.Drawing.Size(104, 24);
			button13.TabIndex = 9;
			button13.UseVisualStyleBackColor = true;
			button14.Dock = System.Windows.Forms.DockStyle.Fill;
			button14.Location = new System.Drawing.Point(3, 63);
			button14.Name = "button14";
			button14.Size = new System.Drawing.Size(104, 24);
			button14.TabIndex = 8;
			button14.UseVisualStyleBackColor = true;
			button15.Dock = System.Windows.Forms.DockStyle.Fill;
			button15.Location = new System.Drawing.Point(223, 33);
			button15.Name = "button15";
			button15.Size = new System.Drawing.Size(110, 24);
			button15.TabIndex = 6;
			button15.UseVisualStyleBackColor = true;
			button23.Dock = System.Windows.Forms.DockStyle.Fill;
			button23.Location = new System.Drawing.Point(113, 33);
			button23.Name = "button23";
			button23.Size = new System.Drawing.Size(104, 24);
			button23.TabIndex = 5;
			button23.UseVisualStyleBackColor = true;
			button24.Dock = System.Windows.Forms.DockStyle.Fill;
			button24.Location = new System.Drawing.Point(3, 33);
			button24.Name = "button24";
			button24.Size = new System.Drawing.Size(104, 24);
			button24.TabIndex = 4;
			button24.UseVisualStyleBackColor = true;
			button25.Dock = System.Windows.Forms.DockStyle.Fill;
			button25.Location = new System.Drawing.Point(223, 3);
			button25.Name = "button25";
			button25.Size = new System.Drawing.Size(110, 24);
			button25.TabIndex = 2;
			button25.UseVisualStyleBackColor = true;
			btnConfigWorkproc.BackColor = System.Drawing.Color.Transparent;
			btnConfigWorkproc.Dock = System.Windows.Forms.DockStyle.Fill;
			btnConfigWorkproc.Location = new System.Drawing.Point(3, 3);
			btnConfigWorkproc.Name = "btnConfigWorkproc";
			btnConfigWorkproc.Size = new System.Drawing.Size(104, 24);
			btnConfigWorkproc.TabIndex = 1;
			btnConfigWorkproc.Text = "配置工艺";
			btnConfigWorkproc.UseVisualStyleBackColor = false;
			btnConfigWorkproc.Click += new System.EventHandler(btnConfigWorkproc_Click);
			tabPageBox.Controls.Add(tableLayoutPanel6);
			tabPageBox.Location = new System.Drawing.Point(4, 22);
			tabPageBox.Name = "tabPageBox";
			tabPageBox.Padding = new System.Windows.Forms.Padding(3);
			tabPageBox.Size = new System.Drawing.Size(342, 96);
			tabPageBox.TabIndex = 2;
			tabPageBox.Text = "分箱";
			tabPageBox.UseVisualStyleBackColor = true;
			tableLayoutPanel6.ColumnCount = 3;
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel6.Controls.Add(button37, 2, 2);
			tableLayoutPanel6.Controls.Add(button38, 1, 2);
			tableLayoutPanel6.Controls.Add(button39, 0, 2);
			tableLayoutPanel6.Controls.Add(button40, 2, 1);
			tableLayoutPanel6.Controls.Add(button41, 1, 1);
			tableLayoutPanel6.Controls.Add(btnInsertProductBoxLabel, 0, 1);
			tableLayoutPanel6.Controls.Add(btnDelProductBoxLabel, 2, 0);
			tableLayoutPanel6.Controls.Add(btnAutoProductBoxLabel, 1, 0);
			tableLayoutPanel6.Controls.Add(btnProductBoxLabel, 0, 0);
			tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel6.Name = "tableLayoutPanel6";
			tableLayoutPanel6.RowCount = 3;
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel6.Size = new System.Drawing.Size(336, 90);
			tableLayoutPanel6.TabIndex = 3;
			button37.Dock = System.Windows.Forms.DockStyle.Fill;
			button37.Location = new System.Drawing.Point(223, 63);
			button37.Name = "button37";
			button37.Size = new System.Drawing.Size(110, 24);
			button37.TabIndex = 10;
			button37.UseVisualStyleBackColor = true;
			button38.Dock = System.Windows.Forms.DockStyle.Fill;
			button38.Location = new System.Drawing.Point(113, 63);
			button38.Name = "button38";
			button38.Size = new System.Drawing.Size(104, 24);
			button38.TabIndex = 9;
			button38.UseVisualStyleBackColor = true;
			button39.Dock = System.Windows.Forms.DockStyle.Fill;
			button39.Location = new System.Drawing.Point(3, 63);
			button39.Name = "button39";
			button39.Size = new System.Drawing.Size(104, 24);
			button39.TabIndex = 8;
			button39.UseVisualStyleBackColor = true;
			button40.Dock = System.Windows.Forms.DockStyle.Fill;
			button40.Location = new System.Drawing.Point(223, 33);
			button40.Name = "button40";
			button40.Size = new System.Drawing.Size(110, 24);
			button40.TabIndex = 6;
			button40.UseVisualStyleBackColor = true;
			button41.Dock = System.Windows.Forms.DockStyle.Fill;
			button41.Location = new System.Drawing.Point(113, 33);
			button41.Name = "button41";
			button41.Size = new System.Drawing.Size(104, 24);
			button41.TabIndex = 5;
			button41.UseVisualStyleBackColor = true;
			btnInsertProductBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			btnInsertProductBoxLabel.Location = new System.Drawing.Point(3, 33);
			btnInsertProductBoxLabel.Name = "btnInsertProductBoxLabel";
			btnInsertProductBoxLabel.Size = new System.Drawing.Size(104, 24);
			btnInsertProductBoxLabel.TabIndex = 4;
			btnInsertProductBoxLabel.Text = "插入箱号";
			btnInsertProductBoxLabel.UseVisualStyleBackColor = true;
			btnInsertProductBoxLabel.Click += new System.EventHandler(btnInsertProductBoxLabel_Click);
			btnDelProductBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			btnDelProductBoxLabel.Location = new System.Drawing.Point(223, 3);
			btnDelProductBoxLabel.Name = "btnDelProductBoxLabel";
			btnDelProductBoxLabel.Size = new System.Drawing.Size(110, 24);
			btnDelProductBoxLabel.TabIndex = 2;
			btnDelProductBoxLabel.Text = "删除分箱";
			btnDelProductBoxLabel.UseVisualStyleBackColor = true;
			btnDelProductBoxLabel.Click += new System.EventHandler(btnDelProductBoxLabel_Click);
			btnProductBoxLabel.BackColor = System.Drawing.Color.Transparent;
			btnProductBoxLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			btnProductBoxLabel.Location = new System.Drawing.Point(3, 3);
			btnProductBoxLabel.Name = "btnProductBoxLabel";
			btnProductBoxLabel.Size = new System.Drawing.Size(104, 24);
			btnProductBoxLabel.TabIndex = 1;
			btnProductBoxLabel.Text = "手工分箱";
			btnProductBoxLabel.UseVisualStyleBackColor = false;
			btnProductBoxLabel.Click += new System.EventHandler(btnProductBoxLabel_Click);
			tabPagePrd.Controls.Add(tableLayoutPanel4);
			tabPagePrd.Location = new System.Drawing.Point(4, 22);
			tabPagePrd.Name = "tabPagePrd";
			tabPagePrd.Padding = new System.Windows.Forms.Padding(3);
			tabPagePrd.Size = new System.Drawing.Size(342, 96);
			tabPagePrd.TabIndex = 4;
			tabPagePrd.Text = "输出";
			tabPagePrd.UseVisualStyleBackColor = true;
			tableLayoutPanel4.ColumnCount = 3;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel4.Controls.Add(btnPrdReport, 1, 0);
			tableLayoutPanel4.Controls.Add(btnPrdExcel, 0, 0);
			tableLayoutPanel4.Controls.Add(btnExitSys, 0, 1);
			tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 3;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel4.Size = new System.Drawing.Size(336, 90);
			tableLayoutPanel4.TabIndex = 1;
			btnPrdExcel.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPrdExcel.Location = new System.Drawing.Point(3, 3);
			btnPrdExcel.Name = "btnPrdExcel";
			btnPrdExcel.Size = new System.Drawing.Size(104, 24);
			btnPrdExcel.TabIndex = 1;
			btnPrdExcel.Text = "生成生产单";
			btnPrdExcel.UseVisualStyleBackColor = true;
			btnPrdExcel.Click += new System.EventHandler(btnPrdExcel_Click);
			btnExitSys.Location = new System.Drawing.Point(3, 33);
			btnExitSys.Name = "btnExitSys";
			btnExitSys.Size = new System.Drawing.Size(104, 24);
			btnExitSys.TabIndex = 2;
			btnExitSys.Text = "退出系统";
			btnExitSys.UseVisualStyleBackColor = true;
			btnExitSys.Click += new System.EventHandler(btnExitSys_Click);
			tabPageComposing.Controls.Add(tableLayoutPanel8);
			tabPageComposing.Location = new System.Drawing.Point(4, 22);
			tabPageComposing.Name = "tabPageComposing";
			tabPageComposing.Padding = new System.Windows.Forms.Padding(3);
			tabPageComposing.Size = new System.Drawing.Size(342, 96);
			tabPageComposing.TabIndex = 5;
			tabPageComposing.Text = "排版";
			tabPageComposing.UseVisualStyleBackColor = true;
			tableLayoutPanel8.ColumnCount = 3;
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel8.Controls.Add(btnInsertDaBan, 0, 0);
			tableLayoutPanel8.Controls.Add(btnModifyDaBan, 1, 0);
			tableLayoutPanel8.Controls.Add(btnDaBanCut, 2, 0);
			tableLayoutPanel8.Controls.Add(btnAutoNest, 0, 1);
			tableLayoutPanel8.Controls.Add(btnXGT, 1, 1);
			tableLayoutPanel8.Controls.Add(btnDelCut, 2, 1);
			tableLayoutPanel8.Controls.Add(btnDownloadMatPic, 1, 2);
			tableLayoutPanel8.Controls.Add(btnMatPlan, 0, 2);
			tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel8.Name = "tableLayoutPanel8";
			tableLayoutPanel8.RowCount = 3;
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel8.Size = new System.Drawing.Size(336, 90);
			tableLayoutPanel8.TabIndex = 2;
			btnInsertDaBan.Dock = System.Windows.Forms.DockStyle.Fill;
			btnInsertDaBan.Location = new System.Drawing.Point(3, 3);
			btnInsertDaBan.Name = "btnInsertDaBan";
			btnInsertDaBan.Size = new System.Drawing.Size(104, 24);
			btnInsertDaBan.TabIndex = 13;
			btnInsertDaBan.Text = "插入大板";
			btnInsertDaBan.UseVisualStyleBackColor = true;
			btnInsertDaBan.Click += new System.EventHandler(btnInsertDaBan_Click);
			btnModifyDaBan.Dock = System.Windows.Forms.DockStyle.Fill;
			btnModifyDaBan.Location = new System.Drawing.Point(113, 3);
			btnModifyDaBan.Name = "btnModifyDaBan";
			btnModifyDaBan.Size = new System.Drawing.Size(104, 24);
			btnModifyDaBan.TabIndex = 14;
			btnModifyDaBan.Text = "调整大板";
			btnModifyDaBan.UseVisualStyleBackColor = true;
			btnDaBanCut.Dock = System.Windows.Forms.DockStyle.Fill;
			btnDaBanCut.Location = new System.Drawing.Point(223, 3);
			btnDaBanCut.Name = "btnDaBanCut";
			btnDaBanCut.Size = new System.Drawing.Size(110, 24);
			btnDaBanCut.TabIndex = 15;
			btnDaBanCut.Text = "手工排版";
			btnDaBanCut.UseVisualStyleBackColor = true;
			btnDaBanCut.Click += new System.EventHandler(btnDaBanCut_Click);
			btnAutoNest.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
			btnAutoNest.Location = new System.Drawing.Point(3, 33);
			btnAutoNest.Name = "btnAutoNest";
			btnAutoNest.Size = new System.Drawing.Size(104, 24);
			btnAutoNest.TabIndex = 16;
			btnAutoNest.Text = "自动排版";
			btnAutoNest.UseVisualStyleBackColor = true;
			btnAutoNest.Click += new System.EventHandler(btnAutoNest_Click);
			btnXGT.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
			btnXGT.Location = new System.Drawing.Point(113, 33);
			btnXGT.Name = "btnXGT";
			btnXGT.Size = new System.Drawing.Size(104, 24);
			btnXGT.TabIndex = 17;
			btnXGT.Text = "排版效果图";
			btnXGT.UseVisualStyleBackColor = true;
			btnXGT.Click += new System.EventHandler(btnXGT_Click);
			btnDelCut.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
			btnDelCut.Location = new System.Drawing.Point(223, 33);
			btnDelCut.Name = "btnDelCut";
			btnDelCut.Size = new System.Drawing.Size(110, 24);
			btnDelCut.TabIndex = 18;
			btnDelCut.Text = "删除排版";
			btnDelCut.UseVisualStyleBackColor = true;
			btnDelCut.Click += new System.EventHandler(btnDelCut_Click);
			btnDownloadMatPic.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
			btnDownloadMatPic.Location = new System.Drawing.Point(113, 63);
			btnDownloadMatPic.Name = "btnDownloadMatPic";
			btnDownloadMatPic.Size = new System.Drawing.Size(104, 24);
			btnDownloadMatPic.TabIndex = 19;
			btnDownloadMatPic.Text = "下载材料图片";
			btnDownloadMatPic.UseVisualStyleBackColor = true;
			btnDownloadMatPic.Click += new System.EventHandler(btnDownloadMatPic_Click);
			btnMatPlan.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top);
			btnMatPlan.Location = new System.Drawing.Point(3, 63);
			btnMatPlan.Name = "btnMatPlan";
			btnMatPlan.Size = new System.Drawing.Size(104, 24);
			btnMatPlan.TabIndex = 20;
			btnMatPlan.Text = "材料规划";
			btnMatPlan.UseVisualStyleBackColor = true;
			btnMatPlan.Click += new System.EventHandler(btnMatPlan_Click);
			splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			splitContainer2.IsSplitterFixed = true;
			splitContainer2.Location = new System.Drawing.Point(0, 0);
			splitContainer2.Name = "splitContainer2";
			splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer2.Panel1.Controls.Add(toolStrip1);
			splitContainer2.Panel2.Controls.Add(dgvPrdList);
			splitContainer2.Size = new System.Drawing.Size(350, 237);
			splitContainer2.SplitterDistance = 41;
			splitContainer2.TabIndex = 0;
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[3] { tsbNewPrd, tsbEditPrd, tsbDel });
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(350, 41);
			toolStrip1.TabIndex = 1;
			toolStrip1.Text = "toolStrip1";
			tsbNewPrd.AutoSize = false;
			tsbNewPrd.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			tsbNewPrd.Image = (System.Drawing.Image)resources.GetObject("tsbNewPrd.Image");
			tsbNewPrd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			tsbNewPrd.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbNewPrd.Name = "tsbNewPrd";
			tsbNewPrd.Size = new System.Drawing.Size(82, 38);
			tsbNewPrd.Text = "新建";
			tsbNewPrd.Click += new System.EventHandler(tsbNewPrd_Click);
			tsbEditPrd.AutoSize = false;
			tsbEditPrd.Image = (System.Drawing.Image)resources.GetObject("tsbEditPrd.Image");
			tsbEditPrd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			tsbEditPrd.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbEditPrd.Name = "tsbEditPrd";
			tsbEditPrd.Size = new System.Drawing.Size(82, 38);
			tsbEditPrd.Text = "修改";
			tsbEditPrd.ToolTipText = "修改";
			tsbEditPrd.Click += new System.EventHandler(tsbEditPrd_Click);
			tsbDel.Image = (System.Drawing.Image)resources.GetObject("tsbDel.Image");
			tsbDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			tsbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbDel.Name = "tsbDel";
			tsbDel.Size = new System.Drawing.Size(67, 38);
			tsbDel.Text = "删除";
			tsbDel.Click += new System.EventHandler(tsbDel_Click);
			dgvPrdList.AllowUserToAddRows = false;
			dgvPrdList.AllowUserToDeleteRows = false;
			dgvPrdList.AllowUserToResizeRows = false;
			dgvPrdList.BackgroundColor = System.Drawing.Color.White;
			dgvPrdList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			dgvPrdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			dgvPrdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvPrdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[3] { ID, PrdName, PrdCode });
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			dgvPrdList.DefaultCellStyle = dataGridViewCellStyle2;
			dgvPrdList.Dock = System.Windows.Forms.DockStyle.Fill;
			dgvPrdList.Location = new System.Drawing.Point(0, 0);
			dgvPrdList.MultiSelect = false;
			dgvPrdList.Name = "dgvPrdList";
			dgvPrdList.ReadOnly = true;
			dgvPrdList.RowHeadersVisible = false;
			dgvPrdList.RowTemplate.Height = 23;
			dgvPrdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvPrdList.Size = new System.Drawing.Size(350, 192);
			dgvPrdList.TabIndex = 2;
			dgvPrdList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvPrdList_CellDoubleClick);
			ID.DataPropertyName = "ID";
			ID.HeaderText = "ID";
			ID.Name = "ID";
			ID.ReadOnly = true;
			ID.Visible = false;
			PrdName.DataPropertyName = "PrdName";
			PrdName.FillWeight = 120f;
			PrdName.HeaderText = "图纸名称";
			PrdName.Name = "PrdName";
			PrdName.ReadOnly = true;
			PrdName.Width = 268;
			PrdCode.DataPropertyName = "PrdCode";
			PrdCode.HeaderText = "编号";
			PrdCode.Name = "PrdCode";
			PrdCode.ReadOnly = true;
			PrdCode.Visible = false;
			tableLayoutPanel2.ColumnCount = 3;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel2.Controls.Add(button1, 2, 3);
			tableLayoutPanel2.Controls.Add(button2, 1, 3);
			tableLayoutPanel2.Controls.Add(button4, 0, 3);
			tableLayoutPanel2.Controls.Add(button8, 2, 2);
			tableLayoutPanel2.Controls.Add(button12, 1, 2);
			tableLayoutPanel2.Controls.Add(button16, 0, 2);
			tableLayoutPanel2.Controls.Add(button17, 2, 1);
			tableLayoutPanel2.Controls.Add(button18, 1, 1);
			tableLayoutPanel2.Controls.Add(button19, 0, 1);
			tableLayoutPanel2.Controls.Add(button20, 2, 0);
			tableLayoutPanel2.Controls.Add(button21, 1, 0);
			tableLayoutPanel2.Controls.Add(button22, 0, 0);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 4;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel2.Size = new System.Drawing.Size(336, 130);
			tableLayoutPanel2.TabIndex = 0;
			button1.Dock = System.Windows.Forms.DockStyle.Fill;
			button1.Location = new System.Drawing.Point(223, 99);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(110, 28);
			button1.TabIndex = 14;
			button1.Text = "更多...";
			button1.UseVisualStyleBackColor = true;
			button2.Dock = System.Windows.Forms.DockStyle.Fill;
			button2.Location = new System.Drawing.Point(113, 99);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(104, 28);
			button2.TabIndex = 13;
			button2.Text = "加余量";
			button2.UseVisualStyleBackColor = true;
			button4.Dock = System.Windows.Forms.DockStyle.Fill;
			button4.Location = new System.Drawing.Point(3, 99);
			button4.Name = "button4";
			button4.Size = new System.Drawing.Size(104, 28);
			button4.TabIndex = 12;
			button4.Text = "分件图";
			button4.UseVisualStyleBackColor = true;
			button8.Dock = System.Windows.Forms.DockStyle.Fill;
			button8.Location = new System.Drawing.Point(223, 67);
			button8.Name = "button8";
			button8.Size = new System.Drawing.Size(110, 26);
			button8.TabIndex = 10;
			button8.Text = "产品&&填充";
			button8.UseVisualStyleBackColor = true;
			button12.Dock = System.Windows.Forms.DockStyle.Fill;
			button12.Location = new System.Drawing.Point(113, 67);
			button12.Name = "button12";
			button12.Size = new System.Drawing.Size(104, 26);
			button12.TabIndex = 9;
			button12.Text = "过滤选择";
			button12.UseVisualStyleBackColor = true;
			button16.Dock = System.Windows.Forms.DockStyle.Fill;
			button16.Location = new System.Drawing.Point(3, 67);
			button16.Name = "button16";
			button16.Size = new System.Drawing.Size(104, 26);
			button16.TabIndex = 8;
			button16.Text = "刷属性";
			button16.UseVisualStyleBackColor = true;
			button17.Dock = System.Windows.Forms.DockStyle.Fill;
			button17.Location = new System.Drawing.Point(223, 35);
			button17.Name = "button17";
			button17.Size = new System.Drawing.Size(110, 26);
			button17.TabIndex = 6;
			button17.Text = "删除编号";
			button17.UseVisualStyleBackColor = true;
			button18.Dock = System.Windows.Forms.DockStyle.Fill;
			button18.Location = new System.Drawing.Point(113, 35);
			button18.Name = "button18";
			button18.Size = new System.Drawing.Size(104, 26);
			button18.TabIndex = 5;
			button18.Text = "修改编号";
			button18.UseVisualStyleBackColor = true;
			button19.Dock = System.Windows.Forms.DockStyle.Fill;
			button19.Location = new System.Drawing.Point(3, 35);
			button19.Name = "button19";
			button19.Size = new System.Drawing.Size(104, 26);
			button19.TabIndex = 4;
			button19.Text = "编号转化";
			button19.UseVisualStyleBackColor = true;
			button20.Dock = System.Windows.Forms.DockStyle.Fill;
			button20.Location = new System.Drawing.Point(223, 3);
			button20.Name = "button20";
			button20.Size = new System.Drawing.Size(110, 26);
			button20.TabIndex = 2;
			button20.Text = "大样编号";
			button20.UseVisualStyleBackColor = true;
			button22.Dock = System.Windows.Forms.DockStyle.Fill;
			button22.Location = new System.Drawing.Point(3, 3);
			button22.Name = "button22";
			button22.Size = new System.Drawing.Size(104, 26);
			button22.TabIndex = 1;
			button22.Text = "编号设置";
			button22.UseVisualStyleBackColor = true;
			tableLayoutPanel7.ColumnCount = 3;
			tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33f));
			tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34f));
			tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel7.Controls.Add(button6, 2, 2);
			tableLayoutPanel7.Controls.Add(button7, 1, 2);
			tableLayoutPanel7.Controls.Add(button26, 0, 2);
			tableLayoutPanel7.Controls.Add(button27, 2, 1);
			tableLayoutPanel7.Controls.Add(button28, 1, 1);
			tableLayoutPanel7.Controls.Add(button29, 0, 1);
			tableLayoutPanel7.Controls.Add(button30, 2, 0);
			tableLayoutPanel7.Controls.Add(button31, 1, 0);
			tableLayoutPanel7.Controls.Add(button32, 0, 0);
			tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel7.Name = "tableLayoutPanel7";
			tableLayoutPanel7.RowCount = 3;
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25f));
			tableLayoutPanel7.Size = new System.Drawing.Size(336, 90);
			tableLayoutPanel7.TabIndex = 1;
			button6.Dock = System.Windows.Forms.DockStyle.Fill;
			button6.Location = new System.Drawing.Point(223, 63);
			button6.Name = "button6";
			button6.Size = new System.Drawing.Size(110, 24);
			button6.TabIndex = 10;
			button6.Text = "大板切割图";
			button6.UseVisualStyleBackColor = true;
			button7.Dock = System.Windows.Forms.DockStyle.Fill;
			button7.Location = new System.Drawing.Point(113, 63);
			button7.Name = "button7";
			button7.Size = new System.Drawing.Size(104, 24);
			button7.TabIndex = 9;
			button7.Text = "快速选择";
			button7.UseVisualStyleBackColor = true;
			button26.Dock = System.Windows.Forms.DockStyle.Fill;
			button26.Location = new System.Drawing.Point(3, 63);
			button26.Name = "button26";
			button26.Size = new System.Drawing.Size(104, 24);
			button26.TabIndex = 5;
			button26.Text = "图层控制";
			button26.UseVisualStyleBackColor = true;
			button27.Dock = System.Windows.Forms.DockStyle.Fill;
			button27.Location = new System.Drawing.Point(223, 33);
			button27.Name = "button27";
			button27.Size = new System.Drawing.Size(110, 24);
			button27.TabIndex = 6;
			button27.Text = "快速标注";
			button27.UseVisualStyleBackColor = true;
			button28.Dock = System.Windows.Forms.DockStyle.Fill;
			button28.Location = new System.Drawing.Point(113, 33);
			button28.Name = "button28";
			button28.Size = new System.Drawing.Size(104, 24);
			button28.TabIndex = 8;
			button28.Text = "自动标注";
			button28.UseVisualStyleBackColor = true;
			button29.Dock = System.Windows.Forms.DockStyle.Fill;
			button29.Location = new System.Drawing.Point(3, 33);
			button29.Name = "button29";
			button29.Size = new System.Drawing.Size(104, 24);
			button29.TabIndex = 4;
			button29.Text = "转工艺层";
			button29.UseVisualStyleBackColor = true;
			button30.Dock = System.Windows.Forms.DockStyle.Fill;
			button30.Location = new System.Drawing.Point(223, 3);
			button30.Name = "button30";
			button30.Size = new System.Drawing.Size(110, 24);
			button30.TabIndex = 2;
			button30.Text = "生成工艺线";
			button30.UseVisualStyleBackColor = true;
			button32.BackColor = System.Drawing.Color.Transparent;
			button32.Dock = System.Windows.Forms.DockStyle.Fill;
			button32.Location = new System.Drawing.Point(3, 3);
			button32.Name = "button32";
			button32.Size = new System.Drawing.Size(104, 24);
			button32.TabIndex = 1;
			button32.Text = "图纸检验";
			button32.UseVisualStyleBackColor = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(splitContainer1);
			base.Name = "PrdControl";
			base.Size = new System.Drawing.Size(350, 363);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			tabControlPrd.ResumeLayout(false);
			tabPageDeepenDesign.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			tabPageCode.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			tabPageProc.ResumeLayout(false);
			tableLayoutPanel5.ResumeLayout(false);
			tabPageBox.ResumeLayout(false);
			tableLayoutPanel6.ResumeLayout(false);
			tabPagePrd.ResumeLayout(false);
			tableLayoutPanel4.ResumeLayout(false);
			tabPageComposing.ResumeLayout(false);
			tableLayoutPanel8.ResumeLayout(false);
			splitContainer2.Panel1.ResumeLayout(false);
			splitContainer2.Panel1.PerformLayout();
			splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
			splitContainer2.ResumeLayout(false);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgvPrdList).EndInit();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel7.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
