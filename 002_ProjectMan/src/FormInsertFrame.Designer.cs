namespace ProjectMan
{
    partial class FormInsertFrame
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
            this.label1 = new System.Windows.Forms.Label();
            this.tbDrawName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbProjectName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPrdNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbProofName = new System.Windows.Forms.TextBox();
            this.tbVerifyName = new System.Windows.Forms.TextBox();
            this.tbDrawNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbPageNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbPageCount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbCustomerName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbCompactNo = new System.Windows.Forms.TextBox();
            this.pictureBoxTK = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbFrameStyleV = new System.Windows.Forms.RadioButton();
            this.rbFrameStyleH = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbReplaceFrame = new System.Windows.Forms.RadioButton();
            this.rbNewFrame = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dateTimePickerDay = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTK)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "制单员：";
            // 
            // tbDrawName
            // 
            this.tbDrawName.Location = new System.Drawing.Point(118, 151);
            this.tbDrawName.Name = "tbDrawName";
            this.tbDrawName.Size = new System.Drawing.Size(115, 21);
            this.tbDrawName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "工程名称：";
            // 
            // tbProjectName
            // 
            this.tbProjectName.Location = new System.Drawing.Point(118, 15);
            this.tbProjectName.Name = "tbProjectName";
            this.tbProjectName.Size = new System.Drawing.Size(115, 21);
            this.tbProjectName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "生产单号：";
            // 
            // tbPrdNo
            // 
            this.tbPrdNo.Location = new System.Drawing.Point(118, 117);
            this.tbPrdNo.Name = "tbPrdNo";
            this.tbPrdNo.Size = new System.Drawing.Size(115, 21);
            this.tbPrdNo.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "校对：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(47, 225);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "审核：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 260);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "图号/版号：";
            // 
            // tbProofName
            // 
            this.tbProofName.Location = new System.Drawing.Point(118, 185);
            this.tbProofName.Name = "tbProofName";
            this.tbProofName.Size = new System.Drawing.Size(115, 21);
            this.tbProofName.TabIndex = 1;
            // 
            // tbVerifyName
            // 
            this.tbVerifyName.Location = new System.Drawing.Point(118, 219);
            this.tbVerifyName.Name = "tbVerifyName";
            this.tbVerifyName.Size = new System.Drawing.Size(115, 21);
            this.tbVerifyName.TabIndex = 1;
            // 
            // tbDrawNo
            // 
            this.tbDrawNo.Location = new System.Drawing.Point(118, 253);
            this.tbDrawNo.Name = "tbDrawNo";
            this.tbDrawNo.Size = new System.Drawing.Size(115, 21);
            this.tbDrawNo.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(47, 295);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "日期：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(47, 330);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "页码：";
            // 
            // tbPageNo
            // 
            this.tbPageNo.Location = new System.Drawing.Point(118, 321);
            this.tbPageNo.Name = "tbPageNo";
            this.tbPageNo.Size = new System.Drawing.Size(38, 21);
            this.tbPageNo.TabIndex = 1;
            this.tbPageNo.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(159, 324);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "/";
            // 
            // tbPageCount
            // 
            this.tbPageCount.Location = new System.Drawing.Point(176, 321);
            this.tbPageCount.Name = "tbPageCount";
            this.tbPageCount.Size = new System.Drawing.Size(57, 21);
            this.tbPageCount.TabIndex = 1;
            this.tbPageCount.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "客户名称：";
            // 
            // tbCustomerName
            // 
            this.tbCustomerName.Location = new System.Drawing.Point(118, 49);
            this.tbCustomerName.Name = "tbCustomerName";
            this.tbCustomerName.Size = new System.Drawing.Size(115, 21);
            this.tbCustomerName.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "合同编号：";
            // 
            // tbCompactNo
            // 
            this.tbCompactNo.Location = new System.Drawing.Point(118, 83);
            this.tbCompactNo.Name = "tbCompactNo";
            this.tbCompactNo.Size = new System.Drawing.Size(115, 21);
            this.tbCompactNo.TabIndex = 1;
            // 
            // pictureBoxTK
            // 
            this.pictureBoxTK.BackColor = System.Drawing.Color.Black;
            this.pictureBoxTK.Image = global::ProjectMan.Properties.Resources.TK_H;
            this.pictureBoxTK.Location = new System.Drawing.Point(257, 15);
            this.pictureBoxTK.Name = "pictureBoxTK";
            this.pictureBoxTK.Size = new System.Drawing.Size(272, 211);
            this.pictureBoxTK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTK.TabIndex = 2;
            this.pictureBoxTK.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbFrameStyleV);
            this.groupBox1.Controls.Add(this.rbFrameStyleH);
            this.groupBox1.Location = new System.Drawing.Point(257, 242);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(114, 100);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "图框样式";
            // 
            // rbFrameStyleV
            // 
            this.rbFrameStyleV.AutoSize = true;
            this.rbFrameStyleV.Location = new System.Drawing.Point(16, 63);
            this.rbFrameStyleV.Name = "rbFrameStyleV";
            this.rbFrameStyleV.Size = new System.Drawing.Size(47, 16);
            this.rbFrameStyleV.TabIndex = 0;
            this.rbFrameStyleV.Text = "竖向";
            this.rbFrameStyleV.UseVisualStyleBackColor = true;
            this.rbFrameStyleV.CheckedChanged += new System.EventHandler(this.rbFrameStyleV_CheckedChanged);
            // 
            // rbFrameStyleH
            // 
            this.rbFrameStyleH.AutoSize = true;
            this.rbFrameStyleH.Checked = true;
            this.rbFrameStyleH.Location = new System.Drawing.Point(16, 31);
            this.rbFrameStyleH.Name = "rbFrameStyleH";
            this.rbFrameStyleH.Size = new System.Drawing.Size(47, 16);
            this.rbFrameStyleH.TabIndex = 0;
            this.rbFrameStyleH.TabStop = true;
            this.rbFrameStyleH.Text = "横向";
            this.rbFrameStyleH.UseVisualStyleBackColor = true;
            this.rbFrameStyleH.CheckedChanged += new System.EventHandler(this.rbFrameStyleH_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbReplaceFrame);
            this.groupBox2.Controls.Add(this.rbNewFrame);
            this.groupBox2.Location = new System.Drawing.Point(394, 245);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(135, 100);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "插入方式";
            // 
            // rbReplaceFrame
            // 
            this.rbReplaceFrame.AutoSize = true;
            this.rbReplaceFrame.Location = new System.Drawing.Point(16, 63);
            this.rbReplaceFrame.Name = "rbReplaceFrame";
            this.rbReplaceFrame.Size = new System.Drawing.Size(95, 16);
            this.rbReplaceFrame.TabIndex = 0;
            this.rbReplaceFrame.Text = "替换已有图框";
            this.rbReplaceFrame.UseVisualStyleBackColor = true;
            // 
            // rbNewFrame
            // 
            this.rbNewFrame.AutoSize = true;
            this.rbNewFrame.Checked = true;
            this.rbNewFrame.Location = new System.Drawing.Point(16, 31);
            this.rbNewFrame.Name = "rbNewFrame";
            this.rbNewFrame.Size = new System.Drawing.Size(83, 16);
            this.rbNewFrame.TabIndex = 0;
            this.rbNewFrame.TabStop = true;
            this.rbNewFrame.Text = "插入新图框";
            this.rbNewFrame.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(554, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(554, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerDay
            // 
            this.dateTimePickerDay.Location = new System.Drawing.Point(118, 289);
            this.dateTimePickerDay.Name = "dateTimePickerDay";
            this.dateTimePickerDay.Size = new System.Drawing.Size(107, 21);
            this.dateTimePickerDay.TabIndex = 5;
            // 
            // FormInsertFrame
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(641, 357);
            this.Controls.Add(this.dateTimePickerDay);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBoxTK);
            this.Controls.Add(this.tbPageCount);
            this.Controls.Add(this.tbPageNo);
            this.Controls.Add(this.tbDrawNo);
            this.Controls.Add(this.tbPrdNo);
            this.Controls.Add(this.tbVerifyName);
            this.Controls.Add(this.tbCompactNo);
            this.Controls.Add(this.tbCustomerName);
            this.Controls.Add(this.tbProjectName);
            this.Controls.Add(this.tbProofName);
            this.Controls.Add(this.tbDrawName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "FormInsertFrame";
            this.Text = "插入图框";
            this.Load += new System.EventHandler(this.FormInsertFrame_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTK)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDrawName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbProjectName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPrdNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbProofName;
        private System.Windows.Forms.TextBox tbVerifyName;
        private System.Windows.Forms.TextBox tbDrawNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbPageNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbPageCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbCustomerName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbCompactNo;
        private System.Windows.Forms.PictureBox pictureBoxTK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbFrameStyleV;
        private System.Windows.Forms.RadioButton rbFrameStyleH;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbReplaceFrame;
        private System.Windows.Forms.RadioButton rbNewFrame;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DateTimePicker dateTimePickerDay;
    }
}
