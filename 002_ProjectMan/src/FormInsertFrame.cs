/*
 * A dialog that gathers title-block details for a drawing frame, along with the frame's
 * orientation and how it is inserted. On load it fills the project name, user name and production
 * number from static state held by other classes. Clicking OK copies the two radio-button choices
 * into mFrameDisplayStyle and mFrameInsertStyle, then closes with DialogResult.OK. The text boxes
 * are not copied into any field here. Changing the orientation swaps the preview image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management; //WMI命名空间
using System.Data.SqlClient;

namespace ProjectMan
{
    public partial class FormInsertFrame : Form
    {
        /// <summary>
        /// The Description attributes give display text for each value; the order makes
        /// FrameDisplayStyleH the default value 0.
        /// </summary>
        public enum FrameDisplayStyle
        {
            [DescriptionAttribute("横向")]
            FrameDisplayStyleH,
            [DescriptionAttribute("纵向")]
            FrameDisplayStyleV,
        }

        public enum FrameInsertStyle
        {
            [DescriptionAttribute("插入新图框")]
            NewFrame,
            [DescriptionAttribute("替换已有图框")]
            ReplaceFrame,
        }

        /// <summary>
        /// These two fields are set only in btnOK_Click; until then they hold their enum defaults,
        /// FrameDisplayStyleH and NewFrame.
        /// </summary>
        public FrameDisplayStyle mFrameDisplayStyle;
        public FrameInsertStyle mFrameInsertStyle;
        public FormInsertFrame()
        {
            InitializeComponent();
        }

        private void FormInsertFrame_Load(object sender, EventArgs e)
        {
            tbProjectName.Text = ProjectControl.CurProjectName;
            // When mLoginInfo is null the drawer box stays empty, since there is no user name to
            // read.
            if (LoginForm.Instance.mLoginInfo != null)
            {
                tbDrawName.Text = LoginForm.Instance.mLoginInfo.UserNM;
            }
            tbPrdNo.Text = PrdControl.CurPrdCode;        
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rbFrameStyleH.Checked)
            {
                mFrameDisplayStyle = FrameDisplayStyle.FrameDisplayStyleH;
            }
            else if (rbFrameStyleV.Checked)
            {
                mFrameDisplayStyle = FrameDisplayStyle.FrameDisplayStyleV;
            }

            if (rbNewFrame.Checked)
            {
                mFrameInsertStyle = FrameInsertStyle.NewFrame;
            }
            else if (rbReplaceFrame.Checked)
            {
                mFrameInsertStyle = FrameInsertStyle.ReplaceFrame;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void rbFrameStyleH_CheckedChanged(object sender, EventArgs e)
        {
            // The Designer starts with rbFrameStyleH checked and the TK_H image shown, which
            // matches this handler.
            pictureBoxTK.Image = Properties.Resources.TK_H;
        }

        private void rbFrameStyleV_CheckedChanged(object sender, EventArgs e)
        {
            pictureBoxTK.Image = Properties.Resources.TK_V;
        }




    }
}
