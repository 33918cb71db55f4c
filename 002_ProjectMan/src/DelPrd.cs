using System.Windows.Forms;

namespace ProjectMan
{
    /// <summary>
    /// Asks to confirm deleting the selected order. 确定 returns OK, 取消 returns Cancel; the caller
    /// reads DelPrdFile to know whether the order's drawing goes too.
    /// </summary>
    public partial class DelPrd : Form
    {
        public DelPrd()
        {
            InitializeComponent();
        }

        public bool DelPrdFile
        {
            get { return chkDelPrdFile.Checked; }
        }
    }
}
