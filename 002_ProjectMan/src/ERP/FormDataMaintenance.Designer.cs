namespace ProjectMan.ERP
{
    partial class FormDataMaintenance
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
            this.tabControlData = new System.Windows.Forms.TabControl();
            this.tabPageMaterial = new System.Windows.Forms.TabPage();
            this.dgvMaterial = new System.Windows.Forms.DataGridView();
            this.tabPageSurface = new System.Windows.Forms.TabPage();
            this.dgvSurface = new System.Windows.Forms.DataGridView();
            this.tabPageItem = new System.Windows.Forms.TabPage();
            this.dgvItem = new System.Windows.Forms.DataGridView();
            this.tabPageWorkProc = new System.Windows.Forms.TabPage();
            this.dgvWorkProc = new System.Windows.Forms.DataGridView();
            this.tabPageLineType = new System.Windows.Forms.TabPage();
            this.dgvLineType = new System.Windows.Forms.DataGridView();
            this.tabControlData.SuspendLayout();
            this.tabPageMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterial)).BeginInit();
            this.tabPageSurface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSurface)).BeginInit();
            this.tabPageItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.tabPageWorkProc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkProc)).BeginInit();
            this.tabPageLineType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLineType)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlData
            // 
            this.tabControlData.Controls.Add(this.tabPageMaterial);
            this.tabControlData.Controls.Add(this.tabPageSurface);
            this.tabControlData.Controls.Add(this.tabPageItem);
            this.tabControlData.Controls.Add(this.tabPageWorkProc);
            this.tabControlData.Controls.Add(this.tabPageLineType);
            this.tabControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlData.Location = new System.Drawing.Point(0, 0);
            this.tabControlData.Name = "tabControlData";
            this.tabControlData.SelectedIndex = 0;
            this.tabControlData.Size = new System.Drawing.Size(784, 461);
            this.tabControlData.TabIndex = 0;
            // 
            // tabPageMaterial
            // 
            this.tabPageMaterial.Controls.Add(this.dgvMaterial);
            this.tabPageMaterial.Location = new System.Drawing.Point(4, 22);
            this.tabPageMaterial.Name = "tabPageMaterial";
            this.tabPageMaterial.Size = new System.Drawing.Size(776, 435);
            this.tabPageMaterial.TabIndex = 0;
            this.tabPageMaterial.Text = "材料";
            this.tabPageMaterial.UseVisualStyleBackColor = true;
            // 
            // dgvMaterial
            // 
            this.dgvMaterial.AllowUserToAddRows = false;
            this.dgvMaterial.AllowUserToDeleteRows = false;
            this.dgvMaterial.BackgroundColor = System.Drawing.Color.White;
            this.dgvMaterial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaterial.Location = new System.Drawing.Point(0, 0);
            this.dgvMaterial.Name = "dgvMaterial";
            this.dgvMaterial.ReadOnly = true;
            this.dgvMaterial.RowHeadersVisible = false;
            this.dgvMaterial.Size = new System.Drawing.Size(776, 435);
            this.dgvMaterial.TabIndex = 0;
            // 
            // tabPageSurface
            // 
            this.tabPageSurface.Controls.Add(this.dgvSurface);
            this.tabPageSurface.Location = new System.Drawing.Point(4, 22);
            this.tabPageSurface.Name = "tabPageSurface";
            this.tabPageSurface.Size = new System.Drawing.Size(776, 435);
            this.tabPageSurface.TabIndex = 1;
            this.tabPageSurface.Text = "表面处理";
            this.tabPageSurface.UseVisualStyleBackColor = true;
            // 
            // dgvSurface
            // 
            this.dgvSurface.AllowUserToAddRows = false;
            this.dgvSurface.AllowUserToDeleteRows = false;
            this.dgvSurface.BackgroundColor = System.Drawing.Color.White;
            this.dgvSurface.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSurface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSurface.Location = new System.Drawing.Point(0, 0);
            this.dgvSurface.Name = "dgvSurface";
            this.dgvSurface.ReadOnly = true;
            this.dgvSurface.RowHeadersVisible = false;
            this.dgvSurface.Size = new System.Drawing.Size(776, 435);
            this.dgvSurface.TabIndex = 0;
            // 
            // tabPageItem
            // 
            this.tabPageItem.Controls.Add(this.dgvItem);
            this.tabPageItem.Location = new System.Drawing.Point(4, 22);
            this.tabPageItem.Name = "tabPageItem";
            this.tabPageItem.Size = new System.Drawing.Size(776, 435);
            this.tabPageItem.TabIndex = 2;
            this.tabPageItem.Text = "品名";
            this.tabPageItem.UseVisualStyleBackColor = true;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItem.Location = new System.Drawing.Point(0, 0);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.Size = new System.Drawing.Size(776, 435);
            this.dgvItem.TabIndex = 0;
            // 
            // tabPageWorkProc
            // 
            this.tabPageWorkProc.Controls.Add(this.dgvWorkProc);
            this.tabPageWorkProc.Location = new System.Drawing.Point(4, 22);
            this.tabPageWorkProc.Name = "tabPageWorkProc";
            this.tabPageWorkProc.Size = new System.Drawing.Size(776, 435);
            this.tabPageWorkProc.TabIndex = 3;
            this.tabPageWorkProc.Text = "工序";
            this.tabPageWorkProc.UseVisualStyleBackColor = true;
            // 
            // dgvWorkProc
            // 
            this.dgvWorkProc.AllowUserToAddRows = false;
            this.dgvWorkProc.AllowUserToDeleteRows = false;
            this.dgvWorkProc.BackgroundColor = System.Drawing.Color.White;
            this.dgvWorkProc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWorkProc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWorkProc.Location = new System.Drawing.Point(0, 0);
            this.dgvWorkProc.Name = "dgvWorkProc";
            this.dgvWorkProc.ReadOnly = true;
            this.dgvWorkProc.RowHeadersVisible = false;
            this.dgvWorkProc.Size = new System.Drawing.Size(776, 435);
            this.dgvWorkProc.TabIndex = 0;
            // 
            // tabPageLineType
            // 
            this.tabPageLineType.Controls.Add(this.dgvLineType);
            this.tabPageLineType.Location = new System.Drawing.Point(4, 22);
            this.tabPageLineType.Name = "tabPageLineType";
            this.tabPageLineType.Size = new System.Drawing.Size(776, 435);
            this.tabPageLineType.TabIndex = 4;
            this.tabPageLineType.Text = "线型";
            this.tabPageLineType.UseVisualStyleBackColor = true;
            // 
            // dgvLineType
            // 
            this.dgvLineType.AllowUserToAddRows = false;
            this.dgvLineType.AllowUserToDeleteRows = false;
            this.dgvLineType.BackgroundColor = System.Drawing.Color.White;
            this.dgvLineType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLineType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLineType.Location = new System.Drawing.Point(0, 0);
            this.dgvLineType.Name = "dgvLineType";
            this.dgvLineType.ReadOnly = true;
            this.dgvLineType.RowHeadersVisible = false;
            this.dgvLineType.Size = new System.Drawing.Size(776, 435);
            this.dgvLineType.TabIndex = 0;
            // 
            // FormDataMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.tabControlData);
            this.Name = "FormDataMaintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基础数据";
            this.Load += new System.EventHandler(this.FormDataMaintenance_Load);
            this.tabControlData.ResumeLayout(false);
            this.tabPageMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterial)).EndInit();
            this.tabPageSurface.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSurface)).EndInit();
            this.tabPageItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.tabPageWorkProc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkProc)).EndInit();
            this.tabPageLineType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLineType)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlData;
        private System.Windows.Forms.TabPage tabPageMaterial;
        private System.Windows.Forms.DataGridView dgvMaterial;
        private System.Windows.Forms.TabPage tabPageSurface;
        private System.Windows.Forms.DataGridView dgvSurface;
        private System.Windows.Forms.TabPage tabPageItem;
        private System.Windows.Forms.DataGridView dgvItem;
        private System.Windows.Forms.TabPage tabPageWorkProc;
        private System.Windows.Forms.DataGridView dgvWorkProc;
        private System.Windows.Forms.TabPage tabPageLineType;
        private System.Windows.Forms.DataGridView dgvLineType;
    }
}
