namespace ProjectMan
{
    partial class ProjectControl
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
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProjectList
            // 
            this.dgvProjectList.AllowUserToAddRows = false;
            this.dgvProjectList.AllowUserToDeleteRows = false;
            this.dgvProjectList.AllowUserToResizeRows = false;
            this.dgvProjectList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProjectList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProjectList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProjectNM,
            this.ProjectCode,
            this.ProjectPath});
            this.dgvProjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProjectList.Location = new System.Drawing.Point(0, 0);
            this.dgvProjectList.MultiSelect = false;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.ReadOnly = true;
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.RowTemplate.Height = 23;
            this.dgvProjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProjectList.Size = new System.Drawing.Size(350, 363);
            this.dgvProjectList.TabIndex = 0;
            this.dgvProjectList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjectList_CellClick);
            // 
            // ProjectNM
            // 
            this.ProjectNM.DataPropertyName = "ProjectNM";
            this.ProjectNM.HeaderText = "工程名称";
            this.ProjectNM.Name = "ProjectNM";
            this.ProjectNM.ReadOnly = true;
            this.ProjectNM.Width = 170;
            // 
            // ProjectCode
            // 
            this.ProjectCode.DataPropertyName = "ProjectCode";
            this.ProjectCode.HeaderText = "工程编号";
            this.ProjectCode.Name = "ProjectCode";
            this.ProjectCode.ReadOnly = true;
            this.ProjectCode.Width = 110;
            // 
            // ProjectPath
            // 
            this.ProjectPath.DataPropertyName = "ProjectPath";
            this.ProjectPath.HeaderText = "工程目录";
            this.ProjectPath.Name = "ProjectPath";
            this.ProjectPath.ReadOnly = true;
            this.ProjectPath.Visible = false;
            // 
            // ProjectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvProjectList);
            this.Name = "ProjectControl";
            this.Size = new System.Drawing.Size(350, 363);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvProjectList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectPath;
    }
}
