/*
 * Maps rows of the SQLite table t_ProductPrdDetail onto a serializable object and keeps the data
 * access for that table in the same class. Each instance is both a record and a gateway. The int
 * constructor and GetModel fill the instance's own properties from the row with a given
 * CADDetailID. Add and Update write those properties back, and AddList inserts a list of other
 * instances. Every statement is built as text, takes its values from named SQLiteParameter
 * objects, and runs through the static DbHelperSQLite helper. Neither load path reads the Code* or
 * PickBox* columns back.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Collections;
using System.Collections.Generic;

namespace DBModel
{
	/// <summary>
    /// 产品PRD明细表
	/// </summary>
	[Serializable]
	public class ProductPrdDetail
	{
		/// <summary>
		/// Key of the row. The load paths fill it and Update uses it in its where clause. Add and
		/// AddList leave it out of the column list, so an inserted row gets its key from the table
		/// rather than from this field.
		/// </summary>
		private int _caddetailid;
		/// <summary>
		/// Nullable so that a column that is NULL in the table leaves the property null after
		/// loading, instead of turning it into 0.
		/// </summary>
		private int? _CADItemID;
		private int? _PCADItemID;
		/// <summary>
		/// Like the other int? fields, this stays null unless a load path finds non-empty text in
		/// the column and int.Parse accepts it.
		/// </summary>
		private int? _cadid;
		private string _partno; 
		private string _drawingno; 
		private string _position; 
		private string _itemcd; 
		private string _itemnm; 
		private string _itemem; 
		private string _materialcd; 
		private string _materialnm; 
		private string _cmaterialnm; 
		private string _materialem; 
		private string _surfacecd; 
		private string _SurfaceNM; 
		/// <summary>
		/// The int constructor leaves a size null when its column text does not parse as a double.
		/// GetModel uses double.Parse instead and throws on such text.
		/// </summary>
		private double? _size1;
		private string _rsize1; 
		private double? _size2;
		private string _rsize2; 
		private double? _size3;
		private string _rsize3; 
		private double? _size4;
		private string _rsize4; 
		private string _model; 
		private string _citemcd; 
		/// <summary>
		/// Number and QtyType are parsed with int.Parse in both load paths, so a stored value whose
		/// text is not an integer throws FormatException.
		/// </summary>
		private int? _number;
		private double? _qty;
		private string _uom; 
		private double? _cadqty;
		/// <summary>
		/// Read and written as a plain int? here; this class gives no meaning to its values.
		/// </summary>
		private int? _qtytype;
		private string _packageno; 
		private string _checklines; 
		private string _issuit; 
		private string _issplice; 
		private string _procnote;
        /// <summary>
        /// The Code* and PickBox* fields are sent only by Add and AddList. Neither load path
        /// selects them and Update does not set them, so on a loaded instance these strings are
        /// null and the numbers are 0.
        /// </summary>
        private string _CodeAddPrefix;
        private string _CodePrefix;
        /// <summary>
        /// Held as a long, while both inserts bind it through a parameter declared DbType.Int32.
        /// </summary>
        private long _CodeIndex;
        private string _CodePostfix;
        private string _PickBoxNOPrefix;
        /// <summary>
        /// Non-nullable, so an instance that never had it set inserts 0 rather than NULL.
        /// </summary>
        private int _PickBoxNumber;
        private string _PickBoxNOPostfix;
		/// <summary>
		/// 构造函数
		/// </summary>
		public ProductPrdDetail()
		{
		}
		/// <summary>
		/// 外发明细流水号
		/// </summary>
		public int CADDetailID
		{
			set{ _caddetailid=value;}
			get{return _caddetailid;}
		}
		/// <summary>
		/// CAD图纸明细和项次对应索引
		/// </summary>
		public int? CADItemID
		{
			set{ _CADItemID=value;}
			get{return _CADItemID;}
		}
		/// <summary>
		/// 父行的包装CAD图纸明细和项次对应流水号
		/// </summary>
		public int? PCADItemID
		{
			set{ _PCADItemID=value;}
			get{return _PCADItemID;}
		}
		/// <summary>
		/// CAD图纸流水号
		/// </summary>
		public int? CADID
		{
			set{ _cadid=value;}
			get{return _cadid;}
		}
		/// <summary>
		/// 零件编号
		/// </summary>
		public string PartNO
		{
			set{ _partno=value;}
			get{return _partno;}
		}
        /// <summary>
		/// 图纸编号
		/// </summary>
		public string DrawingNO
		{
			set{ _drawingno=value;}
			get{return _drawingno;}
		}
		/// <summary>
		/// 视图位置
		/// </summary>
		public string Position
		{
			set{ _position=value;}
			get{return _position;}
		}
		/// <summary>
		/// 材料名称编号
		/// </summary>
		public string ItemCD
		{
			set{ _itemcd=value;}
			get{return _itemcd;}
		}
		/// <summary>
		/// 材料名称
		/// </summary>
		public string ItemNM
		{
			set{ _itemnm=value;}
			get{return _itemnm;}
		}
		/// <summary>
		/// 材料名称英文
		/// </summary>
		public string ItemEM
		{
			set{ _itemem=value;}
			get{return _itemem;}
		}
		/// <summary>
		/// 材质编号
		/// </summary>
		public string MaterialCD
		{
			set{ _materialcd=value;}
			get{return _materialcd;}
		}
		/// <summary>
		/// 材质
		/// </summary>
		public string MaterialNM
		{
			set{ _materialnm=value;}
			get{return _materialnm;}
		}
		/// <summary>
		/// 材质
		/// </summary>
		public string CMaterialNM
		{
			set{ _cmaterialnm=value;}
			get{return _cmaterialnm;}
		}
		/// <summary>
		/// 材质英文
		/// </summary>
		public string MaterialEM
		{
			set{ _materialem=value;}
			get{return _materialem;}
		}
		/// <summary>
		/// 表面处理编号
		/// </summary>
		public string SurfaceCD
		{
			set{ _surfacecd=value;}
			get{return _surfacecd;}
		}
		/// <summary>
		/// 表面处理
		/// </summary>
		public string SurfaceNM
		{
			set{ _SurfaceNM=value;}
			get{return _SurfaceNM;}
		}
		/// <summary>
		/// 尺寸1
		/// </summary>
		public double? Size1
		{
			set{ _size1=value;}
			get{return _size1;}
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string RSize1
		{
			set{ _rsize1=value;}
			get{return _rsize1;}
		}
		/// <summary>
		/// 尺寸2
		/// </summary>
		public double? Size2
		{
			set{ _size2=value;}
			get{return _size2;}
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string RSize2
		{
			set{ _rsize2=value;}
			get{return _rsize2;}
		}
		/// <summary>
		/// 尺寸3
		/// </summary>
		public double? Size3
		{
			set{ _size3=value;}
			get{return _size3;}
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string RSize3
		{
			set{ _rsize3=value;}
			get{return _rsize3;}
		}
		/// <summary>
		/// 尺寸4
		/// </summary>
		public double? Size4
		{
			set{ _size4=value;}
			get{return _size4;}
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string RSize4
		{
			set{ _rsize4=value;}
			get{return _rsize4;}
		}
		/// <summary>
		/// 型番
		/// </summary>
		public string Model
		{
			set{ _model=value;}
			get{return _model;}
		}
		/// <summary>
		/// 客户零件编号
		/// </summary>
		public string CItemCD
		{
			set{ _citemcd=value;}
			get{return _citemcd;}
		}
		/// <summary>
		/// 序号
		/// </summary>
		public int? Number
		{
			set{ _number=value;}
			get{return _number;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public double? Qty
		{
			set{ _qty=value;}
			get{return _qty;}
		}
		/// <summary>
		/// 数量单位
		/// </summary>
		public string UOM
		{
			set{ _uom=value;}
			get{return _uom;}
		}
        /// <summary>
		/// CAD图纸数量
		/// </summary>
		public double? CADQty
		{
			set{ _cadqty=value;}
			get{return _cadqty;}
		}
		/// <summary>
		/// 数量栏类型
		/// </summary>
		public int? QtyType
		{
			set{ _qtytype=value;}
			get{return _qtytype;}
		}
		/// <summary>
		/// 包装箱号
		/// </summary>
		public string PackageNO
		{
			set{ _packageno=value;}
			get{return _packageno;}
		}
		/// <summary>
		/// 检查线
		/// </summary>
		public string CheckLines
		{
			set{ _checklines=value;}
			get{return _checklines;}
		}
		/// <summary>
		/// 是否组装
		/// </summary>
		public string IsSuit
		{
			set{ _issuit=value;}
			get{return _issuit;}
		}
		/// <summary>
		/// 是否拼接件
		/// </summary>
		public string Issplice
		{
			set{ _issplice=value;}
			get{return _issplice;}
		}
		/// <summary>
		/// 工段说明
		/// </summary>
		public string ProcNote
		{
			set{ _procnote=value;}
			get{return _procnote;}
		}

        /// <summary>
        /// Plain property with no checks. The value reaches the table only through Add or AddList.
        /// </summary>
        public string CodeAddPrefix
        {
            get { return _CodeAddPrefix; }
            set { _CodeAddPrefix = value; }
        }

        public string CodePrefix
        {
            get { return _CodePrefix; }
            set { _CodePrefix = value; }
        }

        public long CodeIndex
        {
            get { return _CodeIndex; }
            set { _CodeIndex = value; }
        }

        public string CodePostfix
        {
            get { return _CodePostfix; }
            set { _CodePostfix = value; }
        }

        public string PickBoxNOPrefix
        {
            get { return _PickBoxNOPrefix; }
            set { _PickBoxNOPrefix = value; }
        }

        /// <summary>
        /// Defaults to 0 on a new instance, and that 0 is what Add and AddList insert unless the
        /// caller sets it.
        /// </summary>
        public int PickBoxNumber
        {
            get { return _PickBoxNumber; }
            set { _PickBoxNumber = value; }
        }

        public string PickBoxNOPostfix
        {
            get { return _PickBoxNOPostfix; }
            set { _PickBoxNOPostfix = value; }
        }

		/// <summary>
		/// 构造函数
		/// </summary>
		public ProductPrdDetail(int CADDetailID)
		{
            // Loads the row with the given key into this new instance. If no row matches, every
            // property keeps its default: null for strings and nullable numbers, 0 for the key,
            // CodeIndex and PickBoxNumber.
            StringBuilder strSql = new StringBuilder();
            // The names in this list must match the column names indexed below. If a name is read
            // below but missing here, the DataRow indexer throws ArgumentException.
            strSql.Append("select CADDetailID,CADItemID,PCADItemID,CADID,PartNO,DrawingNO,Position,ItemCD,ItemNM,ItemEM,MaterialCD,MaterialNM,CMaterialNM,MaterialEM,SurfaceCD,SurfaceNM,Size1,RSize1,Size2,RSize2,Size3,RSize3,Size4,RSize4,Model,CItemCD,Number,Qty,UOM,CADQty,QtyType,PackageNO,CheckLines,IsSuit,Issplice,ProcNote ");
            strSql.Append(" FROM [t_ProductPrdDetail] ");
            strSql.Append(" where CADDetailID=@CADDetailID ");
            // The parameter name must match the @CADDetailID placeholder in the text. The 4 is the
            // byte size of a 32-bit int.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADDetailID", DbType.Int32,4)			};
            parameters[0].Value = CADDetailID;

            // Only the first table of the returned DataSet is read. Within it only Rows[0] is
            // used, so if several rows shared a key the others would be ignored.
            DataSet ds = DbHelperSQLite.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL comes back as DBNull.Value, whose ToString() is the empty
                // string. The != "" test therefore skips it, so int.Parse only sees real text,
                // though text that is not an integer still throws FormatException.
                if (ds.Tables[0].Rows[0]["CADDetailID"] != null && ds.Tables[0].Rows[0]["CADDetailID"].ToString() != "")
                {
                    // The this. prefix is required because the parameter CADDetailID hides the
                    // property here. Without it the assignment would change the parameter and
                    // leave the property at 0.
                    this.CADDetailID = int.Parse(ds.Tables[0].Rows[0]["CADDetailID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CADItemID"] != null && ds.Tables[0].Rows[0]["CADItemID"].ToString() != "")
                {
                    CADItemID = int.Parse(ds.Tables[0].Rows[0]["CADItemID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PCADItemID"] != null && ds.Tables[0].Rows[0]["PCADItemID"].ToString() != "")
                {
                    PCADItemID = int.Parse(ds.Tables[0].Rows[0]["PCADItemID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CADID"] != null && ds.Tables[0].Rows[0]["CADID"].ToString() != "")
                {
                    CADID = int.Parse(ds.Tables[0].Rows[0]["CADID"].ToString());
                }
                // String columns are only tested against null, which a DataRow never returns. A
                // NULL in the table therefore becomes the empty string from DBNull.ToString(), not
                // null.
                if (ds.Tables[0].Rows[0]["PartNO"] != null)
                {
                    PartNO = ds.Tables[0].Rows[0]["PartNO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DrawingNO"] != null)
                {
                    DrawingNO = ds.Tables[0].Rows[0]["DrawingNO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Position"] != null)
                {
                    Position = ds.Tables[0].Rows[0]["Position"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ItemCD"] != null)
                {
                    ItemCD = ds.Tables[0].Rows[0]["ItemCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ItemNM"] != null)
                {
                    ItemNM = ds.Tables[0].Rows[0]["ItemNM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ItemEM"] != null)
                {
                    ItemEM = ds.Tables[0].Rows[0]["ItemEM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["MaterialCD"] != null)
                {
                    MaterialCD = ds.Tables[0].Rows[0]["MaterialCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["MaterialNM"] != null)
                {
                    MaterialNM = ds.Tables[0].Rows[0]["MaterialNM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CMaterialNM"] != null)
                {
                    CMaterialNM = ds.Tables[0].Rows[0]["CMaterialNM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["MaterialEM"] != null)
                {
                    MaterialEM = ds.Tables[0].Rows[0]["MaterialEM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SurfaceCD"] != null)
                {
                    SurfaceCD = ds.Tables[0].Rows[0]["SurfaceCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SurfaceNM"] != null)
                {
                    SurfaceNM = ds.Tables[0].Rows[0]["SurfaceNM"].ToString();
                }
                // Size columns go through TryParse. A NULL gives "", which fails to parse and
                // leaves Size1 null. A stored 12.5 comes back through ToString() and TryParse as
                // 12.5.
                if (ds.Tables[0].Rows[0]["Size1"] != null)
                {
                    double out1 = 0;
                    if (double.TryParse(ds.Tables[0].Rows[0]["Size1"].ToString(), out out1))
                    {
                        Size1 = out1;
                    }
                }
                // RSize1 to RSize4 are plain text columns copied as they are, so a NULL arrives
                // here as the empty string.
                if (ds.Tables[0].Rows[0]["RSize1"] != null)
                {
                    RSize1 = ds.Tables[0].Rows[0]["RSize1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Size2"] != null)
                {
                    double out1 = 0;
                    if (double.TryParse(ds.Tables[0].Rows[0]["Size2"].ToString(), out out1))
                    {
                        Size2 = out1;
                    }
                }
                if (ds.Tables[0].Rows[0]["RSize2"] != null)
                {
                    RSize2 = ds.Tables[0].Rows[0]["RSize2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Size3"] != null)
                {
                    double out1 = 0;
                    if (double.TryParse(ds.Tables[0].Rows[0]["Size3"].ToString(), out out1))
                    {
                        Size3 = out1;
                    }
                }
                if (ds.Tables[0].Rows[0]["RSize3"] != null)
                {
                    RSize3 = ds.Tables[0].Rows[0]["RSize3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Size4"] != null)
                {
                    double out1 = 0;
                    if (double.TryParse(ds.Tables[0].Rows[0]["Size4"].ToString(), out out1))
                    {
                        Size4 = out1;
                    }
                }
                if (ds.Tables[0].Rows[0]["RSize4"] != null)
                {
                    RSize4 = ds.Tables[0].Rows[0]["RSize4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Model"] != null)
                {
                    Model = ds.Tables[0].Rows[0]["Model"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CItemCD"] != null)
                {
                    CItemCD = ds.Tables[0].Rows[0]["CItemCD"].ToString();
                }
                // Unlike the sizes, Number uses int.Parse after the empty check, so a NULL leaves
                // it null but non-integer text throws FormatException.
                if (ds.Tables[0].Rows[0]["Number"] != null && ds.Tables[0].Rows[0]["Number"].ToString() != "")
                {
                    Number = int.Parse(ds.Tables[0].Rows[0]["Number"].ToString());
                }
                // Qty checks for empty text and then also uses TryParse, so both NULL and
                // unparsable text leave Qty null without an exception. CADQty below follows the
                // same pattern.
                if (ds.Tables[0].Rows[0]["Qty"] != null && ds.Tables[0].Rows[0]["Qty"].ToString() != "")
                {
                    double out1 = 0;
                    if (double.TryParse(ds.Tables[0].Rows[0]["Qty"].ToString(), out out1))
                    {
                        Qty = out1;
                    }
                }
                if (ds.Tables[0].Rows[0]["UOM"] != null)
                {
                    UOM = ds.Tables[0].Rows[0]["UOM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CADQty"] != null && ds.Tables[0].Rows[0]["CADQty"].ToString() != "")
                {
                    double out1 = 0;
                    if (double.TryParse(ds.Tables[0].Rows[0]["CADQty"].ToString(), out out1))
                    {
                        CADQty = out1;
                    }
                }
                // QtyType follows the same rule as Number: empty text is skipped, and any other
                // text must be an integer or int.Parse throws.
                if (ds.Tables[0].Rows[0]["QtyType"] != null && ds.Tables[0].Rows[0]["QtyType"].ToString() != "")
                {
                    QtyType = int.Parse(ds.Tables[0].Rows[0]["QtyType"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PackageNO"] != null)
                {
                    PackageNO = ds.Tables[0].Rows[0]["PackageNO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CheckLines"] != null)
                {
                    CheckLines = ds.Tables[0].Rows[0]["CheckLines"].ToString();
                }
                if (ds.Tables[0].Rows[0]["IsSuit"] != null)
                {
                    IsSuit = ds.Tables[0].Rows[0]["IsSuit"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Issplice"] != null)
                {
                    Issplice = ds.Tables[0].Rows[0]["Issplice"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ProcNote"] != null)
                {
                    ProcNote = ds.Tables[0].Rows[0]["ProcNote"].ToString();
                }
            }
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int CADDetailID)
		{
            // Counts the rows that carry this key and returns what DbHelperSQLite.Exists reports
            // for that query. The instance's properties are neither read nor changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [t_ProductPrdDetail]");
            strSql.Append(" where CADDetailID=@CADDetailID ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADDetailID", DbType.Int32,4)			};
            parameters[0].Value = CADDetailID;

            return DbHelperSQLite.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add()
		{
            // Inserts this instance's properties as a new row and returns the new rowid, or 0 when
            // the helper returns no value. CADDetailID is not sent.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [t_ProductPrdDetail](");
            // The columns here, the placeholders below and the parameter array must stay in step.
            // Adding a column means adding it in all three places, plus a Value assignment.
            strSql.Append("CADItemID,PCADItemID,CADID,PartNO,DrawingNO,Position,ItemCD,ItemNM,ItemEM,MaterialCD,MaterialNM,CMaterialNM,MaterialEM,SurfaceCD,SurfaceNM,Size1,RSize1,Size2,RSize2,Size3,RSize3,Size4,RSize4,Model,CItemCD,Number,Qty,UOM,CADQty,QtyType,PackageNO,CheckLines,IsSuit,Issplice,ProcNote,CodeAddPrefix,CodePrefix,CodeIndex,CodePostfix,PickBoxNOPrefix,PickBoxNumber,PickBoxNOPostfix)");
            strSql.Append(" values (");
            strSql.Append("@CADItemID,@PCADItemID,@CADID,@PartNO,@DrawingNO,@Position,@ItemCD,@ItemNM,@ItemEM,@MaterialCD,@MaterialNM,@CMaterialNM,@MaterialEM,@SurfaceCD,@SurfaceNM,@Size1,@RSize1,@Size2,@RSize2,@Size3,@RSize3,@Size4,@RSize4,@Model,@CItemCD,@Number,@Qty,@UOM,@CADQty,@QtyType,@PackageNO,@CheckLines,@IsSuit,@Issplice,@ProcNote,@CodeAddPrefix,@CodePrefix,@CodeIndex,@CodePostfix,@PickBoxNOPrefix,@PickBoxNumber,@PickBoxNOPostfix)");
            // Values are bound by parameter name, not by position. The array order only matters
            // for the index-based assignments that follow, where parameters[k] must be the
            // parameter whose name matches the property assigned to it.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADItemID", DbType.Int32,8),
					new SQLiteParameter("@PCADItemID", DbType.Int32,8),
					new SQLiteParameter("@CADID", DbType.Int32,8),
					new SQLiteParameter("@PartNO", DbType.String),
					new SQLiteParameter("@DrawingNO", DbType.String),
					new SQLiteParameter("@Position", DbType.String),
					new SQLiteParameter("@ItemCD", DbType.String),
					new SQLiteParameter("@ItemNM", DbType.String),
					new SQLiteParameter("@ItemEM", DbType.String),
					new SQLiteParameter("@MaterialCD", DbType.String),
					new SQLiteParameter("@MaterialNM", DbType.String),
					new SQLiteParameter("@CMaterialNM", DbType.String),
					new SQLiteParameter("@MaterialEM", DbType.String),
					new SQLiteParameter("@SurfaceCD", DbType.String),
					new SQLiteParameter("@SurfaceNM", DbType.String),
					new SQLiteParameter("@Size1", DbType.Double,8),
					new SQLiteParameter("@RSize1", DbType.String),
					new SQLiteParameter("@Size2", DbType.Double,8),
					new SQLiteParameter("@RSize2", DbType.String),
					new SQLiteParameter("@Size3", DbType.Double,8),
					new SQLiteParameter("@RSize3", DbType.String),
					new SQLiteParameter("@Size4", DbType.Double,8),
					new SQLiteParameter("@RSize4", DbType.String),
					new SQLiteParameter("@Model", DbType.String),
					new SQLiteParameter("@CItemCD", DbType.String),
					new SQLiteParameter("@Number", DbType.Int32,4),
					new SQLiteParameter("@Qty", DbType.Double,8),
					new SQLiteParameter("@UOM", DbType.String),
                    new SQLiteParameter("@CADQty", DbType.Double,8),
					new SQLiteParameter("@QtyType", DbType.Int32,4),
					new SQLiteParameter("@PackageNO", DbType.String),
					new SQLiteParameter("@CheckLines", DbType.String),
					new SQLiteParameter("@IsSuit", DbType.String),
					new SQLiteParameter("@Issplice", DbType.String),
					new SQLiteParameter("@ProcNote", DbType.String),
                    new SQLiteParameter("@CodeAddPrefix", DbType.String),
                    new SQLiteParameter("@CodePrefix", DbType.String),
                    new SQLiteParameter("@CodeIndex", DbType.Int32,4),
                    new SQLiteParameter("@CodePostfix", DbType.String),
                    new SQLiteParameter("@PickBoxNOPrefix", DbType.String),
                    new SQLiteParameter("@PickBoxNumber", DbType.Int32,4),
                    new SQLiteParameter("@PickBoxNOPostfix", DbType.String)};
            // Here index 0 is @CADItemID. AddList puts @CADItemID last, so the index positions of
            // the two methods cannot be copied between them.
            parameters[0].Value = CADItemID;
            parameters[1].Value = PCADItemID;
            parameters[2].Value = CADID;
            parameters[3].Value = PartNO;
            parameters[4].Value = DrawingNO;
            parameters[5].Value = Position;
            parameters[6].Value = ItemCD;
            parameters[7].Value = ItemNM;
            parameters[8].Value = ItemEM;
            parameters[9].Value = MaterialCD;
            parameters[10].Value = MaterialNM;
            parameters[11].Value = CMaterialNM;
            parameters[12].Value = MaterialEM;
            parameters[13].Value = SurfaceCD;
            parameters[14].Value = SurfaceNM;
            parameters[15].Value = Size1;
            parameters[16].Value = RSize1;
            parameters[17].Value = Size2;
            parameters[18].Value = RSize2;
            parameters[19].Value = Size3;
            parameters[20].Value = RSize3;
            parameters[21].Value = Size4;
            parameters[22].Value = RSize4;
            parameters[23].Value = Model;
            parameters[24].Value = CItemCD;
            parameters[25].Value = Number;
            parameters[26].Value = Qty;
            parameters[27].Value = UOM;
            parameters[28].Value = CADQty;
            parameters[29].Value = QtyType;
            parameters[30].Value = PackageNO;
            parameters[31].Value = CheckLines;
            parameters[32].Value = IsSuit;
            parameters[33].Value = Issplice;
            parameters[34].Value = ProcNote;
            parameters[35].Value = CodeAddPrefix;
            parameters[36].Value = CodePrefix;
            // CodeIndex is a long bound to a parameter declared Int32. The helper and provider
            // decide what happens to values outside the 32-bit range.
            parameters[37].Value = CodeIndex;
            parameters[38].Value = CodePostfix;
            parameters[39].Value = PickBoxNOPrefix;
            parameters[40].Value = PickBoxNumber;
            parameters[41].Value = PickBoxNOPostfix;
		
            // Appended after the insert so that the same command also returns the rowid SQLite
            // assigned to the new row. LAST_INSERT_ROWID is kept per connection, so this relies on
            // GetSingle running both statements on one connection.
            strSql.Append(";select LAST_INSERT_ROWID()");

			// A null result gives 0. Otherwise Convert.ToInt32 narrows the 64-bit rowid, so rowid
			// 57 returns 57 and a rowid above int.MaxValue throws OverflowException. The
			// instance's CADDetailID is not set from it.
			object obj= DbHelperSQLite.GetSingle(strSql.ToString(),parameters);		
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}

        /// <summary>
        /// Builds one insert per model and passes them together to DbHelperSQLite.ExecuteSqlTran.
        /// Values come from the listed models, not from this instance, and no new ids are returned.
        /// An empty list still calls the helper, with an empty table.
        /// </summary>
        public void AddList(List<ProductPrdDetail> modelList)
        {
            Hashtable ht = new Hashtable();
            foreach (ProductPrdDetail model in modelList)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [t_ProductPrdDetail](");
                // Same columns as Add, but with CADItemID moved to the end. The parameter indexes
                // below follow this order, so @CADItemID is at index 41.
                strSql.Append("PCADItemID,CADID,PartNO,DrawingNO,Position,ItemCD,ItemNM,ItemEM,MaterialCD,MaterialNM,CMaterialNM,MaterialEM,SurfaceCD,SurfaceNM,Size1,RSize1,Size2,RSize2,Size3,RSize3,Size4,RSize4,Model,CItemCD,Number,Qty,UOM,CADQty,QtyType,PackageNO,CheckLines,IsSuit,Issplice,ProcNote,CodeAddPrefix,CodePrefix,CodeIndex,CodePostfix,PickBoxNOPrefix,PickBoxNumber,PickBoxNOPostfix,CADItemID)");
                strSql.Append(" values (");
                strSql.Append("@PCADItemID,@CADID,@PartNO,@DrawingNO,@Position,@ItemCD,@ItemNM,@ItemEM,@MaterialCD,@MaterialNM,@CMaterialNM,@MaterialEM,@SurfaceCD,@SurfaceNM,@Size1,@RSize1,@Size2,@RSize2,@Size3,@RSize3,@Size4,@RSize4,@Model,@CItemCD,@Number,@Qty,@UOM,@CADQty,@QtyType,@PackageNO,@CheckLines,@IsSuit,@Issplice,@ProcNote,@CodeAddPrefix,@CodePrefix,@CodeIndex,@CodePostfix,@PickBoxNOPrefix,@PickBoxNumber,@PickBoxNOPostfix,@CADItemID)");
                // Built fresh for each model, because every statement in the table needs its own
                // parameter objects holding that model's values.
                SQLiteParameter[] parameters = {
					new SQLiteParameter("@PCADItemID", DbType.Int32,8),
					new SQLiteParameter("@CADID", DbType.Int32,8),
					new SQLiteParameter("@PartNO", DbType.String),
					new SQLiteParameter("@DrawingNO", DbType.String),
					new SQLiteParameter("@Position", DbType.String),
					new SQLiteParameter("@ItemCD", DbType.String),
					new SQLiteParameter("@ItemNM", DbType.String),
					new SQLiteParameter("@ItemEM", DbType.String),
					new SQLiteParameter("@MaterialCD", DbType.String),
					new SQLiteParameter("@MaterialNM", DbType.String),
					new SQLiteParameter("@CMaterialNM", DbType.String),
					new SQLiteParameter("@MaterialEM", DbType.String),
					new SQLiteParameter("@SurfaceCD", DbType.String),
					new SQLiteParameter("@SurfaceNM", DbType.String),
					new SQLiteParameter("@Size1", DbType.Double,8),
					new SQLiteParameter("@RSize1", DbType.String),
					new SQLiteParameter("@Size2", DbType.Double,8),
					new SQLiteParameter("@RSize2", DbType.String),
					new SQLiteParameter("@Size3", DbType.Double,8),
					new SQLiteParameter("@RSize3", DbType.String),
					new SQLiteParameter("@Size4", DbType.Double,8),
					new SQLiteParameter("@RSize4", DbType.String),
					new SQLiteParameter("@Model", DbType.String),
					new SQLiteParameter("@CItemCD", DbType.String),
					new SQLiteParameter("@Number", DbType.Int32,4),
					new SQLiteParameter("@Qty", DbType.Double,8),
					new SQLiteParameter("@UOM", DbType.String),
                    new SQLiteParameter("@CADQty", DbType.Double,8),
					new SQLiteParameter("@QtyType", DbType.Int32,4),
					new SQLiteParameter("@PackageNO", DbType.String),
					new SQLiteParameter("@CheckLines", DbType.String),
					new SQLiteParameter("@IsSuit", DbType.String),
					new SQLiteParameter("@Issplice", DbType.String),
					new SQLiteParameter("@ProcNote", DbType.String),
                    new SQLiteParameter("@CodeAddPrefix", DbType.String),
                    new SQLiteParameter("@CodePrefix", DbType.String),
                    new SQLiteParameter("@CodeIndex", DbType.Int32,4),
                    new SQLiteParameter("@CodePostfix", DbType.String),
                    new SQLiteParameter("@PickBoxNOPrefix", DbType.String),
                    new SQLiteParameter("@PickBoxNumber", DbType.Int32,4),
                    new SQLiteParameter("@PickBoxNOPostfix", DbType.String),
                    new SQLiteParameter("@CADItemID", DbType.Int32,8),
                    
};
                parameters[0].Value = model.PCADItemID;
                parameters[1].Value = model.CADID;
                parameters[2].Value = model.PartNO;
                parameters[3].Value = model.DrawingNO;
                parameters[4].Value = model.Position;
                parameters[5].Value = model.ItemCD;
                parameters[6].Value = model.ItemNM;
                parameters[7].Value = model.ItemEM;
                parameters[8].Value = model.MaterialCD;
                parameters[9].Value = model.MaterialNM;
                parameters[10].Value = model.CMaterialNM;
                parameters[11].Value = model.MaterialEM;
                parameters[12].Value = model.SurfaceCD;
                parameters[13].Value = model.SurfaceNM;
                parameters[14].Value = model.Size1;
                parameters[15].Value = model.RSize1;
                parameters[16].Value = model.Size2;
                parameters[17].Value = model.RSize2;
                parameters[18].Value = model.Size3;
                parameters[19].Value = model.RSize3;
                parameters[20].Value = model.Size4;
                parameters[21].Value = model.RSize4;
                parameters[22].Value = model.Model;
                parameters[23].Value = model.CItemCD;
                parameters[24].Value = model.Number;
                parameters[25].Value = model.Qty;
                parameters[26].Value = model.UOM;
                parameters[27].Value = model.CADQty;
                parameters[28].Value = model.QtyType;
                parameters[29].Value = model.PackageNO;
                parameters[30].Value = model.CheckLines;
                parameters[31].Value = model.IsSuit;
                parameters[32].Value = model.Issplice;
                parameters[33].Value = model.ProcNote;
                parameters[34].Value = model.CodeAddPrefix;
                parameters[35].Value = model.CodePrefix;
                parameters[36].Value = model.CodeIndex;
                parameters[37].Value = model.CodePostfix;
                parameters[38].Value = model.PickBoxNOPrefix;
                parameters[39].Value = model.PickBoxNumber;
                parameters[40].Value = model.PickBoxNOPostfix;
                parameters[41].Value = model.CADItemID;

                // Each key is a new StringBuilder, and StringBuilder does not override
                // Equals(object), so keys never collide even when the SQL text is identical. A
                // Hashtable does not keep insertion order, so the statements may be enumerated in
                // any order.
                ht.Add(strSql, parameters);
            }
            // Called once, after every statement has been collected. Whether the inserts commit
            // together depends on ExecuteSqlTran.
            DbHelperSQLite.ExecuteSqlTran(ht);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update()
		{
            // Writes this instance's properties over the row whose CADDetailID equals
            // this.CADDetailID. Returns true if at least one row was affected, and false if no row
            // has that key, for example 0 on an instance that was never loaded.
            StringBuilder strSql = new StringBuilder();
            // Sets every column the load paths read, except CADDetailID. The Code* and PickBox*
            // columns are not in the SET list, so they keep their stored values.
            strSql.Append("update [t_ProductPrdDetail] set ");
            strSql.Append("PCADItemID=@PCADItemID,");
            strSql.Append("CADID=@CADID,");
            strSql.Append("PartNO=@PartNO,");
            strSql.Append("DrawingNO=@DrawingNO,");
            strSql.Append("Position=@Position,");
            strSql.Append("ItemCD=@ItemCD,");
            strSql.Append("ItemNM=@ItemNM,");
            strSql.Append("ItemEM=@ItemEM,");
            strSql.Append("MaterialCD=@MaterialCD,");
            strSql.Append("CMaterialNM=@CMaterialNM,");
            strSql.Append("MaterialEM=@MaterialEM,");
            strSql.Append("SurfaceCD=@SurfaceCD,");
            strSql.Append("SurfaceNM=@SurfaceNM,");
            strSql.Append("Size1=@Size1,");
            strSql.Append("RSize1=@RSize1,");
            strSql.Append("Size2=@Size2,");
            strSql.Append("RSize2=@RSize2,");
            strSql.Append("Size3=@Size3,");
            strSql.Append("RSize3=@RSize3,");
            strSql.Append("Size4=@Size4,");
            strSql.Append("RSize4=@RSize4,");
            strSql.Append("Model=@Model,");
            strSql.Append("CItemCD=@CItemCD,");
            strSql.Append("Number=@Number,");
            strSql.Append("Qty=@Qty,");
            strSql.Append("UOM=@UOM,");
            strSql.Append("CADQty=@CADQty,");
            strSql.Append("QtyType=@QtyType,");
            strSql.Append("PackageNO=@PackageNO,");
            strSql.Append("CheckLines=@CheckLines,");
            strSql.Append("IsSuit=@IsSuit,");
            strSql.Append("Issplice=@Issplice,");
            strSql.Append("MaterialNM=@MaterialNM,");
            strSql.Append("ProcNote=@ProcNote,");
            strSql.Append("CADItemID=@CADItemID");
            // The key is matched in the where clause and is not among the assigned columns, so
            // Update never changes a row's key.
            strSql.Append(" where CADDetailID=@CADDetailID ");
            // The array order differs from the SET clause: MaterialNM, CADItemID, RSize3 and Size4
            // sit near the end. Because values are matched by name, that order does not matter,
            // but each parameters[k].Value must still go to the parameter of the same name.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@PCADItemID", DbType.Int32,8),
					new SQLiteParameter("@CADID", DbType.Int32,8),
					new SQLiteParameter("@PartNO", DbType.String),
					new SQLiteParameter("@DrawingNO", DbType.String),
					new SQLiteParameter("@Position", DbType.String),
					new SQLiteParameter("@ItemCD", DbType.String),
					new SQLiteParameter("@ItemNM", DbType.String),
					new SQLiteParameter("@ItemEM", DbType.String),
					new SQLiteParameter("@MaterialCD", DbType.String),
					new SQLiteParameter("@CMaterialNM", DbType.String),
					new SQLiteParameter("@MaterialEM", DbType.String),
					new SQLiteParameter("@SurfaceCD", DbType.String),
					new SQLiteParameter("@SurfaceNM", DbType.String),
					new SQLiteParameter("@Size1", DbType.Double,8),
					new SQLiteParameter("@RSize1", DbType.String),
					new SQLiteParameter("@Size2", DbType.Double,8),
					new SQLiteParameter("@RSize2", DbType.String),
					new SQLiteParameter("@Size3", DbType.Double,8),
					new SQLiteParameter("@RSize4", DbType.String),
					new SQLiteParameter("@Model", DbType.String),
					new SQLiteParameter("@CItemCD", DbType.String),
					new SQLiteParameter("@Number", DbType.Int32,4),
					new SQLiteParameter("@Qty", DbType.Double,8),
					new SQLiteParameter("@UOM", DbType.String),
                    new SQLiteParameter("@CADQty", DbType.Double,8),
					new SQLiteParameter("@QtyType", DbType.Int32,4),
					new SQLiteParameter("@PackageNO", DbType.String),
					new SQLiteParameter("@CheckLines", DbType.String),
					new SQLiteParameter("@IsSuit", DbType.String),
					new SQLiteParameter("@Issplice", DbType.String),
					new SQLiteParameter("@MaterialNM", DbType.String),
					new SQLiteParameter("@ProcNote", DbType.String),
                    new SQLiteParameter("@CADItemID", DbType.Int32,8),
					new SQLiteParameter("@RSize3", DbType.String),
					new SQLiteParameter("@Size4", DbType.Double,8),
					new SQLiteParameter("@CADDetailID", DbType.Int32,8)};
            parameters[0].Value = PCADItemID;
            parameters[1].Value = CADID;
            parameters[2].Value = PartNO;
            parameters[3].Value = DrawingNO;
            parameters[4].Value = Position;
            parameters[5].Value = ItemCD;
            parameters[6].Value = ItemNM;
            parameters[7].Value = ItemEM;
            parameters[8].Value = MaterialCD;
            parameters[9].Value = CMaterialNM;
            parameters[10].Value = MaterialEM;
            parameters[11].Value = SurfaceCD;
            parameters[12].Value = SurfaceNM;
            parameters[13].Value = Size1;
            parameters[14].Value = RSize1;
            parameters[15].Value = Size2;
            parameters[16].Value = RSize2;
            parameters[17].Value = Size3;
            // Index 18 is @RSize4 in this array, while RSize3 and Size4 are set at indexes 33 and
            // 34 below.
            parameters[18].Value = RSize4;
            parameters[19].Value = Model;
            parameters[20].Value = CItemCD;
            parameters[21].Value = Number;
            parameters[22].Value = Qty;
            parameters[23].Value = UOM;
            parameters[24].Value = CADQty;
            parameters[25].Value = QtyType;
            parameters[26].Value = PackageNO;
            parameters[27].Value = CheckLines;
            parameters[28].Value = IsSuit;
            parameters[29].Value = Issplice;
            parameters[30].Value = MaterialNM;
            parameters[31].Value = ProcNote;
            parameters[32].Value = CADItemID;
            parameters[33].Value = RSize3;
            parameters[34].Value = Size4;
            parameters[35].Value = CADDetailID;

			// ExecuteSql returns the number of affected rows, and any positive count is reported
			// as success.
			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int CADDetailID)
		{
			
			// Removes the row with this key and returns whether any row was deleted. The
			// instance's own properties are left unchanged.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from [t_ProductPrdDetail] ");
            strSql.Append(" where CADDetailID=@CADDetailID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADDetailID", DbType.Int32,4)			};
			parameters[0].Value = CADDetailID;


			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString(),parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// The statement has no where clause, so it removes every row in t_ProductPrdDetail. It
		/// returns true if the table held at least one row.
		/// </summary>
		public bool Delete(string ProjectNodeCD)
		{
			
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from [t_ProductPrdDetail] ");
			
			int rows=DbHelperSQLite.ExecuteSql(strSql.ToString());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public void  GetModel(int CADDetailID)
		{
			
            // Runs the same select as the int constructor but fills an existing instance. If no
            // row matches nothing changes, and the values already held remain.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CADDetailID,CADItemID,PCADItemID,CADID,PartNO,DrawingNO,Position,ItemCD,ItemNM,ItemEM,MaterialCD,MaterialNM,CMaterialNM,MaterialEM,SurfaceCD,SurfaceNM,Size1,RSize1,Size2,RSize2,Size3,RSize3,Size4,RSize4,Model,CItemCD,Number,Qty,UOM,CADQty,QtyType,PackageNO,CheckLines,IsSuit,Issplice,ProcNote ");
            strSql.Append(" FROM [t_ProductPrdDetail] ");
            strSql.Append(" where CADDetailID=@CADDetailID ");
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADDetailID", DbType.Int32,4)			};
			parameters[0].Value = CADDetailID;
			
			DataSet ds=DbHelperSQLite.Query(strSql.ToString(),parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The key and the other integer and string columns are read the same way as in the
                // constructor. Reusing an instance therefore overwrites strings, but leaves
                // earlier values in nullable numbers whose column is NULL.
                if (ds.Tables[0].Rows[0]["CADDetailID"] != null && ds.Tables[0].Rows[0]["CADDetailID"].ToString() != "")
                {
                    // The this. prefix is needed here too, because the parameter CADDetailID hides
                    // the property.
                    this.CADDetailID = int.Parse(ds.Tables[0].Rows[0]["CADDetailID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CADItemID"] != null && ds.Tables[0].Rows[0]["CADItemID"].ToString() != "")
                {
                    CADItemID = int.Parse(ds.Tables[0].Rows[0]["CADItemID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PCADItemID"] != null && ds.Tables[0].Rows[0]["PCADItemID"].ToString() != "")
                {
                    PCADItemID = int.Parse(ds.Tables[0].Rows[0]["PCADItemID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CADID"] != null && ds.Tables[0].Rows[0]["CADID"].ToString() != "")
                {
                    CADID = int.Parse(ds.Tables[0].Rows[0]["CADID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PartNO"] != null)
                {
                    PartNO = ds.Tables[0].Rows[0]["PartNO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DrawingNO"] != null)
                {
                    DrawingNO = ds.Tables[0].Rows[0]["DrawingNO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Position"] != null)
                {
                    Position = ds.Tables[0].Rows[0]["Position"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ItemCD"] != null)
                {
                    ItemCD = ds.Tables[0].Rows[0]["ItemCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ItemNM"] != null)
                {
                    ItemNM = ds.Tables[0].Rows[0]["ItemNM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ItemEM"] != null)
                {
                    ItemEM = ds.Tables[0].Rows[0]["ItemEM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["MaterialCD"] != null)
                {
                    MaterialCD = ds.Tables[0].Rows[0]["MaterialCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["MaterialNM"] != null)
                {
                    MaterialNM = ds.Tables[0].Rows[0]["MaterialNM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CMaterialNM"] != null)
                {
                    CMaterialNM = ds.Tables[0].Rows[0]["CMaterialNM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["MaterialEM"] != null)
                {
                    MaterialEM = ds.Tables[0].Rows[0]["MaterialEM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SurfaceCD"] != null)
                {
                    SurfaceCD = ds.Tables[0].Rows[0]["SurfaceCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SurfaceNM"] != null)
                {
                    SurfaceNM = ds.Tables[0].Rows[0]["SurfaceNM"].ToString();
                }
                // Unlike the constructor, the sizes here use double.Parse after the empty check. A
                // NULL is skipped, but text that is not a number throws FormatException instead of
                // leaving the size null.
                if (ds.Tables[0].Rows[0]["Size1"] != null && ds.Tables[0].Rows[0]["Size1"].ToString() != "")
                {
                    Size1 = double.Parse(ds.Tables[0].Rows[0]["Size1"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RSize1"] != null)
                {
                    RSize1 = ds.Tables[0].Rows[0]["RSize1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Size2"] != null && ds.Tables[0].Rows[0]["Size2"].ToString() != "")
                {
                    Size2 = double.Parse(ds.Tables[0].Rows[0]["Size2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RSize2"] != null)
                {
                    RSize2 = ds.Tables[0].Rows[0]["RSize2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Size3"] != null && ds.Tables[0].Rows[0]["Size3"].ToString() != "")
                {
                    Size3 = double.Parse(ds.Tables[0].Rows[0]["Size3"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RSize3"] != null)
                {
                    RSize3 = ds.Tables[0].Rows[0]["RSize3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Size4"] != null && ds.Tables[0].Rows[0]["Size4"].ToString() != "")
                {
                    Size4 = double.Parse(ds.Tables[0].Rows[0]["Size4"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RSize4"] != null)
                {
                    RSize4 = ds.Tables[0].Rows[0]["RSize4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Model"] != null)
                {
                    Model = ds.Tables[0].Rows[0]["Model"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CItemCD"] != null)
                {
                    CItemCD = ds.Tables[0].Rows[0]["CItemCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Number"] != null && ds.Tables[0].Rows[0]["Number"].ToString() != "")
                {
                    Number = int.Parse(ds.Tables[0].Rows[0]["Number"].ToString());
                }
                // Qty and CADQty also switch to double.Parse here, so the constructor and GetModel
                // behave differently on text that is not a number.
                if (ds.Tables[0].Rows[0]["Qty"] != null && ds.Tables[0].Rows[0]["Qty"].ToString() != "")
                {
                    Qty = double.Parse(ds.Tables[0].Rows[0]["Qty"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UOM"] != null)
                {
                    UOM = ds.Tables[0].Rows[0]["UOM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CADQty"] != null && ds.Tables[0].Rows[0]["CADQty"].ToString() != "")
                {
                    CADQty = double.Parse(ds.Tables[0].Rows[0]["CADQty"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QtyType"] != null && ds.Tables[0].Rows[0]["QtyType"].ToString() != "")
                {
                    QtyType = int.Parse(ds.Tables[0].Rows[0]["QtyType"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PackageNO"] != null)
                {
                    PackageNO = ds.Tables[0].Rows[0]["PackageNO"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CheckLines"] != null)
                {
                    CheckLines = ds.Tables[0].Rows[0]["CheckLines"].ToString();
                }
                if (ds.Tables[0].Rows[0]["IsSuit"] != null)
                {
                    IsSuit = ds.Tables[0].Rows[0]["IsSuit"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Issplice"] != null)
                {
                    Issplice = ds.Tables[0].Rows[0]["Issplice"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ProcNote"] != null)
                {
                    ProcNote = ds.Tables[0].Rows[0]["ProcNote"].ToString();
                }
            }
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere,string orderBy)
		{
            // Returns every column of the rows chosen by strWhere, sorted by orderBy. Both
            // arguments are inserted into the statement as raw SQL text, with no parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [t_ProductPrdDetail] ");
			// An empty or whitespace-only strWhere means no filter. For example (" ", "Number")
			// selects every row ordered by Number. A null argument throws NullReferenceException
			// at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // orderBy follows the same rule: blank text adds no order by clause, and the row order
            // is then whatever SQLite returns.
            if (orderBy.Trim() != "")
            {
                strSql.Append(" order by " + orderBy);
            }
			return DbHelperSQLite.Query(strSql.ToString());
		}

        /// <summary>
        /// Runs the caller's complete SQL text as given, with no parameters, and returns the
        /// DataSet produced by DbHelperSQLite.Query.
        /// </summary>
        public DataSet GetListBySQL(string strSQL)
        {
            return DbHelperSQLite.Query(strSQL);
        }
	}
}
