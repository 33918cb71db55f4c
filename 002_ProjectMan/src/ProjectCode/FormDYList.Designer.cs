namespace ProjectMan.ProjectCode
{
    partial class FormDYList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStripDetail;
        private System.Windows.Forms.ToolStripMenuItem edit;
        private System.Windows.Forms.ToolStripMenuItem delete;
        private System.Windows.Forms.TreeView treeViewWorkProc;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MenuStrip menuStripDYList;
        private System.Windows.Forms.ToolStripMenuItem add;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulaID;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgLicense;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn formula;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulaNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineTypeCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineTypeNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn PictureFileID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DwgFileID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParamsDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Params;
        private System.Windows.Forms.DataGridViewTextBoxColumn isSide;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.PictureBox pictureDY;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStripDetail = new System.Windows.Forms.MenuStrip();
            this.edit = new System.Windows.Forms.ToolStripMenuItem();
            this.delete = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewWorkProc = new System.Windows.Forms.TreeView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pictureDY = new System.Windows.Forms.PictureBox();
            this.menuStripDYList = new System.Windows.Forms.MenuStrip();
            this.add = new System.Windows.Forms.ToolStripMenuItem();
            this.FormulaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgLicense = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulaNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineTypeCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineTypeNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PictureFileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DwgFileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamsDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Params = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.menuStripDetail.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDY)).BeginInit();
            this.menuStripDYList.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLicense)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripDetail
            // 
            this.menuStripDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.edit,
            this.delete});
            this.menuStripDetail.Location = new System.Drawing.Point(3, 17);
            this.menuStripDetail.Name = "menuStripDetail";
            this.menuStripDetail.Size = new System.Drawing.Size(581, 25);
            this.menuStripDetail.TabIndex = 0;
            this.menuStripDetail.Text = "menuStrip1";
            // 
            // edit
            // 
            this.edit.Image = global::ProjectMan.Properties.Resources.edit;
            this.edit.Name = "edit";
            this.edit.Size = new System.Drawing.Size(60, 21);
            this.edit.Text = "编辑";
            // 
            // delete
            // 
            this.delete.Image = global::ProjectMan.Properties.Resources.del;
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(60, 21);
            this.delete.Text = "删除";
            // 
            // treeViewWorkProc
            // 
            this.treeViewWorkProc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewWorkProc.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeViewWorkProc.FullRowSelect = true;
            this.treeViewWorkProc.Location = new System.Drawing.Point(0, 0);
            this.treeViewWorkProc.Name = "treeViewWorkProc";
            this.treeViewWorkProc.Size = new System.Drawing.Size(222, 244);
            this.treeViewWorkProc.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.splitContainer2);
            this.groupBox2.Controls.Add(this.menuStripDYList);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(228, 406);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "大样列表";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 42);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.treeViewWorkProc);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.pictureDY);
            this.splitContainer2.Size = new System.Drawing.Size(222, 361);
            this.splitContainer2.SplitterDistance = 244;
            this.splitContainer2.TabIndex = 3;
            // 
            // pictureDY
            // 
            this.pictureDY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureDY.Location = new System.Drawing.Point(0, 0);
            this.pictureDY.Name = "pictureDY";
            this.pictureDY.Size = new System.Drawing.Size(222, 113);
            this.pictureDY.TabIndex = 0;
            this.pictureDY.TabStop = false;
            // 
            // menuStripDYList
            // 
            this.menuStripDYList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add});
            this.menuStripDYList.Location = new System.Drawing.Point(3, 17);
            this.menuStripDYList.Name = "menuStripDYList";
            this.menuStripDYList.Size = new System.Drawing.Size(222, 25);
            this.menuStripDYList.TabIndex = 1;
            this.menuStripDYList.Text = "menuStrip2";
            this.menuStripDYList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStripDYList_ItemClicked);
            // 
            // add
            // 
            this.add.Image = global::ProjectMan.Properties.Resources.add;
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(60, 21);
            this.add.Text = "添加";
            // 
            // FormulaID
            // 
            this.FormulaID.DataPropertyName = "FormulaID";
            this.FormulaID.HeaderText = "FormulaID";
            this.FormulaID.Name = "FormulaID";
            this.FormulaID.ReadOnly = true;
            this.FormulaID.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.menuStripDetail);
            this.groupBox1.Controls.Add(this.dgLicense);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(587, 406);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "大样产品明细";
            // 
            // dgLicense
            // 
            this.dgLicense.AllowUserToAddRows = false;
            this.dgLicense.AllowUserToDeleteRows = false;
            this.dgLicense.AllowUserToResizeRows = false;
            this.dgLicense.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLicense.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ItemID,
            this.ItemCD,
            this.ItemNM,
            this.FormulaID,
            this.formula,
            this.FormulaNM,
            this.LineTypeCD,
            this.LineTypeNM,
            this.PictureFileID,
            this.DwgFileID,
            this.UOM,
            this.ParamsDisplay,
            this.Params,
            this.isSide});
            this.dgLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLicense.Location = new System.Drawing.Point(3, 17);
            this.dgLicense.Name = "dgLicense";
            this.dgLicense.ReadOnly = true;
            this.dgLicense.RowHeadersVisible = false;
            this.dgLicense.RowTemplate.Height = 23;
            this.dgLicense.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLicense.Size = new System.Drawing.Size(581, 386);
            this.dgLicense.TabIndex = 1;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // ItemID
            // 
            this.ItemID.DataPropertyName = "ItemID";
            this.ItemID.HeaderText = "ItemID";
            this.ItemID.Name = "ItemID";
            this.ItemID.ReadOnly = true;
            this.ItemID.Visible = false;
            // 
            // ItemCD
            // 
            this.ItemCD.DataPropertyName = "ItemCD";
            this.ItemCD.HeaderText = "ItemCD";
            this.ItemCD.Name = "ItemCD";
            this.ItemCD.ReadOnly = true;
            this.ItemCD.Visible = false;
            // 
            // ItemNM
            // 
            this.ItemNM.DataPropertyName = "ItemNM";
            this.ItemNM.HeaderText = "工艺名称";
            this.ItemNM.Name = "ItemNM";
            this.ItemNM.ReadOnly = true;
            // 
            // formula
            // 
            this.formula.DataPropertyName = "formula";
            this.formula.HeaderText = "formula";
            this.formula.Name = "formula";
            this.formula.ReadOnly = true;
            this.formula.Visible = false;
            // 
            // FormulaNM
            // 
            this.FormulaNM.DataPropertyName = "FormulaNM";
            this.FormulaNM.HeaderText = "FormulaNM";
            this.FormulaNM.Name = "FormulaNM";
            this.FormulaNM.ReadOnly = true;
            this.FormulaNM.Visible = false;
            // 
            // LineTypeCD
            // 
            this.LineTypeCD.DataPropertyName = "LineTypeCD";
            this.LineTypeCD.HeaderText = "LineTypeCD";
            this.LineTypeCD.Name = "LineTypeCD";
            this.LineTypeCD.ReadOnly = true;
            this.LineTypeCD.Visible = false;
            // 
            // LineTypeNM
            // 
            this.LineTypeNM.DataPropertyName = "LineTypeNM";
            this.LineTypeNM.HeaderText = "线型名称";
            this.LineTypeNM.Name = "LineTypeNM";
            this.LineTypeNM.ReadOnly = true;
            // 
            // PictureFileID
            // 
            this.PictureFileID.DataPropertyName = "PictureFileID";
            this.PictureFileID.HeaderText = "PictureFileID";
            this.PictureFileID.Name = "PictureFileID";
            this.PictureFileID.ReadOnly = true;
            this.PictureFileID.Visible = false;
            // 
            // DwgFileID
            // 
            this.DwgFileID.DataPropertyName = "DwgFileID";
            this.DwgFileID.HeaderText = "DwgFileID";
            this.DwgFileID.Name = "DwgFileID";
            this.DwgFileID.ReadOnly = true;
            this.DwgFileID.Visible = false;
            // 
            // UOM
            // 
            this.UOM.DataPropertyName = "UOM";
            this.UOM.HeaderText = "单位";
            this.UOM.Name = "UOM";
            this.UOM.ReadOnly = true;
            this.UOM.Width = 60;
            // 
            // ParamsDisplay
            // 
            this.ParamsDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ParamsDisplay.DataPropertyName = "ParamsDisplay";
            this.ParamsDisplay.HeaderText = "参数";
            this.ParamsDisplay.Name = "ParamsDisplay";
            this.ParamsDisplay.ReadOnly = true;
            // 
            // Params
            // 
            this.Params.HeaderText = "Params";
            this.Params.Name = "Params";
            this.Params.ReadOnly = true;
            this.Params.Visible = false;
            // 
            // isSide
            // 
            this.isSide.DataPropertyName = "isSide";
            this.isSide.HeaderText = "isSide";
            this.isSide.Name = "isSide";
            this.isSide.ReadOnly = true;
            this.isSide.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(819, 406);
            this.splitContainer1.SplitterDistance = 587;
            this.splitContainer1.TabIndex = 3;
            // 
            // FormDYList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 406);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormDYList";
            this.Text = "大样列表";
            this.menuStripDetail.ResumeLayout(false);
            this.menuStripDetail.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDY)).EndInit();
            this.menuStripDYList.ResumeLayout(false);
            this.menuStripDYList.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLicense)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
