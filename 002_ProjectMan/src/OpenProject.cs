/*
 * Shows every project record in a grid; OK copies the selected row into ProjectControl's
 * current-project fields.
 */
using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 打开工程: lists the local projects; OK makes the chosen one the current project.
    /// </summary>
    public partial class OpenProject : Form
    {
        public OpenProject()
        {
            InitializeComponent();
            dgvProjectList.AutoGenerateColumns = false;
            // With AutoGenerateColumns off, only the three designer columns are filled, matched by
            // DataPropertyName. ProjectPath is hidden but still read on OK.
            dgvProjectList.DataSource = new sal_project().GetList("").Tables[0];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row can be selected.
            if (dgvProjectList.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择工程", "提示");
                return;
            }
            DataGridViewRow row = dgvProjectList.SelectedRows[0];
            // Convert.ToString turns a DBNull cell into an empty string.
            ProjectControl.CurProjectName = Convert.ToString(row.Cells["ProjectNM"].Value);
            ProjectControl.CurProjectCode = Convert.ToString(row.Cells["ProjectCode"].Value);
            ProjectControl.CurProjectPath = Convert.ToString(row.Cells["ProjectPath"].Value);
            ProjectControl.UpdateFrame();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
