/*
 * A one-field editor for ProductPosition. Edit loads an existing row straight into the text box,
 * and Save adds a row when mEditID is -1 or updates it otherwise, then refreshes the owner's
 * position list.
 */
using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 部位定义: new, or after Edit(id) the stored position. Saving refreshes the owner's position
    /// list and closes the window.
    /// </summary>
    public partial class FormProductPosition : Form
    {
        private FormProductLableSet mOwner;
        /// <summary>
        /// -1 while defining a new position.
        /// </summary>
        private int mEditID = -1;

        public FormProductPosition(FormProductLableSet owner)
        {
            InitializeComponent();
            mOwner = owner;
        }

        /// <summary>
        /// This runs after InitializeComponent, so tbPosition already exists and can take the
        /// stored text at once.
        /// </summary>
        public void Edit(int id)
        {
            mEditID = id;
            ProductPosition position = new ProductPosition();
            position.GetModel(id);
            tbPosition.Text = position.Position;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string text = tbPosition.Text.Trim();
            if (text == "")
            {
                MessageBox.Show("请输入部位", "提示");
                return;
            }
            ProductPosition position = new ProductPosition();
            // ID stays -1 for a new position, and that value selects Add below.
            position.ID = mEditID;
            position.Position = text;
            if (mEditID < 0)
            {
                position.Add();
            }
            else
            {
                position.Update();
            }
            mOwner.InitProductPositionList();
            this.Close();
        }

        /// <summary>
        /// Cancel has no DialogResult and the form has no CancelButton, so Esc does nothing and
        /// only this handler closes the window.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
