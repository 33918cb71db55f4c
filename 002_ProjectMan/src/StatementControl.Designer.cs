namespace ProjectMan
{
    partial class StatementControl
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
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.PartNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaterialNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SurfaceNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PartNO,
            this.Position,
            this.ItemNM,
            this.MaterialNM,
            this.SurfaceNM,
            this.Size1,
            this.Size2,
            this.Size3,
            this.Qty,
            this.UOM});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(350, 363);
            this.dgvList.TabIndex = 0;
            // 
            // PartNO
            // 
            this.PartNO.DataPropertyName = "PartNO";
            this.PartNO.HeaderText = "编号";
            this.PartNO.Name = "PartNO";
            this.PartNO.ReadOnly = true;
            this.PartNO.Width = 60;
            // 
            // Position
            // 
            this.Position.DataPropertyName = "Position";
            this.Position.HeaderText = "部位";
            this.Position.Name = "Position";
            this.Position.ReadOnly = true;
            this.Position.Width = 60;
            // 
            // ItemNM
            // 
            this.ItemNM.DataPropertyName = "ItemNM";
            this.ItemNM.HeaderText = "品名";
            this.ItemNM.Name = "ItemNM";
            this.ItemNM.ReadOnly = true;
            this.ItemNM.Width = 80;
            // 
            // MaterialNM
            // 
            this.MaterialNM.DataPropertyName = "MaterialNM";
            this.MaterialNM.HeaderText = "材料";
            this.MaterialNM.Name = "MaterialNM";
            this.MaterialNM.ReadOnly = true;
            this.MaterialNM.Width = 80;
            // 
            // SurfaceNM
            // 
            this.SurfaceNM.DataPropertyName = "SurfaceNM";
            this.SurfaceNM.HeaderText = "表面";
            this.SurfaceNM.Name = "SurfaceNM";
            this.SurfaceNM.ReadOnly = true;
            this.SurfaceNM.Width = 60;
            // 
            // Size1
            // 
            this.Size1.DataPropertyName = "Size1";
            this.Size1.HeaderText = "长";
            this.Size1.Name = "Size1";
            this.Size1.ReadOnly = true;
            this.Size1.Width = 50;
            // 
            // Size2
            // 
            this.Size2.DataPropertyName = "Size2";
            this.Size2.HeaderText = "宽";
            this.Size2.Name = "Size2";
            this.Size2.ReadOnly = true;
            this.Size2.Width = 50;
            // 
            // Size3
            // 
            this.Size3.DataPropertyName = "Size3";
            this.Size3.HeaderText = "厚";
            this.Size3.Name = "Size3";
            this.Size3.ReadOnly = true;
            this.Size3.Width = 50;
            // 
            // Qty
            // 
            this.Qty.DataPropertyName = "Qty";
            this.Qty.HeaderText = "数量";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 50;
            // 
            // UOM
            // 
            this.UOM.DataPropertyName = "UOM";
            this.UOM.HeaderText = "单位";
            this.UOM.Name = "UOM";
            this.UOM.ReadOnly = true;
            this.UOM.Width = 40;
            // 
            // StatementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvList);
            this.Name = "StatementControl";
            this.Size = new System.Drawing.Size(350, 363);
            this.VisibleChanged += new System.EventHandler(this.StatementControl_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaterialNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SurfaceNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOM;
    }
}
