/*
 * Clicking the list-side menu opens a FormDYInfo dialog centred on this form and reports whether
 * it was closed with OK.
 */
using System.Windows.Forms;
using CADCLR;

namespace ProjectMan.ProjectCode
{
    public partial class FormDYList : Form
    {
        public FormDYList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fires for any item on menuStripDYList, whose only item is add.
        /// </summary>
        private void menuStripDYList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            OpenDYEditForm();
        }
        private bool OpenDYEditForm()
        {
            FormDYInfo frmDYEdit = new FormDYInfo();
            frmDYEdit.StartPosition = FormStartPosition.CenterParent;
            frmDYEdit.ShowInTaskbar = false;
            frmDYEdit.FormBorderStyle = FormBorderStyle.FixedToolWindow;

            // ShowDialog blocks until the dialog closes; any result other than OK, including
            // closing the window, returns false.
            DialogResult dr = frmDYEdit.ShowDialog();
            if (dr == DialogResult.OK)
            {
                 return true;
            }
            else
            {
                return false;
            }
        }
    }
}
