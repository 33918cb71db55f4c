namespace ProjectMan
{
    partial class MenuForm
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
            this.btnInitUI = new System.Windows.Forms.Button();
            this.btnNewPrject = new System.Windows.Forms.Button();
            this.btnOpenPrject = new System.Windows.Forms.Button();
            this.btnNewPrd = new System.Windows.Forms.Button();
            this.btnLoginSys = new System.Windows.Forms.Button();
            this.btnExitSys = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnInitUI
            // 
            this.btnInitUI.Location = new System.Drawing.Point(20, 16);
            this.btnInitUI.Name = "btnInitUI";
            this.btnInitUI.Size = new System.Drawing.Size(140, 28);
            this.btnInitUI.TabIndex = 0;
            this.btnInitUI.Tag = "InitUI";
            this.btnInitUI.Text = "初始化界面";
            this.btnInitUI.UseVisualStyleBackColor = true;
            this.btnInitUI.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnNewPrject
            // 
            this.btnNewPrject.Location = new System.Drawing.Point(20, 52);
            this.btnNewPrject.Name = "btnNewPrject";
            this.btnNewPrject.Size = new System.Drawing.Size(140, 28);
            this.btnNewPrject.TabIndex = 1;
            this.btnNewPrject.Tag = "NewPrject";
            this.btnNewPrject.Text = "新建工程";
            this.btnNewPrject.UseVisualStyleBackColor = true;
            this.btnNewPrject.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnOpenPrject
            // 
            this.btnOpenPrject.Location = new System.Drawing.Point(20, 88);
            this.btnOpenPrject.Name = "btnOpenPrject";
            this.btnOpenPrject.Size = new System.Drawing.Size(140, 28);
            this.btnOpenPrject.TabIndex = 2;
            this.btnOpenPrject.Tag = "OpenPrject";
            this.btnOpenPrject.Text = "打开工程";
            this.btnOpenPrject.UseVisualStyleBackColor = true;
            this.btnOpenPrject.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnNewPrd
            // 
            this.btnNewPrd.Location = new System.Drawing.Point(20, 124);
            this.btnNewPrd.Name = "btnNewPrd";
            this.btnNewPrd.Size = new System.Drawing.Size(140, 28);
            this.btnNewPrd.TabIndex = 3;
            this.btnNewPrd.Tag = "NewPrd";
            this.btnNewPrd.Text = "开始生产";
            this.btnNewPrd.UseVisualStyleBackColor = true;
            this.btnNewPrd.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnLoginSys
            // 
            this.btnLoginSys.Location = new System.Drawing.Point(20, 160);
            this.btnLoginSys.Name = "btnLoginSys";
            this.btnLoginSys.Size = new System.Drawing.Size(140, 28);
            this.btnLoginSys.TabIndex = 4;
            this.btnLoginSys.Tag = "LoginSys";
            this.btnLoginSys.Text = "登录系统";
            this.btnLoginSys.UseVisualStyleBackColor = true;
            this.btnLoginSys.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // btnExitSys
            // 
            this.btnExitSys.Location = new System.Drawing.Point(20, 196);
            this.btnExitSys.Name = "btnExitSys";
            this.btnExitSys.Size = new System.Drawing.Size(140, 28);
            this.btnExitSys.TabIndex = 5;
            this.btnExitSys.Tag = "ExitSys";
            this.btnExitSys.Text = "退出系统";
            this.btnExitSys.UseVisualStyleBackColor = true;
            this.btnExitSys.Click += new System.EventHandler(this.btnCommand_Click);
            // 
            // MenuForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(180, 240);
            this.Controls.Add(this.btnExitSys);
            this.Controls.Add(this.btnLoginSys);
            this.Controls.Add(this.btnNewPrd);
            this.Controls.Add(this.btnOpenPrject);
            this.Controls.Add(this.btnNewPrject);
            this.Controls.Add(this.btnInitUI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MenuForm";
            this.Text = "产品命令";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnInitUI;
        private System.Windows.Forms.Button btnNewPrject;
        private System.Windows.Forms.Button btnOpenPrject;
        private System.Windows.Forms.Button btnNewPrd;
        private System.Windows.Forms.Button btnLoginSys;
        private System.Windows.Forms.Button btnExitSys;
    }
}
