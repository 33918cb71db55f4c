/*
 * On load, fills the item, material and surface combo boxes from ProductBaseDataUtil and, if Edit
 * set an id, loads that ProductDefine into the controls. Save builds a fresh ProductDefine from
 * the controls, then adds it or updates it depending on mEditID.
 */
using System;
using System.Windows.Forms;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 产品定义: new (shown modeless, closes after saving) or, after Edit(id), edit (a dialog that
    /// ends OK after saving). Saving refreshes the owner's product list.
    /// </summary>
    public partial class FormProductDefine : Form
    {
        /// <summary>
        /// The list form whose InitProductList is called after each save.
        /// </summary>
        private FormProductLableSet mOwner;
        /// <summary>
        /// -1 while defining a new product.
        /// </summary>
        private int mEditID = -1;

        public FormProductDefine(FormProductLableSet owner)
        {
            InitializeComponent();
            mOwner = owner;
        }

        /// <summary>
        /// This only stores the id, so call it before the form is shown: the Load handler is what
        /// reads mEditID and fills the fields.
        /// </summary>
        public void Edit(int id)
        {
            mEditID = id;
        }

        private void FormProductDefine_Load(object sender, EventArgs e)
        {
            ProductBaseDataUtil.BindItemCombox(cmbItem);
            ProductBaseDataUtil.BindMatCombox(cmbMaterial);
            ProductBaseDataUtil.BindSurfaceCombox(cmbSurface);
            if (mEditID >= 0)
            {
                ProductDefine define = new ProductDefine();
                define.GetModel(mEditID);
                tbProductName.Text = define.ProductName;
                // FindStringExact returns -1 when no entry has that exact text, which leaves the
                // combo box with no selection.
                cmbItem.SelectedIndex = cmbItem.FindStringExact(define.ItemNM);
                cmbMaterial.SelectedIndex = cmbMaterial.FindStringExact(define.MaterialNM);
                cmbSurface.SelectedIndex = cmbSurface.FindStringExact(define.SurfaceNM);
                // The NumericUpDown range is 0 to 1000 from the designer, and setting a stored
                // thickness outside it throws ArgumentOutOfRangeException.
                nudThickness.Value = define.Thickness;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string productName = tbProductName.Text.Trim();
            if (productName == "")
            {
                MessageBox.Show("请输入产品名称", "提示");
                return;
            }
            ProductDefine define = new ProductDefine();
            // Only new products are checked for a duplicate name, so an edit may take a name
            // already used by another product.
            if (mEditID < 0 && define.ExistProductName(productName))
            {
                MessageBox.Show("产品名称已存在", "提示");
                return;
            }
            define.ID = mEditID;
            define.ProductName = productName;
            // A combo box with no selection leaves its code and name fields at ProductDefine's
            // defaults.
            v_bas_item_stone item = cmbItem.SelectedItem as v_bas_item_stone;
            if (item != null)
            {
                define.ItemCD = item.ItemCD;
                define.ItemNM = item.ItemNM;
            }
            v_bas_material material = cmbMaterial.SelectedItem as v_bas_material;
            if (material != null)
            {
                define.MaterialCD = material.MaterialCD;
                define.MaterialNM = material.MaterialNM;
            }
            v_bas_surface surface = cmbSurface.SelectedItem as v_bas_surface;
            if (surface != null)
            {
                define.SurfaceCD = surface.SurfaceCD;
                define.SurfaceNM = surface.SurfaceNM;
            }
            // The cast drops any fraction, but with the default DecimalPlaces of 0 the value is
            // already whole, for example 20 becomes 20.
            define.Thickness = (int)nudThickness.Value;
            if (mEditID < 0)
            {
                define.Add();
            }
            else
            {
                define.Update();
            }
            mOwner.InitProductList();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// btnCancel also carries DialogResult.Cancel, which ends a modal dialog, and Close covers
        /// the modeless case.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
