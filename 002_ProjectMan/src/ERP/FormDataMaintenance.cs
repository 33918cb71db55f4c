using System;
using System.Windows.Forms;

namespace ProjectMan.ERP
{
    /// <summary>
    /// 基础数据: the base data lists loaded at sign-in, read-only. A list not loaded shows empty.
    /// </summary>
    public partial class FormDataMaintenance : Form
    {
        public FormDataMaintenance()
        {
            InitializeComponent();
        }

        private void FormDataMaintenance_Load(object sender, EventArgs e)
        {
            dgvMaterial.DataSource = ProductBaseDataUtil.MatList;
            dgvSurface.DataSource = ProductBaseDataUtil.SurfaceList;
            dgvItem.DataSource = ProductBaseDataUtil.ItemStoneList;
            dgvWorkProc.DataSource = ProductBaseDataUtil.WorkProcList;
            dgvLineType.DataSource = ProductBaseDataUtil.linetypeList;
        }
    }
}
