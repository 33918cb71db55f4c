/*
 * The Load handler starts an asynchronous download into a ProductStart folder under the temp path
 * and stores the target in filePath. The completion handler reads filePath to run the same file.
 * Progress events move the bar, and the completion handler sets DialogResult, which ends the modal
 * dialog. A download error or a failure to start the file shows the reason and ends with Cancel.
 */
using DBModel;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ProductStart
{
    /// <summary>
    /// Downloads the version's file from the server into a temp folder with a progress bar and
    /// starts it (OK); a failed download shows a message and ends with Cancel.
    /// </summary>
    public class FormUpdate : Form
    {
        private product_version version;
        private string filePath;
        private IContainer components;

        private Label lblInfo;
        private ProgressBar progressBar;

        public FormUpdate(product_version version)
        {
            InitializeComponent();
            this.version = version;
            lblInfo.Text = "正在下载 " + version.FileName + " ...";
        }

        private void FormUpdate_Load(object sender, EventArgs e)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ProductStart");
            Directory.CreateDirectory(dir);
            filePath = Path.Combine(dir, version.FileName);
            // ProductCD and Version go into the query string as they are, without URL encoding.
            string url = ApiHelper.ServerUrl + "/api/product/Download?ProductCD=" + version.ProductCD + "&Version=" + version.Version;
            WebClient client = new WebClient();
            client.DownloadProgressChanged += client_DownloadProgressChanged;
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadFileAsync(new Uri(url), filePath);
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    // Rethrowing sends a download error into the same catch as a failure of
                    // Process.Start, so both end the same way.
                    throw e.Error;
                }
                progressBar.Value = 100;
                Process.Start(filePath);
                // Setting DialogResult on a form shown with ShowDialog closes it and returns this
                // value to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("更新失败！原因：" + ex.Message);
                this.DialogResult = DialogResult.Cancel;
            }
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 15);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 17);
            this.lblInfo.TabIndex = 0;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 45);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(400, 23);
            this.progressBar.TabIndex = 1;
            // 
            // FormUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 85);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressBar);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载更新";
            this.Load += new System.EventHandler(this.FormUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
