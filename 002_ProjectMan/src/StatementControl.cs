using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 结算: the order detail rows (t_ProductPrdDetail) that the statement is made of.
    /// </summary>
    public partial class StatementControl : UserControl
    {
        public StatementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the rows each time the tab is shown.
        /// </summary>
        private void StatementControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                dgvList.AutoGenerateColumns = false;
                dgvList.DataSource = new ProductPrdDetail().GetList("", "").Tables[0];
            }
        }
    }
}
