using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 配置工序: the work procs of the signed-in base data on the left, those in the local
    /// t_WorkProc table (read by JGD and Report) on the right.
    /// </summary>
    public partial class FormConfigWorkproc : Form
    {
        public FormConfigWorkproc()
        {
            InitializeComponent();
        }

        private void FormConfigWorkproc_Load(object sender, EventArgs e)
        {
            lbBaseWorkProc.DataSource = ProductBaseDataUtil.WorkProcList;
            lbBaseWorkProc.DisplayMember = "WorkProcNM";
            InitLocalWorkProc();
        }

        private void InitLocalWorkProc()
        {
            lbLocalWorkProc.DataSource = new WorkProc().GetModelList("");
            lbLocalWorkProc.DisplayMember = "WorkProcNM";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            WorkProc workProc = lbBaseWorkProc.SelectedItem as WorkProc;
            if (workProc != null && !new WorkProc().Exists(workProc.WorkProcID))
            {
                workProc.Add();
                InitLocalWorkProc();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            WorkProc workProc = lbLocalWorkProc.SelectedItem as WorkProc;
            if (workProc != null)
            {
                workProc.Delete(workProc.WorkProcID);
                InitLocalWorkProc();
            }
        }
    }
}
