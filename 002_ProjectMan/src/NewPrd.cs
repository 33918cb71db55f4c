using System;
using System.IO;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 新建任务单 (and, after EditPrd, 修改任务单). A new order belongs to the current project, and its
    /// drawing is &lt;project&gt;\生产单图纸\&lt;PrdName&gt;.dwg, which the caller opens on OK.
    /// </summary>
    public partial class NewPrd : Form
    {
        public string PrdDwgPath;

        /// <summary>
        /// The order being edited; 0 while creating a new one.
        /// </summary>
        private int mID = 0;

        public NewPrd()
        {
            InitializeComponent();
        }

        public void EditPrd(string prdName, string prdCode, int id)
        {
            mID = id;
            tbPrdName.Text = prdName;
            tbPrdCode.Text = prdCode;
            this.Text = "修改任务单";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = tbPrdName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("请输入任务单名称", "提示");
                return;
            }
            ProductPrd productPrd = new ProductPrd();
            productPrd.PrdName = name;
            productPrd.PrdCode = tbPrdCode.Text.Trim();
            productPrd.ProjectCode = ProjectControl.CurProjectCode;
            if (mID > 0)
            {
                productPrd.ID = mID;
                productPrd.Update();
            }
            else
            {
                string prdPath = Path.Combine(ProjectControl.CurProjectPath, "生产单图纸");
                Directory.CreateDirectory(prdPath);
                PrdDwgPath = Path.Combine(prdPath, name + ".dwg");
                productPrd.Add();
                ProjectControl.UpdateFrame();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
