using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 报价: the CAD routing rows (t_CADRouting), the items, quantities and formulas that make up the quote.
    /// </summary>
    public partial class QuoteControl : UserControl
    {
        public QuoteControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the rows each time the tab is shown.
        /// </summary>
        private void QuoteControl_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                dgvList.AutoGenerateColumns = false;
                dgvList.DataSource = new CADRouting().GetList("").Tables[0];
            }
        }
    }
}
