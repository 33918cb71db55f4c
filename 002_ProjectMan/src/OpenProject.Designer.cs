namespace ProjectMan
{
    partial class OpenProject
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvProjectList = new System.Windows.Forms.DataGridView();
            this.ProjectNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProjectList
            // 
            this.dgvProjectList.AllowUserToAddRows = false;
            this.dgvProjectList.AllowUserToDeleteRows = false;
            this.dgvProjectList.AllowUserToResizeRows = false;
            this.dgvProjectList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProjectList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProjectNM,
            this.ProjectCode,
            this.ProjectPath});
            this.dgvProjectList.Location = new System.Drawing.Point(12, 12);
            this.dgvProjectList.MultiSelect = false;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.ReadOnly = true;
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.RowTemplate.Height = 23;
            this.dgvProjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectList.Size = new System.Drawing.Size(360, 240);
            this.dgvProjectList.TabIndex = 0;
            // 
            // ProjectNM
            // 
            this.ProjectNM.DataPropertyName = "ProjectNM";
            this.ProjectNM.HeaderText = "工程名称";
            this.ProjectNM.Name = "ProjectNM";
            this.ProjectNM.ReadOnly = true;
            this.ProjectNM.Width = 200;
            // 
            // ProjectCode
            // 
            this.ProjectCode.DataPropertyName = "ProjectCode";
            this.ProjectCode.HeaderText = "工程编号";
            this.ProjectCode.Name = "ProjectCode";
            this.ProjectCode.ReadOnly = true;
            this.ProjectCode.Width = 140;
            // 
            // ProjectPath
            // 
            this.ProjectPath.DataPropertyName = "ProjectPath";
            this.ProjectPath.HeaderText = "工程目录";
            this.ProjectPath.Name = "ProjectPath";
            this.ProjectPath.ReadOnly = true;
            this.ProjectPath.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // OpenProject
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 299);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvProjectList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenProject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打开工程";
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvProjectList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectPath;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
