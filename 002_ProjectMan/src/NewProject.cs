/*
 * Creates a project record and its folder, then makes that project the current one in
 * ProjectControl. A blank name stops the dialog before anything is written. On success it returns
 * DialogResult.OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 新建工程: adds a local project, with its folder under the base folder that
    /// ProductBaseDataUtil.InitBaseData uses, and makes it the current project.
    /// </summary>
    public partial class NewProject : Form
    {
        public NewProject()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = tbProjectName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("请输入工程名称", "提示");
                return;
            }
            sal_project project = new sal_project();
            project.ProjectNM = name;
            project.ProjectCode = tbProjectCode.Text.Trim();
            // The project name becomes the folder name under a fixed base path.
            project.ProjectPath = Path.Combine("D:\\项目文件", name);
            // If the folder already exists, this does nothing and no error is raised.
            Directory.CreateDirectory(project.ProjectPath);
            project.Add();

            // The static current-project fields are set before UpdateFrame is called.
            ProjectControl.CurProjectName = project.ProjectNM;
            ProjectControl.CurProjectCode = project.ProjectCode;
            ProjectControl.CurProjectPath = project.ProjectPath;
            ProjectControl.UpdateFrame();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
