/*
 * Keeps t_ProductDefine rows in step with this class's properties. Add and Update both take their
 * values from GetParameters, while Delete and ExistProductName work on their argument. Reads go
 * GetModel → GetModelList → GetList → DbHelperSQLite.Query. GetModel copies a found row into the
 * current instance instead of returning a new object, so one instance can be loaded, edited and
 * passed to Update. Reads turn database NULLs into empty strings, and a NULL Thickness into 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DBModel
{
    /// <summary>
    /// 实体类ProductDefine 。产品定义（表t_ProductDefine）
    /// </summary>
    [Serializable]
    public class ProductDefine
    {
        public ProductDefine()
        { }
        #region Model
        private int _id;
        private string _productname;
        private string _itemcd;
        private string _itemnm;
        private string _materialcd;
        private string _materialnm;
        private string _surfacecd;
        private string _surfacenm;
        private int _thickness;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }
        /// <summary>
        /// 品名编码
        /// </summary>
        public string ItemCD
        {
            set { _itemcd = value; }
            get { return _itemcd; }
        }
        /// <summary>
        /// 品名
        /// </summary>
        public string ItemNM
        {
            set { _itemnm = value; }
            get { return _itemnm; }
        }
        /// <summary>
        /// 材料编码
        /// </summary>
        public string MaterialCD
        {
            set { _materialcd = value; }
            get { return _materialcd; }
        }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string MaterialNM
        {
            set { _materialnm = value; }
            get { return _materialnm; }
        }
        /// <summary>
        /// 表面处理编码
        /// </summary>
        public string SurfaceCD
        {
            set { _surfacecd = value; }
            get { return _surfacecd; }
        }
        /// <summary>
        /// 表面处理名称
        /// </summary>
        public string SurfaceNM
        {
            set { _surfacenm = value; }
            get { return _surfacenm; }
        }
        /// <summary>
        /// 厚度
        /// </summary>
        public int Thickness
        {
            set { _thickness = value; }
            get { return _thickness; }
        }
        #endregion Model
        #region  BasicMethod
        /// <summary>
        /// 是否存在该产品名称
        /// </summary>
        public bool ExistProductName(string ProductName)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts the matching rows, and Exists treats any nonzero count as true, so
            // two rows with the same name still give true.
            strSql.Append("select count(1) from [t_ProductDefine]");
            strSql.Append(" where ProductName=@ProductName ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@ProductName", DbType.String)};
            parameters[0].Value = ProductName;
            // The parameter hides the ProductName property, so the argument is what gets checked,
            // not this instance's name.
            return DbHelperSQLite.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [t_ProductDefine] (");
            strSql.Append("ProductName,ItemCD,ItemNM,MaterialCD,MaterialNM,SurfaceCD,SurfaceNM,Thickness)");
            strSql.Append(" values (");
            strSql.Append("@ProductName,@ItemCD,@ItemNM,@MaterialCD,@MaterialNM,@SurfaceCD,@SurfaceNM,@Thickness)");
            // Every column comes from the current properties, so all of them should be set before
            // calling Add.
            DbHelperSQLite.ExecuteSql(strSql.ToString(), GetParameters());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [t_ProductDefine] set ");
            strSql.Append("ProductName=@ProductName,ItemCD=@ItemCD,ItemNM=@ItemNM,MaterialCD=@MaterialCD,MaterialNM=@MaterialNM,");
            strSql.Append("SurfaceCD=@SurfaceCD,SurfaceNM=@SurfaceNM,Thickness=@Thickness");
            // The row is chosen by the ID property, so the instance must carry an existing row's
            // ID, for example one loaded by GetModel.
            strSql.Append(" where ID=@ID ");
            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), GetParameters());
            // True when at least one row was changed; an ID with no row gives false instead of
            // throwing.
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
        /// Add 与 Update 共用的参数（@ID 在 insert 中不用）
        /// </summary>
        private SQLiteParameter[] GetParameters()
        {
            // Parameters bind by name, not by position, so the array order only has to match the
            // index assignments below.
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@ProductName", DbType.String),
                    new SQLiteParameter("@ItemCD", DbType.String),
                    new SQLiteParameter("@ItemNM", DbType.String),
                    new SQLiteParameter("@MaterialCD", DbType.String),
                    new SQLiteParameter("@MaterialNM", DbType.String),
                    new SQLiteParameter("@SurfaceCD", DbType.String),
                    new SQLiteParameter("@SurfaceNM", DbType.String),
                    new SQLiteParameter("@Thickness", DbType.Int32,8),
                    new SQLiteParameter("@ID", DbType.Int32,8)};
            parameters[0].Value = ProductName;
            parameters[1].Value = ItemCD;
            parameters[2].Value = ItemNM;
            parameters[3].Value = MaterialCD;
            parameters[4].Value = MaterialNM;
            parameters[5].Value = SurfaceCD;
            parameters[6].Value = SurfaceNM;
            parameters[7].Value = Thickness;
            // ID is filled in here too, so that Update can use the same array as Add.
            parameters[8].Value = ID;
            return parameters;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            // The ID argument hides the ID property, so the row deleted is the one passed in, not
            // this instance's.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [t_ProductDefine] ");
            strSql.Append(" where ID=@ID ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@ID", DbType.Int32,4)};
            parameters[0].Value = ID;
            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
            // False means no row had that ID.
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
        public void GetModel(int ID)
        {
            // The condition is built by joining the integer to the text; for example, ID 7 gives
            // "ID=7".
            List<ProductDefine> list = GetModelList("ID=" + ID);
            // With no match, every property keeps its old value, and the method returns nothing
            // either way.
            if (list.Count > 0)
            {
                // If several rows share the ID, only the first is used.
                ProductDefine model = list[0];
                this.ID = model.ID;
                this.ProductName = model.ProductName;
                this.ItemCD = model.ItemCD;
                this.ItemNM = model.ItemNM;
                this.MaterialCD = model.MaterialCD;
                this.MaterialNM = model.MaterialNM;
                this.SurfaceCD = model.SurfaceCD;
                this.SurfaceNM = model.SurfaceNM;
                this.Thickness = model.Thickness;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [t_ProductDefine] ");
            // strWhere is raw SQL placed after "where". Pass "" for every row; null makes Trim
            // throw NullReferenceException.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ProductDefine> GetModelList(string strWhere)
        {
            List<ProductDefine> modelList = new List<ProductDefine>();
            // Tables[0] is the single table that Query fills, so an empty result gives an empty
            // list.
            foreach (DataRow row in GetList(strWhere).Tables[0].Rows)
            {
                ProductDefine model = new ProductDefine();
                // ID is parsed from text, so a value that is not an integer throws
                // FormatException.
                model.ID = int.Parse(row["ID"].ToString());
                // A NULL column becomes "" through DBNull.ToString, so the string properties read
                // back are never null.
                model.ProductName = row["ProductName"].ToString();
                model.ItemCD = row["ItemCD"].ToString();
                model.ItemNM = row["ItemNM"].ToString();
                model.MaterialCD = row["MaterialCD"].ToString();
                model.MaterialNM = row["MaterialNM"].ToString();
                model.SurfaceCD = row["SurfaceCD"].ToString();
                model.SurfaceNM = row["SurfaceNM"].ToString();
                // An empty Thickness leaves the default 0; for example, NULL gives 0, while "12"
                // gives 12.
                if (row["Thickness"].ToString() != "")
                {
                    model.Thickness = int.Parse(row["Thickness"].ToString());
                }
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion  BasicMethod
    }
}
