/*
 * Offers one product version to the user: the label shows its version and release date, and the
 * box shows its notes read-only. Updating passes the same version to FormUpdate as a modal dialog
 * and closes with that dialog's result. Skipping saves the version to user settings and closes
 * with Ignore.
 */
using ProductStart.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ProductStart
{
    /// <summary>
    /// Shows the newest version and its notes: 立即更新 downloads and starts it through FormUpdate,
    /// 跳过此版本 remembers the version in Settings.SkipVersion; closing does neither.
    /// </summary>
    public class ProductUpdateForm : Form
    {
        private product_version version;
        private IContainer components;

        private Label lblVersion;
        private TextBox txtRemark;
        private Button btnUpdate;
        private Button btnSkip;

        public ProductUpdateForm(product_version version)
        {
            InitializeComponent();
            this.version = version;
            lblVersion.Text = "发现新版本：" + version.Version + "  发布日期：" + version.ReleaseDate;
            txtRemark.Text = version.Remark;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            FormUpdate fform = new FormUpdate(version);
            fform.ShowInTaskbar = false;
            fform.StartPosition = FormStartPosition.CenterScreen;
            // FormUpdate returns OK or Cancel, and this form hands the same value to its own
            // caller.
            this.DialogResult = fform.ShowDialog();
            this.Close();
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            Settings.Default.SkipVersion = version.Version;
            // Save writes the setting to the user's settings so it lasts beyond this run.
            Settings.Default.Save();
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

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
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnSkip = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 12);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(0, 17);
            this.lblVersion.TabIndex = 0;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.Location = new System.Drawing.Point(12, 40);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(400, 120);
            this.txtRemark.TabIndex = 1;
            this.txtRemark.TabStop = false;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(232, 172);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85, 31);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "立即更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnSkip
            // 
            this.btnSkip.Location = new System.Drawing.Point(327, 172);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(85, 31);
            this.btnSkip.TabIndex = 3;
            this.btnSkip.Text = "跳过此版本";
            this.btnSkip.UseVisualStyleBackColor = true;
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            // 
            // ProductUpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 215);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnSkip);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "产品更新";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
