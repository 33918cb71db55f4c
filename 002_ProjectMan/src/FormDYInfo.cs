/*
 * Lets the user enter a name and, if it is not blank after trimming, adds it as a new ProductDY
 * record. Cancel closes the dialog through the DialogResult set in the designer.
 */
using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 大样产品: OK stores the entered name and ends the dialog with OK.
    /// </summary>
    public partial class FormDYInfo : Form
    {
        public FormDYInfo()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string productName = tbProductName.Text.Trim();
            // Input made only of spaces trims to nothing, so it is rejected and the dialog stays
            // open.
            if (productName == "")
            {
                MessageBox.Show("请输入大样名称", "提示");
                return;
            }
            ProductDY dy = new ProductDY();
            dy.ProductName = productName;
            dy.Add();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
