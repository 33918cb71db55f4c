/*
 * Maintains three database-backed lists inside AutoCAD: product definitions, "DY" products and
 * positions. Each list sits in a read-only grid on its own tab and is filled by an Init…List
 * method. The Load event calls all three methods. Each add, import, confirmed edit or delete calls
 * the matching method again to reload its grid. The two import buttons read text from the active
 * drawing, filter and parse it, and insert only records whose name or position is not already
 * stored.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using DBModel;
using ProjectMan.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ProjectMan
{
    /// <summary>
    /// TopMost is set and the start position is manual, so the window stays above ordinary windows
    /// and opens at the location it is given rather than centred.
    /// </summary>
    public class FormProductLableSet : Form
    {
        private IContainer components;
        private TabControl tabControlSet;
        private TabPage tabPageProductSet;
        private TabPage tabPageCodeSet;
        private SplitContainer splitContainerProductSet;
        private ToolStrip toolStripProductDefine;
        private ToolStripButton tsbNewProduct;
        private ToolStripButton tsbEditProduct;
        private ToolStripButton tsbDelProduct;
        private DataGridView dgvProductDefine;
        private ToolStripButton tsbImport;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn ItemNM;
        private DataGridViewTextBoxColumn MaterialNM;
        private DataGridViewTextBoxColumn SurfaceNM;
        private DataGridViewTextBoxColumn Thickness;
        private TabPage tabPagePosition;
        private SplitContainer splitContainerPosition;
        private ToolStrip tsbImportPosition;
        private ToolStripButton tsbNewPosition;
        private ToolStripButton toolStripEditPosition;
        private ToolStripButton tsbPositionImport;
        private ToolStripButton tsbDelPosition;
        private DataGridView dgvProductPosition;
        private DataGridViewTextBoxColumn PositionID;
        private DataGridViewTextBoxColumn Position;
        private TabPage tabPageDYProductSet;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem edit;
        private ToolStripMenuItem delete;
        private DataGridView dgLicense;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn ItemID;
        private DataGridViewTextBoxColumn ItemCD;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn FormulaID;
        private DataGridViewTextBoxColumn formula;
        private DataGridViewTextBoxColumn FormulaNM;
        private DataGridViewTextBoxColumn LineTypeCD;
        private DataGridViewTextBoxColumn LineTypeNM;
        private DataGridViewTextBoxColumn PictureFileID;
        private DataGridViewTextBoxColumn DwgFileID;
        private DataGridViewTextBoxColumn UOM;
        private DataGridViewTextBoxColumn ParamsDisplay;
        private DataGridViewTextBoxColumn Params;
        private DataGridViewTextBoxColumn isSide;
        private GroupBox groupBox2;
        private SplitContainer splitContainer2;
        private PictureBox pictureDY;
        private MenuStrip menuStripDYList;
        private ToolStripMenuItem add;
        private DataGridView dgProductDY;
        private DataGridViewTextBoxColumn DYID;
        private DataGridViewTextBoxColumn ProductName;

        public FormProductLableSet()
        {
            this.InitializeComponent();
        }

        private void tsbNewProduct_Click(object sender, EventArgs e)
        {
            // The form is shown modeless, so this handler cannot reload the grid afterwards. The
            // new form receives this instance, whose InitProductList is public.
            new FormProductDefine(this).Show();
        }

        private void tsbImport_Click(object sender, EventArgs e)
        {
            // Reads from whichever drawing is active at the moment the button is clicked.
            Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // Start code "TEXT" matches only single-line text entities. That is why every selected
            // id can be cast to DBText below.
            TypedValue[] filterValues = new TypedValue[] { new TypedValue((int)DxfCode.Start, "TEXT") };
            SelectionFilter filter = new SelectionFilter(filterValues);
            // SelectAll scans the whole drawing without prompting. If nothing matches, the status
            // is not OK and textByTK stays empty, so the method only reloads the grid.
            PromptSelectionResult selection = editor.SelectAll(filter);
            List<string> textByTK = new List<string>();
            if (selection.Status == PromptStatus.OK)
            {
                foreach (ObjectId id in selection.Value.GetObjectIds())
                {
                    // Each entity is opened read-only and closed as soon as its string has been
                    // read.
                    DBText text = (DBText)id.Open(OpenMode.ForRead);
                    string textString = text.TextString;
                    text.Close();
                    // Repeated strings are collapsed, and the order in which each first appears is
                    // kept.
                    if (!textByTK.Contains(textString))
                    {
                        textByTK.Add(textString);
                    }
                }
            }
            List<ProductDefine> productsDefine = new List<ProductDefine>();
            foreach (string productText in textByTK)
            {
                // The trimmed name is used for the duplicate check and as ProductName.
                // PasteProductInfo parses the untrimmed original text and fills material, surface
                // and thickness through ref.
                string productName = StringUtils.TrimProductInfo(productText);
                ProductDefine productDefine = new ProductDefine();
                if (!productDefine.ExistProductName(productName))
                {
                    // -1 marks "not parsed". Only a positive result is copied to the record, so
                    // otherwise the record keeps its own default.
                    int thickness = -1;
                    string materialText = string.Empty;
                    string surfaceName = string.Empty;
                    StringUtils.PasteProductInfo(productText, ref materialText, ref surfaceName, ref thickness);
                    // Matching is by substring: the first material whose MaterialNM contains the
                    // parsed text wins. For example, parsed text that is part of two names picks
                    // whichever comes first in MatList.
                    v_bas_material material = ProductBaseDataUtil.MatList.Find(delegate (v_bas_material p)
                    {
                        return p.MaterialNM.Contains(materialText);
                    });
                    // With no material match, the text is dropped entirely and no record is
                    // created.
                    if (material != null)
                    {
                        productDefine.ProductName = productName;
                        productDefine.MaterialCD = material.MaterialCD;
                        productDefine.MaterialNM = material.MaterialNM;
                        // Surface needs an exact name match. If none is found, the surface fields
                        // stay unset, but the product is still saved.
                        v_bas_surface surface = ProductBaseDataUtil.SurfaceList.Find(delegate (v_bas_surface p)
                        {
                            return p.SurfaceNM == surfaceName;
                        });
                        if (surface != null)
                        {
                            productDefine.SurfaceCD = surface.SurfaceCD;
                            productDefine.SurfaceNM = surface.SurfaceNM;
                        }
                        // Every imported product gets the same default item when one exists.
                        v_bas_item_stone defaultItem = ProductBaseDataUtil.GetDefaultItem();
                        if (defaultItem != null)
                        {
                            productDefine.ItemCD = defaultItem.ItemCD;
                            productDefine.ItemNM = defaultItem.ItemNM;
                        }
                        if (thickness > 0)
                        {
                            productDefine.Thickness = thickness;
                        }
                        productsDefine.Add(productDefine);
                        // Saved at once, so a later text with the same name is skipped as known.
                        productDefine.Add();
                    }
                }
            }
            // The grid is reloaded once, after all texts have been processed.
            this.InitProductList();
        }

        public void InitProductList()
        {
            try
            {
                // The grid is only ever bound to a DataTable here, so the cast holds. On any error
                // during loading the grid keeps whatever state it reached and the error is shown.
                DataTable tableSource = (DataTable)this.dgvProductDefine.DataSource;
                if (tableSource != null)
                {
                    // Existing rows are cleared before the new table is bound. With
                    // AutoGenerateColumns off, only the designer columns show, matched by
                    // DataPropertyName: ID (hidden), ProductName, ItemNM, MaterialNM, SurfaceNM
                    // and Thickness.
                    tableSource.Rows.Clear();
                    this.dgvProductDefine.DataSource = tableSource;
                }
                this.dgvProductDefine.AutoGenerateColumns = false;
                ProductDefine define = new ProductDefine();
                string strWhere = "";
                // An empty filter string is passed, and the first table of the returned set
                // becomes the grid's source.
                this.dgvProductDefine.DataSource = define.GetList(strWhere).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same clear-and-rebind pattern as InitProductList, for the DY grid. Its two columns bind
        /// ID (hidden, named DYID) and ProductName.
        /// </summary>
        public void InitProductDYList()
        {
            try
            {
                DataTable tableSource = (DataTable)this.dgProductDY.DataSource;
                if (tableSource != null)
                {
                    tableSource.Rows.Clear();
                    this.dgProductDY.DataSource = tableSource;
                }
                this.dgProductDY.AutoGenerateColumns = false;
                ProductDY dy = new ProductDY();
                string strWhere = "";
                this.dgProductDY.DataSource = dy.GetList(strWhere).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern for positions. The hidden PositionID column binds the ID field that edit
        /// and delete read back.
        /// </summary>
        public void InitProductPositionList()
        {
            try
            {
                DataTable tableSource = (DataTable)this.dgvProductPosition.DataSource;
                if (tableSource != null)
                {
                    tableSource.Rows.Clear();
                    this.dgvProductPosition.DataSource = tableSource;
                }
                this.dgvProductPosition.AutoGenerateColumns = false;
                DBModel.ProductPosition position = new DBModel.ProductPosition();
                string strWhere = "";
                this.dgvProductPosition.DataSource = position.GetList(strWhere).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void FormProductLableSet_Load(object sender, EventArgs e)
        {
            // Each Init method catches its own errors, so if one list fails to load, the next
            // still loads.
            this.InitProductList();
            this.InitProductDYList();
            this.InitProductPositionList();
        }

        private void tsbDelProduct_Click(object sender, EventArgs e)
        {
            // Deleting needs at least one selected row and an OK on the confirmation box. The
            // hidden ID of each selected row is parsed and deleted one at a time, then the grid
            // reloads once.
            if (this.dgvProductDefine.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确定要删除选择的项", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    ProductDefine define = new ProductDefine();
                    foreach (DataGridViewRow row in this.dgvProductDefine.SelectedRows)
                    {
                        // The ID column is invisible but still holds the bound value, so the cell
                        // can be read by its column name.
                        define.Delete(int.Parse(row.Cells["ID"].Value.ToString()));
                    }
                    this.InitProductList();
                }
            }
            else
            {
                MessageBox.Show("请先选择要删除的项", "提示");
            }
        }

        private void tsbPositionImport_Click(object sender, EventArgs e)
        {
            // Position texts come from CADCLR.TKUtilCLR.GetTextByTK, not from the direct TEXT
            // selection used for products.
            foreach (string str in CADCLR.TKUtilCLR.GetTextByTK())
            {
                string strProductPosition = str;
                // A new ProductPosition is made for each string, because Add is called on the
                // instance whose Position was set.
                DBModel.ProductPosition productPosition = new DBModel.ProductPosition();
                // Only texts that do not contain "编号前" are considered.
                if (strProductPosition.IndexOf("编号前") < 0)
                {
                    // Drawing-type words are stripped before the keyword test. For example,
                    // "客厅平面图" becomes "客厅", which contains "厅", so it is stored unless it already
                    // exists.
                    strProductPosition = strProductPosition.Replace("加工图", "");
                    strProductPosition = strProductPosition.Replace("展开图", "");
                    strProductPosition = strProductPosition.Replace("立面图", "");
                    strProductPosition = strProductPosition.Replace("平面图", "");
                    strProductPosition = strProductPosition.Replace("排板图", "");
                    strProductPosition = strProductPosition.Replace("索引图", "");
                    // After stripping, the text is stored only if it is not already stored as a
                    // position and still contains one of the room or surface keywords (wall,
                    // floor, entrance, door, elevation, window, bathroom, kitchen, bedroom,
                    // washroom, clothes, hall, stair). Texts like "主卧" pass through "卧".
                    if (!productPosition.ExistPosition(strProductPosition) && (strProductPosition.IndexOf("墙") >= 0 || strProductPosition.IndexOf("地面") >= 0 || strProductPosition.IndexOf("玄关") >= 0 || strProductPosition.IndexOf("门") >= 0 || strProductPosition.IndexOf("立面") >= 0 || strProductPosition.IndexOf("窗") >= 0 || strProductPosition.IndexOf("卫") >= 0 || strProductPosition.IndexOf("厨") >= 0 || strProductPosition.IndexOf("卧") >= 0 || strProductPosition.IndexOf("洗手") >= 0 || strProductPosition.IndexOf("衣") >= 0 || strProductPosition.IndexOf("厅") >= 0 || strProductPosition.IndexOf("梯") >= 0))
                    {
                        // Records are added one by one. The grid is refreshed only after the loop
                        // finishes.
                        productPosition.Position = strProductPosition;
                        productPosition.Add();
                    }
                }
            }
            this.InitProductPositionList();
        }

        private void tsbDelPosition_Click(object sender, EventArgs e)
        {
            if (this.dgvProductPosition.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("确定要删除选择的项", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    DBModel.ProductPosition position = new DBModel.ProductPosition();
                    foreach (DataGridViewRow row in this.dgvProductPosition.SelectedRows)
                    {
                        // The cell is looked up by the column name PositionID, which is bound to
                        // the ID field.
                        position.Delete(int.Parse(row.Cells["PositionID"].Value.ToString()));
                    }
                    this.InitProductPositionList();
                }
            }
            else
            {
                MessageBox.Show("请先选择要删除的项", "提示");
            }
        }

        private void tsbEditProduct_Click(object sender, EventArgs e)
        {
            if (this.dgvProductDefine.SelectedRows.Count > 0)
            {
                // Only the first selected row is edited, even when several are selected. Edit
                // loads that record before ShowDialog, and the grid reloads only if the dialog
                // returns OK.
                int productDefineId = int.Parse(this.dgvProductDefine.SelectedRows[0].Cells["ID"].Value.ToString());
                FormProductDefine define = new FormProductDefine(this);
                define.Edit(productDefineId);
                if (define.ShowDialog() == DialogResult.OK)
                {
                    this.InitProductList();
                }
            }
            else
            {
                MessageBox.Show("请先选择产品", "提示");
            }
        }

        private void toolStripEditPosition_Click(object sender, EventArgs e)
        {
            if (this.dgvProductPosition.SelectedRows.Count > 0)
            {
                // Unlike product editing, this form opens modeless, so this handler does not
                // refresh the position grid.
                int iEditPositionID = int.Parse(this.dgvProductPosition.SelectedRows[0].Cells["PositionID"].Value.ToString());
                FormProductPosition position = new FormProductPosition(this);
                position.Edit(iEditPositionID);
                position.Show();
            }
            else
            {
                MessageBox.Show("请先选择产品", "提示");
            }
        }

        private void tsbNewPosition_Click(object sender, EventArgs e)
        {
            // The form is shown modeless with this instance passed in, so no reload happens here.
            new FormProductPosition(this).Show();
        }

        private void tbNewDY_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ItemClicked fires for any item on menuStripDYList; the strip holds only the "add" item.
        /// The DY grid reloads only when the dialog reports OK.
        /// </summary>
        private void menuStripDYList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (this.OpenDYEditForm())
            {
                this.InitProductDYList();
            }
        }

        private bool OpenDYEditForm()
        {
            // The dialog is centred on its parent, kept out of the taskbar and given a tool-window
            // border.
            FormDYInfo info = new FormDYInfo
            {
                StartPosition = FormStartPosition.CenterParent,
                ShowInTaskbar = false,
                FormBorderStyle = FormBorderStyle.FixedToolWindow
            };
            // Only DialogResult.OK counts as success. Cancel, or closing the window, returns false
            // and skips the reload.
            if (info.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tabs: standard products, DY products, positions, and code settings, which
        /// gets no controls. On the product and position tabs, Panel1 of each split is fixed, so
        /// the toolbar keeps its height when the window is resized. Grid columns bind by
        /// DataPropertyName, and hidden ID columns carry the record keys. The click handlers and
        /// the Load handler are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormProductLableSet));
            this.tabControlSet = new System.Windows.Forms.TabControl();
            this.tabPageProductSet = new System.Windows.Forms.TabPage();
            this.splitContainerProductSet = new System.Windows.Forms.SplitContainer();
            this.toolStripProductDefine = new System.Windows.Forms.ToolStrip();
            this.tsbNewProduct = new System.Windows.Forms.ToolStripButton();
            this.tsbEditProduct = new System.Windows.Forms.ToolStripButton();
            this.tsbImport = new System.Windows.Forms.ToolStripButton();
            this.tsbDelProduct = new System.Windows.Forms.ToolStripButton();
            this.dgvProductDefine = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaterialNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SurfaceNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Thickness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageDYProductSet = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.edit = new System.Windows.Forms.ToolStripMenuItem();
            this.delete = new System.Windows.Forms.ToolStripMenuItem();
            this.dgLicense = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulaID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulaNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineTypeCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineTypeNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PictureFileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DwgFileID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParamsDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Params = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgProductDY = new System.Windows.Forms.DataGridView();
            this.DYID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureDY = new System.Windows.Forms.PictureBox();
            this.menuStripDYList = new System.Windows.Forms.MenuStrip();
            this.add = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPagePosition = new System.Windows.Forms.TabPage();
            this.splitContainerPosition = new System.Windows.Forms.SplitContainer();
            this.tsbImportPosition = new System.Windows.Forms.ToolStrip();
            this.tsbNewPosition = new System.Windows.Forms.ToolStripButton();
            this.toolStripEditPosition = new System.Windows.Forms.ToolStripButton();
            this.tsbPositionImport = new System.Windows.Forms.ToolStripButton();
            this.tsbDelPosition = new System.Windows.Forms.ToolStripButton();
            this.dgvProductPosition = new System.Windows.Forms.DataGridView();
            this.PositionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageCodeSet = new System.Windows.Forms.TabPage();
            this.tabControlSet.SuspendLayout();
            this.tabPageProductSet.SuspendLayout();
            this.splitContainerProductSet.Panel1.SuspendLayout();
            this.splitContainerProductSet.Panel2.SuspendLayout();
            this.splitContainerProductSet.SuspendLayout();
            this.toolStripProductDefine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductDefine)).BeginInit();
            this.tabPageDYProductSet.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLicense)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProductDY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDY)).BeginInit();
            this.menuStripDYList.SuspendLayout();
            this.tabPagePosition.SuspendLayout();
            this.splitContainerPosition.Panel1.SuspendLayout();
            this.splitContainerPosition.Panel2.SuspendLayout();
            this.splitContainerPosition.SuspendLayout();
            this.tsbImportPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductPosition)).BeginInit();
            base.SuspendLayout();
            this.tabControlSet.Controls.Add(this.tabPageProductSet);
            this.tabControlSet.Controls.Add(this.tabPageDYProductSet);
            this.tabControlSet.Controls.Add(this.tabPagePosition);
            this.tabControlSet.Controls.Add(this.tabPageCodeSet);
            this.tabControlSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSet.Location = new System.Drawing.Point(0, 0);
            this.tabControlSet.Name = "tabControlSet";
            this.tabControlSet.SelectedIndex = 0;
            this.tabControlSet.Size = new System.Drawing.Size(0x254, 0x145);
            this.tabControlSet.TabIndex = 0;
            this.tabPageProductSet.Controls.Add(this.splitContainerProductSet);
            this.tabPageProductSet.Location = new System.Drawing.Point(4, 0x16);
            this.tabPageProductSet.Name = "tabPageProductSet";
            this.tabPageProductSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProductSet.Size = new System.Drawing.Size(0x24c, 0x127);
            this.tabPageProductSet.TabIndex = 0;
            this.tabPageProductSet.Text = "标准产品";
            this.tabPageProductSet.UseVisualStyleBackColor = true;
            this.splitContainerProductSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerProductSet.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerProductSet.Location = new System.Drawing.Point(3, 3);
            this.splitContainerProductSet.Name = "splitContainerProductSet";
            this.splitContainerProductSet.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerProductSet.Panel1.Controls.Add(this.toolStripProductDefine);
            this.splitContainerProductSet.Panel2.Controls.Add(this.dgvProductDefine);
            this.splitContainerProductSet.Size = new System.Drawing.Size(0x246, 0x115);
            this.splitContainerProductSet.SplitterDistance = 0x29;
            this.splitContainerProductSet.TabIndex = 0;
            this.toolStripProductDefine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbNewProduct, this.tsbEditProduct, this.tsbImport, this.tsbDelProduct });
            this.toolStripProductDefine.Location = new System.Drawing.Point(0, 0);
            this.toolStripProductDefine.Name = "toolStripProductDefine";
            this.toolStripProductDefine.Size = new System.Drawing.Size(0x246, 0x29);
            this.toolStripProductDefine.TabIndex = 2;
            this.toolStripProductDefine.Text = "产品定义工具栏";
            this.tsbNewProduct.AutoSize = false;
            this.tsbNewProduct.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbNewProduct.Image = (System.Drawing.Image)resources.GetObject("tsbNewProduct.Image");
            this.tsbNewProduct.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbNewProduct.ImageTransparentColor = Color.Magenta;
            this.tsbNewProduct.Name = "tsbNewProduct";
            this.tsbNewProduct.Size = new System.Drawing.Size(0x52, 0x26);
            this.tsbNewProduct.Text = "新建产品";
            this.tsbNewProduct.Click += new System.EventHandler(this.tsbNewProduct_Click);
            this.tsbEditProduct.AutoSize = false;
            this.tsbEditProduct.Image = (System.Drawing.Image)resources.GetObject("tsbEditProduct.Image");
            this.tsbEditProduct.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbEditProduct.ImageTransparentColor = Color.Magenta;
            this.tsbEditProduct.Name = "tsbEditProduct";
            this.tsbEditProduct.Size = new System.Drawing.Size(0x52, 0x26);
            this.tsbEditProduct.Text = "编辑";
            this.tsbEditProduct.Click += new System.EventHandler(this.tsbEditProduct_Click);
            this.tsbImport.Image = (System.Drawing.Image)resources.GetObject("tsbImport.Image");
            this.tsbImport.ImageTransparentColor = Color.Magenta;
            this.tsbImport.Name = "tsbImport";
            this.tsbImport.Size = new System.Drawing.Size(0x4c, 0x26);
            this.tsbImport.Text = "自动识别";
            this.tsbImport.Click += new System.EventHandler(this.tsbImport_Click);
            this.tsbDelProduct.Image = (System.Drawing.Image)resources.GetObject("tsbDelProduct.Image");
            this.tsbDelProduct.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDelProduct.ImageTransparentColor = Color.Magenta;
            this.tsbDelProduct.Name = "tsbDelProduct";
            this.tsbDelProduct.Size = new System.Drawing.Size(0x43, 0x26);
            this.tsbDelProduct.Text = "删除";
            this.tsbDelProduct.Click += new System.EventHandler(this.tsbDelProduct_Click);
            this.dgvProductDefine.AllowUserToAddRows = false;
            this.dgvProductDefine.AllowUserToDeleteRows = false;
            this.dgvProductDefine.AllowUserToResizeRows = false;
            this.dgvProductDefine.BackgroundColor = Color.White;
            this.dgvProductDefine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductDefine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ID, this.Column5, this.ItemNM, this.MaterialNM, this.SurfaceNM, this.Thickness });
            this.dgvProductDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductDefine.Location = new System.Drawing.Point(0, 0);
            this.dgvProductDefine.Name = "dgvProductDefine";
            this.dgvProductDefine.ReadOnly = true;
            this.dgvProductDefine.RowHeadersVisible = false;
            this.dgvProductDefine.RowTemplate.Height = 0x17;
            this.dgvProductDefine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductDefine.Size = new System.Drawing.Size(0x246, 0xf8);
            this.dgvProductDefine.TabIndex = 0;
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.DataPropertyName = "ProductName";
            this.Column5.HeaderText = "产品名称";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.ItemNM.DataPropertyName = "ItemNM";
            this.ItemNM.HeaderText = "产品";
            this.ItemNM.Name = "ItemNM";
            this.ItemNM.ReadOnly = true;
            this.ItemNM.Width = 120;
            this.MaterialNM.DataPropertyName = "MaterialNM";
            this.MaterialNM.HeaderText = "材料";
            this.MaterialNM.Name = "MaterialNM";
            this.MaterialNM.ReadOnly = true;
            this.MaterialNM.Width = 120;
            this.SurfaceNM.DataPropertyName = "SurfaceNM";
            this.SurfaceNM.HeaderText = "表面";
            this.SurfaceNM.Name = "SurfaceNM";
            this.SurfaceNM.ReadOnly = true;
            this.Thickness.DataPropertyName = "Thickness";
            this.Thickness.HeaderText = "厚度";
            this.Thickness.Name = "Thickness";
            this.Thickness.ReadOnly = true;
            this.Thickness.Width = 60;
            this.tabPageDYProductSet.Controls.Add(this.splitContainer1);
            this.tabPageDYProductSet.Location = new System.Drawing.Point(4, 0x16);
            this.tabPageDYProductSet.Name = "tabPageDYProductSet";
            this.tabPageDYProductSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDYProductSet.Size = new System.Drawing.Size(0x24c, 0x127);
            this.tabPageDYProductSet.TabIndex = 3;
            this.tabPageDYProductSet.Text = "大样产品";
            this.tabPageDYProductSet.UseVisualStyleBackColor = true;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(0x246, 0x115);
            this.splitContainer1.SplitterDistance = 0x1a1;
            this.splitContainer1.TabIndex = 4;
            this.groupBox1.Controls.Add(this.menuStrip1);
            this.groupBox1.Controls.Add(this.dgLicense);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x1a1, 0x115);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "大样产品明细";
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.edit, this.delete });
            this.menuStrip1.Location = new System.Drawing.Point(3, 0x11);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(0x19b, 0x19);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.edit.Image = ProjectMan.Properties.Resources.edit;
            this.edit.Name = "edit";
            this.edit.Size = new System.Drawing.Size(0x3c, 0x15);
            this.edit.Text = "编辑";
            this.delete.Image = ProjectMan.Properties.Resources.del;
            this.delete.Name = "delete";
            this.delete.Size = new System.Drawing.Size(0x3c, 0x15);
            this.delete.Text = "删除";
            this.dgLicense.AllowUserToAddRows = false;
            this.dgLicense.AllowUserToDeleteRows = false;
            this.dgLicense.AllowUserToResizeRows = false;
            this.dgLicense.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLicense.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.ItemID, this.ItemCD, this.dataGridViewTextBoxColumn2, this.FormulaID, this.formula, this.FormulaNM, this.LineTypeCD, this.LineTypeNM, this.PictureFileID, this.DwgFileID, this.UOM, this.ParamsDisplay, this.Params, this.isSide });
            this.dgLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLicense.Location = new System.Drawing.Point(3, 0x11);
            this.dgLicense.Name = "dgLicense";
            this.dgLicense.ReadOnly = true;
            this.dgLicense.RowHeadersVisible = false;
            this.dgLicense.RowTemplate.Height = 0x17;
            this.dgLicense.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLicense.Size = new System.Drawing.Size(0x19b, 0x111);
            this.dgLicense.TabIndex = 1;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.ItemID.DataPropertyName = "ItemID";
            this.ItemID.HeaderText = "ItemID";
            this.ItemID.Name = "ItemID";
            this.ItemID.ReadOnly = true;
            this.ItemID.Visible = false;
            this.ItemCD.DataPropertyName = "ItemCD";
            this.ItemCD.HeaderText = "ItemCD";
            this.ItemCD.Name = "ItemCD";
            this.ItemCD.ReadOnly = true;
            this.ItemCD.Visible = false;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ItemNM";
            this.dataGridViewTextBoxColumn2.HeaderText = "工艺名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.FormulaID.DataPropertyName = "FormulaID";
            this.FormulaID.HeaderText = "FormulaID";
            this.FormulaID.Name = "FormulaID";
            this.FormulaID.ReadOnly = true;
            this.FormulaID.Visible = false;
            this.formula.DataPropertyName = "formula";
            this.formula.HeaderText = "formula";
            this.formula.Name = "formula";
            this.formula.ReadOnly = true;
            this.formula.Visible = false;
            this.FormulaNM.DataPropertyName = "FormulaNM";
            this.FormulaNM.HeaderText = "FormulaNM";
            this.FormulaNM.Name = "FormulaNM";
            this.FormulaNM.ReadOnly = true;
            this.FormulaNM.Visible = false;
            this.LineTypeCD.DataPropertyName = "LineTypeCD";
            this.LineTypeCD.HeaderText = "LineTypeCD";
            this.LineTypeCD.Name = "LineTypeCD";
            this.LineTypeCD.ReadOnly = true;
            this.LineTypeCD.Visible = false;
            this.LineTypeNM.DataPropertyName = "LineTypeNM";
            this.LineTypeNM.HeaderText = "线型名称";
            this.LineTypeNM.Name = "LineTypeNM";
            this.LineTypeNM.ReadOnly = true;
            this.PictureFileID.DataPropertyName = "PictureFileID";
            this.PictureFileID.HeaderText = "PictureFileID";
            this.PictureFileID.Name = "PictureFileID";
            this.PictureFileID.ReadOnly = true;
            this.PictureFileID.Visible = false;
            this.DwgFileID.DataPropertyName = "DwgFileID";
            this.DwgFileID.HeaderText = "DwgFileID";
            this.DwgFileID.Name = "DwgFileID";
            this.DwgFileID.ReadOnly = true;
            this.DwgFileID.Visible = false;
            this.UOM.DataPropertyName = "UOM";
            this.UOM.HeaderText = "单位";
            this.UOM.Name = "UOM";
            this.UOM.ReadOnly = true;
            this.UOM.Width = 60;
            this.ParamsDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ParamsDisplay.DataPropertyName = "ParamsDisplay";
            this.ParamsDisplay.HeaderText = "参数";
            this.ParamsDisplay.Name = "ParamsDisplay";
            this.ParamsDisplay.ReadOnly = true;
            this.Params.HeaderText = "Params";
            this.Params.Name = "Params";
            this.Params.ReadOnly = true;
            this.Params.Visible = false;
            this.isSide.DataPropertyName = "isSide";
            this.isSide.HeaderText = "isSide";
            this.isSide.Name = "isSide";
            this.isSide.ReadOnly = true;
            this.isSide.Visible = false;
            this.groupBox2.Controls.Add(this.splitContainer2);
            this.groupBox2.Controls.Add(this.menuStripDYList);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(0xa1, 0x115);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "大样列表";
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 0x2a);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.dgProductDY);
            this.splitContainer2.Panel2.Controls.Add(this.pictureDY);
            this.splitContainer2.Size = new System.Drawing.Size(0x9b, 0xf8);
            this.splitContainer2.SplitterDistance = 0xa7;
            this.splitContainer2.TabIndex = 3;
            this.dgProductDY.AllowUserToAddRows = false;
            this.dgProductDY.AllowUserToDeleteRows = false;
            this.dgProductDY.AllowUserToResizeRows = false;
            this.dgProductDY.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgProductDY.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProductDY.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.DYID, this.ProductName });
            this.dgProductDY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProductDY.Location = new System.Drawing.Point(0, 0);
            this.dgProductDY.Name = "dgProductDY";
            this.dgProductDY.ReadOnly = true;
            this.dgProductDY.RowHeadersVisible = false;
            this.dgProductDY.RowTemplate.Height = 0x17;
            this.dgProductDY.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgProductDY.Size = new System.Drawing.Size(0x9b, 0xa7);
            this.dgProductDY.TabIndex = 1;
            this.DYID.DataPropertyName = "ID";
            this.DYID.HeaderText = "ID";
            this.DYID.Name = "DYID";
            this.DYID.ReadOnly = true;
            this.DYID.Visible = false;
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "大样名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.pictureDY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureDY.Location = new System.Drawing.Point(0, 0);
            this.pictureDY.Name = "pictureDY";
            this.pictureDY.Size = new System.Drawing.Size(0x9b, 0x4d);
            this.pictureDY.TabIndex = 0;
            this.pictureDY.TabStop = false;
            this.menuStripDYList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.add });
            this.menuStripDYList.Location = new System.Drawing.Point(3, 0x11);
            this.menuStripDYList.Name = "menuStripDYList";
            this.menuStripDYList.Size = new System.Drawing.Size(0x9b, 0x19);
            this.menuStripDYList.TabIndex = 1;
            this.menuStripDYList.Text = "menuStrip2";
            this.menuStripDYList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStripDYList_ItemClicked);
            this.add.Image = ProjectMan.Properties.Resources.add;
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(0x3c, 0x15);
            this.add.Text = "添加";
            this.tabPagePosition.Controls.Add(this.splitContainerPosition);
            this.tabPagePosition.Location = new System.Drawing.Point(4, 0x16);
            this.tabPagePosition.Name = "tabPagePosition";
            this.tabPagePosition.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePosition.Size = new System.Drawing.Size(0x24c, 0x127);
            this.tabPagePosition.TabIndex = 2;
            this.tabPagePosition.Text = "定义部位";
            this.tabPagePosition.UseVisualStyleBackColor = true;
            this.splitContainerPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPosition.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerPosition.Location = new System.Drawing.Point(3, 3);
            this.splitContainerPosition.Name = "splitContainerPosition";
            this.splitContainerPosition.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerPosition.Panel1.Controls.Add(this.tsbImportPosition);
            this.splitContainerPosition.Panel2.Controls.Add(this.dgvProductPosition);
            this.splitContainerPosition.Size = new System.Drawing.Size(0x246, 0x115);
            this.splitContainerPosition.SplitterDistance = 0x29;
            this.splitContainerPosition.TabIndex = 0;
            this.tsbImportPosition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbNewPosition, this.toolStripEditPosition, this.tsbPositionImport, this.tsbDelPosition });
            this.tsbImportPosition.Location = new System.Drawing.Point(0, 0);
            this.tsbImportPosition.Name = "tsbImportPosition";
            this.tsbImportPosition.Size = new System.Drawing.Size(0x246, 0x29);
            this.tsbImportPosition.TabIndex = 3;
            this.tsbImportPosition.Text = "产品定义工具栏";
            this.tsbNewPosition.AutoSize = false;
            this.tsbNewPosition.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.tsbNewPosition.Image = (System.Drawing.Image)resources.GetObject("tsbNewPosition.Image");
            this.tsbNewPosition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbNewPosition.ImageTransparentColor = Color.Magenta;
            this.tsbNewPosition.Name = "tsbNewPosition";
            this.tsbNewPosition.Size = new System.Drawing.Size(0x52, 0x26);
            this.tsbNewPosition.Text = "新建";
            this.tsbNewPosition.Click += new System.EventHandler(this.tsbNewPosition_Click);
            this.toolStripEditPosition.AutoSize = false;
            this.toolStripEditPosition.Image = (System.Drawing.Image)resources.GetObject("toolStripEditPosition.Image");
            this.toolStripEditPosition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripEditPosition.ImageTransparentColor = Color.Magenta;
            this.toolStripEditPosition.Name = "toolStripEditPosition";
            this.toolStripEditPosition.Size = new System.Drawing.Size(0x52, 0x26);
            this.toolStripEditPosition.Text = "编辑";
            this.toolStripEditPosition.Click += new System.EventHandler(this.toolStripEditPosition_Click);
            this.tsbPositionImport.Image = (System.Drawing.Image)resources.GetObject("tsbPositionImport.Image");
            this.tsbPositionImport.ImageTransparentColor = Color.Magenta;
            this.tsbPositionImport.Name = "tsbPositionImport";
            this.tsbPositionImport.Size = new System.Drawing.Size(0x4c, 0x26);
            this.tsbPositionImport.Text = "自动识别";
            this.tsbPositionImport.Click += new System.EventHandler(this.tsbPositionImport_Click);
            this.tsbDelPosition.Image = (System.Drawing.Image)resources.GetObject("tsbDelPosition.Image");
            this.tsbDelPosition.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDelPosition.ImageTransparentColor = Color.Magenta;
            this.tsbDelPosition.Name = "tsbDelPosition";
            this.tsbDelPosition.Size = new System.Drawing.Size(0x43, 0x26);
            this.tsbDelPosition.Text = "删除";
            this.tsbDelPosition.Click += new System.EventHandler(this.tsbDelPosition_Click);
            this.dgvProductPosition.AllowUserToAddRows = false;
            this.dgvProductPosition.AllowUserToDeleteRows = false;
            this.dgvProductPosition.AllowUserToResizeRows = false;
            this.dgvProductPosition.BackgroundColor = Color.White;
            this.dgvProductPosition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductPosition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.PositionID, this.Position });
            this.dgvProductPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProductPosition.Location = new System.Drawing.Point(0, 0);
            this.dgvProductPosition.Name = "dgvProductPosition";
            this.dgvProductPosition.ReadOnly = true;
            this.dgvProductPosition.RowHeadersVisible = false;
            this.dgvProductPosition.RowTemplate.Height = 0x17;
            this.dgvProductPosition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductPosition.Size = new System.Drawing.Size(0x246, 0xf8);
            this.dgvProductPosition.TabIndex = 1;
            this.PositionID.DataPropertyName = "ID";
            this.PositionID.HeaderText = "ID";
            this.PositionID.Name = "PositionID";
            this.PositionID.ReadOnly = true;
            this.PositionID.Visible = false;
            this.Position.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Position.DataPropertyName = "Position";
            this.Position.HeaderText = "部位";
            this.Position.Name = "Position";
            this.Position.ReadOnly = true;
            this.tabPageCodeSet.Location = new System.Drawing.Point(4, 0x16);
            this.tabPageCodeSet.Name = "tabPageCodeSet";
            this.tabPageCodeSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCodeSet.Size = new System.Drawing.Size(0x24c, 0x127);
            this.tabPageCodeSet.TabIndex = 1;
            this.tabPageCodeSet.Text = "编码设置";
            this.tabPageCodeSet.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x254, 0x145);
            base.Controls.Add(this.tabControlSet);
            base.Name = "FormProductLableSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "编号设置";
            base.TopMost = true;
            base.Load += new System.EventHandler(this.FormProductLableSet_Load);
            this.tabControlSet.ResumeLayout(false);
            this.tabPageProductSet.ResumeLayout(false);
            this.splitContainerProductSet.Panel1.ResumeLayout(false);
            this.splitContainerProductSet.Panel1.PerformLayout();
            this.splitContainerProductSet.Panel2.ResumeLayout(false);
            this.splitContainerProductSet.ResumeLayout(false);
            this.toolStripProductDefine.ResumeLayout(false);
            this.toolStripProductDefine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductDefine)).EndInit();
            this.tabPageDYProductSet.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLicense)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProductDY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDY)).EndInit();
            this.menuStripDYList.ResumeLayout(false);
            this.menuStripDYList.PerformLayout();
            this.tabPagePosition.ResumeLayout(false);
            this.splitContainerPosition.Panel1.ResumeLayout(false);
            this.splitContainerPosition.Panel1.PerformLayout();
            this.splitContainerPosition.Panel2.ResumeLayout(false);
            this.splitContainerPosition.ResumeLayout(false);
            this.tsbImportPosition.ResumeLayout(false);
            this.tsbImportPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductPosition)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
