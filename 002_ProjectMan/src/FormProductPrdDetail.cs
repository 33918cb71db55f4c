/*
 * On load, binds the first table returned by ProductPrdDetail.GetList to the grid. The designer
 * defines no columns, so they are generated from that table.
 */
using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 生产单明细: the rows of t_ProductPrdDetail, read-only.
    /// </summary>
    public partial class FormProductPrdDetail : Form
    {
        public FormProductPrdDetail()
        {
            InitializeComponent();
        }

        private void FormProductPrdDetail_Load(object sender, EventArgs e)
        {
            dgvDetail.DataSource = new ProductPrdDetail().GetList("", "").Tables[0];
        }
    }
}
