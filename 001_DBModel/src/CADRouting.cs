/*
 * Maps one row of the SQLite table t_CADRouting to an object and runs that table's single-row,
 * batch and list SQL through DbHelperSQLite. The int constructor and GetModel both read the row
 * with a given CADRoutingID into this instance's properties. Add and Update write the properties
 * back through parameterized statements, and AddList builds one insert per model in a list and
 * hands them all to DbHelperSQLite.ExecuteSqlTran in one call. The same fifteen data columns
 * appear in the select, insert and update texts, their parameter arrays and both row-reading
 * blocks, so a column change has to be made in each of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SQLite;

namespace DBModel
{
    /// <summary>
    /// 实体类t_CADRouting 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CADRouting
    {
        /// <summary>
        /// Leaves every property at its default: null for the nullable ones, and 0 for CADRoutingID
        /// and SideFormulaType. Fill it with GetModel, or set properties before calling Add or
        /// Update.
        /// </summary>
        public CADRouting()
        { }
        #region Model
        /// <summary>
        /// Row key used by the where clauses of the int constructor, Exists, Update, Delete(int)
        /// and GetModel; Add and AddList never write it.
        /// </summary>
        private int _cadroutingid;
        private int? _caditemid;
        private int? _serialno;
        private string _itemcd;
        private string _itemnm;
        private double? _qty;
        private string _uom;
        private int? _FormulaID;
        /// <summary>
        /// JSON text, per the property's own doc comment; AddList re-serializes it before storing,
        /// while Add and Update store it as held here.
        /// </summary>
        private string _params;
        private string _Formula;
        private string _IsSide;
        private int? _SideFormulaID;
        private string _SideFormulaNM;
        /// <summary>
        /// Not nullable, unlike the other id fields, so it stays 0 when never set or when the
        /// column is empty, and Add and Update always send a number for it.
        /// </summary>
        private int _SideFormulaType;
        private string _SideFormula;
        private int? _sidegraphicid;
        public int CADRoutingID
        {
            set { _cadroutingid = value; }
            get { return _cadroutingid; }
        }
        public int? CADItemID
        {
            set { _caditemid = value; }
            get { return _caditemid; }
        }
        public int? SerialNO
        {
            set { _serialno = value; }
            get { return _serialno; }
        }
        public string ItemCD
        {
            set { _itemcd = value; }
            get { return _itemcd; }
        }
        public string ItemNM
        {
            set { _itemnm = value; }
            get { return _itemnm; }
        }
        public double? Qty
        {
            set { _qty = value; }
            get { return _qty; }
        }
        public string UOM
        {
            set { _uom = value; }
            get { return _uom; }
        }
        /// <summary>
        /// 公式ID
        /// </summary>
        public int? FormulaID
        {
            set { _FormulaID = value; }
            get { return _FormulaID; }
        }
        /// <summary>
        /// 参数，JSON
        /// </summary>
        public string Params
        {
            set { _params = value; }
            get { return _params; }
        }
        /// <summary>
        /// 公式，用于填充报价单
        /// </summary>
        public string Formula
        {
            set { _Formula = value; }
            get { return _Formula; }
        }
        public string IsSide
        {
            get
            {
                return _IsSide;
            }

            set
            {
                _IsSide = value;
            }
        }
        /// <summary>
        /// 侧面简图界面
        /// </summary>
        public int? SideGraphicID
        {
            set { _sidegraphicid = value; }
            get { return _sidegraphicid; }
        }
        /// <summary>
        /// 侧面公式ID
        /// </summary>
        public int? SideFormulaID
        {
            get
            {
                return _SideFormulaID;
            }

            set
            {
                _SideFormulaID = value;
            }
        }
        /// <summary>
        /// 侧面公式名称
        /// </summary>
        public string SideFormulaNM
        {
            get
            {
                return _SideFormulaNM;
            }

            set
            {
                _SideFormulaNM = value;
            }
        }
        /// <summary>
        /// 侧面公式类型
        /// </summary>
        public int SideFormulaType
        {
            get
            {
                return _SideFormulaType;
            }

            set
            {
                _SideFormulaType = value;
            }
        }
        /// <summary>
        /// 侧面公式，用于填充报价单
        /// </summary>
        public string SideFormula
        {
            get
            {
                return _SideFormula;
            }

            set
            {
                _SideFormula = value;
            }
        }
        #endregion Model
        #region  BasicMethod

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="CADRoutingID"></param>
        public CADRouting(int CADRoutingID)
        {
            // Loads the row with the given key into the new instance using the same parsing rules
            // as GetModel; if no row matches, every property keeps its default.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CADRoutingID,CADItemID,SerialNO,ItemCD,ItemNM,Qty,UOM,FormulaID,Params,Formula,SideGraphicID,SideFormulaID,SideFormulaNM,SideFormulaType,SideFormula,IsSide ");
            strSql.Append(" FROM [t_CADRouting] ");
            strSql.Append(" where CADRoutingID=@CADRoutingID ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADRoutingID", DbType.Int32,4)			};
            parameters[0].Value = CADRoutingID;

            // Only the first table of the returned DataSet and only its first row are read.
            DataSet ds = DbHelperSQLite.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DataRow gives DBNull.Value, not null, for an empty column, and DBNull turns
                // into "" with ToString, so the empty-string test is what skips NULL columns and
                // leaves the nullable int unset instead of letting int.Parse throw.
                if (ds.Tables[0].Rows[0]["CADRoutingID"] != null && ds.Tables[0].Rows[0]["CADRoutingID"].ToString() != "")
                {
                    this.CADRoutingID = int.Parse(ds.Tables[0].Rows[0]["CADRoutingID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CADItemID"] != null && ds.Tables[0].Rows[0]["CADItemID"].ToString() != "")
                {
                    this.CADItemID = int.Parse(ds.Tables[0].Rows[0]["CADItemID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SerialNO"] != null && ds.Tables[0].Rows[0]["SerialNO"].ToString() != "")
                {
                    this.SerialNO = int.Parse(ds.Tables[0].Rows[0]["SerialNO"].ToString());
                }
                // Text columns have no empty-string check, so a NULL ItemCD ends up as "" rather
                // than null; the same holds for ItemNM, UOM, Params, Formula, SideFormulaNM,
                // SideFormula and IsSide.
                if (ds.Tables[0].Rows[0]["ItemCD"] != null)
                {
                    this.ItemCD = ds.Tables[0].Rows[0]["ItemCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ItemNM"] != null)
                {
                    this.ItemNM = ds.Tables[0].Rows[0]["ItemNM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Qty"] != null)
                {
                    // Qty relies on TryParse instead of the empty check: a NULL column gives "",
                    // which fails to parse and leaves Qty null, while a stored 2.5 gives "2.5" and
                    // Qty becomes 2.5.
                    double qty = 0;
                    if (double.TryParse(ds.Tables[0].Rows[0]["Qty"].ToString(), out qty))
                        this.Qty = qty;
                }
                if (ds.Tables[0].Rows[0]["UOM"] != null)
                {
                    this.UOM = ds.Tables[0].Rows[0]["UOM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["FormulaID"] != null && ds.Tables[0].Rows[0]["FormulaID"].ToString() != "")
                {
                    this.FormulaID = int.Parse(ds.Tables[0].Rows[0]["FormulaID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Params"] != null)
                {
                    this.Params = ds.Tables[0].Rows[0]["Params"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Formula"] != null)
                {
                    this.Formula = ds.Tables[0].Rows[0]["Formula"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SideGraphicID"] != null && ds.Tables[0].Rows[0]["SideGraphicID"].ToString() != "")
                {
                    this.SideGraphicID = int.Parse(ds.Tables[0].Rows[0]["SideGraphicID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SideFormulaID"] != null && ds.Tables[0].Rows[0]["SideFormulaID"].ToString() != "")
                {
                    this.SideFormulaID = int.Parse(ds.Tables[0].Rows[0]["SideFormulaID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SideFormulaNM"] != null)
                {
                    this.SideFormulaNM = ds.Tables[0].Rows[0]["SideFormulaNM"].ToString();
                }
                // A NULL SideFormulaType is skipped here, so the property keeps 0.
                if (ds.Tables[0].Rows[0]["SideFormulaType"] != null && ds.Tables[0].Rows[0]["SideFormulaType"].ToString() != "")
                {
                    this.SideFormulaType = int.Parse(ds.Tables[0].Rows[0]["SideFormulaType"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SideFormula"] != null)
                {
                    this.SideFormula = ds.Tables[0].Rows[0]["SideFormula"].ToString();
                }
                if (ds.Tables[0].Rows[0]["IsSide"] != null)
                {
                    // IsSide is held as text rather than a bool, so a NULL column reads back as
                    // "".
                    this.IsSide = ds.Tables[0].Rows[0]["IsSide"].ToString();
                }
            }
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int CADRoutingID)
        {
            // Counts the rows with the given key; whether that count becomes true or false is
            // decided by DbHelperSQLite.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [t_CADRouting]");
            strSql.Append(" where CADRoutingID=@CADRoutingID ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADRoutingID", DbType.Int32,4)			};
            parameters[0].Value = CADRoutingID;

            return DbHelperSQLite.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts this object's fifteen data columns as a new row. CADRoutingID is not in the
            // column list, so the object's own CADRoutingID is neither written nor refreshed by
            // this call.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [t_CADRouting] (");
            strSql.Append("CADItemID,SerialNO,ItemCD,ItemNM,Qty,UOM,FormulaID,Params,Formula,SideGraphicID,SideFormulaID,SideFormulaNM,SideFormulaType,SideFormula,IsSide)");
            strSql.Append(" values (");
            strSql.Append("@CADItemID,@SerialNO,@ItemCD,@ItemNM,@Qty,@UOM,@FormulaID,@Params,@Formula,@SideGraphicID,@SideFormulaID,@SideFormulaNM,@SideFormulaType,@SideFormula,@IsSide)");
            // The placeholders in the SQL text are matched by name, but the Value assignments
            // below go by array index, so this array's order must stay in step with those
            // assignments.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADItemID", DbType.Int32,8),
					new SQLiteParameter("@SerialNO", DbType.Int32,8),
					new SQLiteParameter("@ItemCD", DbType.String),
					new SQLiteParameter("@ItemNM", DbType.String),
					new SQLiteParameter("@Qty", DbType.Double,8),
					new SQLiteParameter("@UOM", DbType.String),
					new SQLiteParameter("@FormulaID", DbType.Int32,8),
					new SQLiteParameter("@Params", DbType.String),
					new SQLiteParameter("@Formula", DbType.String),
					new SQLiteParameter("@SideGraphicID", DbType.Int32,8),
                    new SQLiteParameter("@SideFormulaID", DbType.Int32,8),
                    new SQLiteParameter("@SideFormulaNM", DbType.String),
                    new SQLiteParameter("@SideFormulaType", DbType.Int32,8),
                    new SQLiteParameter("@SideFormula", DbType.String),
                    new SQLiteParameter("@IsSide", DbType.String)
                    };
            // Each index here must be the parameter of the same name above; swapping two entries
            // would put one property's value into the other column.
            parameters[0].Value = CADItemID;
            parameters[1].Value = SerialNO;
            parameters[2].Value = ItemCD;
            parameters[3].Value = ItemNM;
            parameters[4].Value = Qty;
            parameters[5].Value = UOM;
            parameters[6].Value = FormulaID;
            parameters[7].Value = Params;
            parameters[8].Value = Formula;
            parameters[9].Value = SideGraphicID;
            parameters[10].Value = SideFormulaID;
            parameters[11].Value = SideFormulaNM;
            // SideFormulaType is not nullable, so an object that never set it inserts 0.
            parameters[12].Value = SideFormulaType;
            parameters[13].Value = SideFormula;
            parameters[14].Value = IsSide;
            DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一组数据
        /// </summary>
        public void AddList(List<CADRouting> modelList)
        {
            // Keys are the StringBuilder instances and values their parameter arrays. Each
            // iteration makes a new StringBuilder, and StringBuilder compares by reference as a
            // Hashtable key, so identical SQL text from many models never collides as a duplicate
            // key.
            Hashtable ht = new Hashtable();
            // Reads only the models in the list, not this instance's properties; an empty list
            // hands an empty Hashtable to ExecuteSqlTran.
            foreach (CADRouting model in modelList)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [t_CADRouting] (");
                strSql.Append("CADItemID,SerialNO,ItemCD,ItemNM,Qty,UOM,FormulaID,Params,Formula,SideGraphicID,SideFormulaID,SideFormulaNM,SideFormulaType,SideFormula,IsSide)");
                strSql.Append(" values (");
                strSql.Append("@CADItemID,@SerialNO,@ItemCD,@ItemNM,@Qty,@UOM,@FormulaID,@Params,@Formula,@SideGraphicID,@SideFormulaID,@SideFormulaNM,@SideFormulaType,@SideFormula,@IsSide)");
                SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADItemID", DbType.Int32,8),
					new SQLiteParameter("@SerialNO", DbType.Int32,8),
					new SQLiteParameter("@ItemCD", DbType.String),
					new SQLiteParameter("@ItemNM", DbType.String),
					new SQLiteParameter("@Qty", DbType.Double,8),
					new SQLiteParameter("@UOM", DbType.String),
					new SQLiteParameter("@FormulaID", DbType.Int32,8),
					new SQLiteParameter("@Params", DbType.String),
					new SQLiteParameter("@Formula", DbType.String),
					new SQLiteParameter("@SideGraphicID", DbType.Int32,8),
                    new SQLiteParameter("@SideFormulaID", DbType.Int32,8),
                    new SQLiteParameter("@SideFormulaNM", DbType.String),
                    new SQLiteParameter("@SideFormulaType", DbType.Int32,8),
                    new SQLiteParameter("@SideFormula", DbType.String),
                    new SQLiteParameter("@IsSide", DbType.String)
                    };
                parameters[0].Value = model.CADItemID;
                parameters[1].Value = model.SerialNO;
                parameters[2].Value = model.ItemCD;
                parameters[3].Value = model.ItemNM;
                parameters[4].Value = model.Qty;
                parameters[5].Value = model.UOM;
                parameters[6].Value = model.FormulaID;
                // Null or empty Params is stored as it is. Any other text is parsed as a list of
                // WorkProcParam_CAD and serialized again, so the stored value is the re-serialized
                // form of that list rather than the caller's exact text.
                if (string.IsNullOrEmpty(model.Params))
                {
                    parameters[7].Value = model.Params;
                }
                else
                {
                    parameters[7].Value = JSONHelper.ObjectToJSON(JSONHelper.JSONToObject<List<WorkProcParam_CAD>>(model.Params));
                }
                parameters[8].Value = model.Formula;
                parameters[9].Value = model.SideGraphicID;
                parameters[10].Value = model.SideFormulaID;
                parameters[11].Value = model.SideFormulaNM;
                parameters[12].Value = model.SideFormulaType;
                parameters[13].Value = model.SideFormula;
                parameters[14].Value = model.IsSide;
                ht.Add(strSql, parameters);
            }
            // The statements are sent only after every model in the list has been bound, in a
            // single call.
            DbHelperSQLite.ExecuteSqlTran(ht);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            // Overwrites all fifteen data columns of the row whose CADRoutingID equals this
            // object's, using the current property values, including any still at their defaults.
            // Load the row with GetModel or the int constructor first if only some columns are
            // meant to change.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [t_CADRouting] set ");
            strSql.Append("CADItemID=@CADItemID,");
            strSql.Append("SerialNO=@SerialNO,");
            strSql.Append("ItemCD=@ItemCD,");
            strSql.Append("ItemNM=@ItemNM,");
            strSql.Append("Qty=@Qty,");
            strSql.Append("UOM=@UOM,");
            strSql.Append("FormulaID=@FormulaID,");
            strSql.Append("Params=@Params,");
            strSql.Append("Formula=@Formula,");
            strSql.Append("SideGraphicID=@SideGraphicID,");
            strSql.Append("SideFormulaID=@SideFormulaID,");
            strSql.Append("SideFormulaNM=@SideFormulaNM,");
            strSql.Append("SideFormulaType=@SideFormulaType,");
            strSql.Append("SideFormula=@SideFormula,");
            strSql.Append("IsSide=@IsSide");
            strSql.Append(" where CADRoutingID=@CADRoutingID ");
            // Unlike the insert arrays, this one has a sixteenth entry for the key used by the
            // where clause.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADItemID", DbType.Int32,8),
					new SQLiteParameter("@SerialNO", DbType.Int32,8),
					new SQLiteParameter("@ItemCD", DbType.String),
					new SQLiteParameter("@ItemNM", DbType.String),
					new SQLiteParameter("@Qty", DbType.Double,8),
					new SQLiteParameter("@UOM", DbType.String),
					new SQLiteParameter("@FormulaID", DbType.Int32,8),
					new SQLiteParameter("@Params", DbType.String),
					new SQLiteParameter("@Formula", DbType.String),
					new SQLiteParameter("@SideGraphicID", DbType.Int32,8),
					new SQLiteParameter("@SideFormulaID", DbType.Int32,8),
					new SQLiteParameter("@SideFormulaNM", DbType.String),
					new SQLiteParameter("@SideFormulaType", DbType.Int32,8),
					new SQLiteParameter("@SideFormula", DbType.String),
					new SQLiteParameter("@IsSide", DbType.String),
					new SQLiteParameter("@CADRoutingID", DbType.Int32,8)};
            parameters[0].Value = CADItemID;
            parameters[1].Value = SerialNO;
            parameters[2].Value = ItemCD;
            parameters[3].Value = ItemNM;
            parameters[4].Value = Qty;
            parameters[5].Value = UOM;
            parameters[6].Value = FormulaID;
            parameters[7].Value = Params;
            parameters[8].Value = Formula;
            parameters[9].Value = SideGraphicID;
            parameters[10].Value = SideFormulaID;
            parameters[11].Value = SideFormulaNM;
            parameters[12].Value = SideFormulaType;
            parameters[13].Value = SideFormula;
            parameters[14].Value = IsSide;
            // The key is bound last to match the where clause appended after the set list.
            parameters[15].Value = CADRoutingID;

            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
            // True when at least one row had this CADRoutingID; false when none did, for example
            // when the object was built with the default constructor and CADRoutingID is still 0.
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
        public bool Delete(int CADRoutingID)
        {

            // Removes the row with the given key and returns false when no such row existed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [t_CADRouting] ");
            strSql.Append(" where CADRoutingID=@CADRoutingID ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADRoutingID", DbType.Int32,4)			};
            parameters[0].Value = CADRoutingID;

            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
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
        /// 删除CAD路线表中的记录
        /// </summary>
        /// <param name="ProjectNodeCD">项目小节编码</param>
        /// <returns></returns>
        public bool Delete(string ProjectNodeCD)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [t_CADRouting] ");
            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString());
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
        public void GetModel(int CADRoutingID)
        {            
            // Refills an existing instance from the row with the given key, with the same rules as
            // the int constructor. If no row matches, nothing changes. A NULL column leaves the
            // matching nullable int or Qty at whatever it held before, so a reused instance can
            // keep values from an earlier load.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CADRoutingID,CADItemID,SerialNO,ItemCD,ItemNM,Qty,UOM,FormulaID,Params,Formula,SideGraphicID,SideFormulaID,SideFormulaNM,SideFormulaType,SideFormula,IsSide ");
            strSql.Append(" FROM [t_CADRouting] ");
            strSql.Append(" where CADRoutingID=@CADRoutingID ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@CADRoutingID", DbType.Int32,4)			};
            parameters[0].Value = CADRoutingID;

            DataSet ds = DbHelperSQLite.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["CADRoutingID"] != null && ds.Tables[0].Rows[0]["CADRoutingID"].ToString() != "")
                {
                    this.CADRoutingID = int.Parse(ds.Tables[0].Rows[0]["CADRoutingID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CADItemID"] != null && ds.Tables[0].Rows[0]["CADItemID"].ToString() != "")
                {
                    this.CADItemID = int.Parse(ds.Tables[0].Rows[0]["CADItemID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SerialNO"] != null && ds.Tables[0].Rows[0]["SerialNO"].ToString() != "")
                {
                    this.SerialNO = int.Parse(ds.Tables[0].Rows[0]["SerialNO"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ItemCD"] != null)
                {
                    this.ItemCD = ds.Tables[0].Rows[0]["ItemCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ItemNM"] != null)
                {
                    this.ItemNM = ds.Tables[0].Rows[0]["ItemNM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Qty"] != null)
                {
                    double qty = 0;
                    if (double.TryParse(ds.Tables[0].Rows[0]["Qty"].ToString(), out qty))
                        this.Qty = qty;
                }
                if (ds.Tables[0].Rows[0]["UOM"] != null)
                {
                    this.UOM = ds.Tables[0].Rows[0]["UOM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["FormulaID"] != null && ds.Tables[0].Rows[0]["FormulaID"].ToString() != "")
                {
                    this.FormulaID = int.Parse(ds.Tables[0].Rows[0]["FormulaID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Params"] != null)
                {
                    // Params is copied as raw text; no JSON round trip happens on load.
                    this.Params = ds.Tables[0].Rows[0]["Params"].ToString();
                }
                if (ds.Tables[0].Rows[0]["Formula"] != null)
                {
                    this.Formula = ds.Tables[0].Rows[0]["Formula"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SideGraphicID"] != null && ds.Tables[0].Rows[0]["SideGraphicID"].ToString() != "")
                {
                    this.SideGraphicID = int.Parse(ds.Tables[0].Rows[0]["SideGraphicID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SideFormulaID"] != null && ds.Tables[0].Rows[0]["SideFormulaID"].ToString() != "")
                {
                    this.SideFormulaID = int.Parse(ds.Tables[0].Rows[0]["SideFormulaID"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SideFormulaNM"] != null)
                {
                    this.SideFormulaNM = ds.Tables[0].Rows[0]["SideFormulaNM"].ToString();
                }
                // As in the constructor, an empty SideFormulaType keeps the previous value, which
                // is 0 only for an instance that never had it set.
                if (ds.Tables[0].Rows[0]["SideFormulaType"] != null && ds.Tables[0].Rows[0]["SideFormulaType"].ToString() != "")
                {
                    this.SideFormulaType = int.Parse(ds.Tables[0].Rows[0]["SideFormulaType"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SideFormula"] != null)
                {
                    this.SideFormula = ds.Tables[0].Rows[0]["SideFormula"].ToString();
                }
                if (ds.Tables[0].Rows[0]["IsSide"] != null)
                {
                    this.IsSide = ds.Tables[0].Rows[0]["IsSide"].ToString();
                }
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every column of t_CADRouting through DbHelperSQLite.Query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [t_CADRouting] ");
            // A blank or whitespace-only strWhere returns all rows; a null strWhere throws on
            // Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }
        /// <summary>
        /// 根据SQL获得数据列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetListBySQL(string strSQL)
        {
            // The given text is run unchanged as a query, so the table and columns returned depend
            // only on the caller's SQL.
            return DbHelperSQLite.Query(strSQL);
        }
        #endregion  BasicMethod
    }
}
