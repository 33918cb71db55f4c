using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 工程管理: the palette tab that lists the local projects (t_Project). Choosing one makes it the
    /// current project, whose orders the 任务单 tab lists.
    /// </summary>
    public partial class ProjectControl : UserControl
    {
        public static string CurProjectName;

        public static string CurProjectCode;

        public static string CurProjectPath;

        public ProjectControl()
        {
            InitializeComponent();
            InitProjectList();
        }

        /// <summary>
        /// Refreshes the palette's project list and order list. Either tab may not be loaded yet.
        /// </summary>
        public static void UpdateFrame()
        {
            if (ProjectManPaletteSet.gProjectControl != null)
            {
                ProjectManPaletteSet.gProjectControl.InitProjectList();
            }
            if (ProjectManPaletteSet.gPrdControl != null)
            {
                ProjectManPaletteSet.gPrdControl.InitPrdList();
            }
        }

        /// <summary>
        /// Reloads the local projects; the current project's row becomes the grid's current row.
        /// </summary>
        public void InitProjectList()
        {
            dgvProjectList.AutoGenerateColumns = false;
            dgvProjectList.DataSource = new sal_project().GetList("").Tables[0];
            foreach (DataGridViewRow row in dgvProjectList.Rows)
            {
                if (Convert.ToString(row.Cells["ProjectCode"].Value) == CurProjectCode)
                {
                    dgvProjectList.CurrentCell = row.Cells["ProjectNM"];
                }
            }
        }

        private void dgvProjectList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a click on the column header.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow row = dgvProjectList.Rows[e.RowIndex];
                CurProjectName = Convert.ToString(row.Cells["ProjectNM"].Value);
                CurProjectCode = Convert.ToString(row.Cells["ProjectCode"].Value);
                CurProjectPath = Convert.ToString(row.Cells["ProjectPath"].Value);
                if (ProjectManPaletteSet.gPrdControl != null)
                {
                    ProjectManPaletteSet.gPrdControl.InitPrdList();
                }
            }
        }
    }
}
