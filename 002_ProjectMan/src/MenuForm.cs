using System;
using System.Windows.Forms;

namespace ProjectMan
{
    /// <summary>
    /// 产品命令: one button per command of the ProductCmd group. Each button's Tag holds the
    /// command name it sends.
    /// </summary>
    public partial class MenuForm : Form
    {
        public MenuForm()
        {
            InitializeComponent();
        }

        private void btnCommand_Click(object sender, EventArgs e)
        {
            Common.SendCMD(((Button)sender).Tag + " ");
        }
    }
}
