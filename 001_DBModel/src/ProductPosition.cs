/*
 * Stores named positions in t_ProductPosition, one Position text per row, and maps them back to
 * objects. Add and Update take their values from this instance's properties, while Delete and
 * ExistPosition take arguments. GetModel loads the first row with a given ID into the current
 * instance through GetModelList and GetList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DBModel
{
    /// <summary>
    /// 实体类ProductPosition 。产品部位（表t_ProductPosition）
    /// </summary>
    [Serializable]
    public class ProductPosition
    {
        public ProductPosition()
        { }
        #region Model
        private int _id;
        private string _position;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 部位
        /// </summary>
        public string Position
        {
            set { _position = value; }
            get { return _position; }
        }
        #endregion Model
        #region  BasicMethod
        /// <summary>
        /// 是否存在该部位
        /// </summary>
        public bool ExistPosition(string Position)
        {
            // The argument hides the Position property, so the text passed in is what gets
            // checked. Any nonzero count gives true; for example, a count of 2 for duplicates
            // still gives true.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [t_ProductPosition]");
            strSql.Append(" where Position=@Position ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@Position", DbType.String)};
            parameters[0].Value = Position;
            return DbHelperSQLite.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            // Add does not check for an existing row itself; ExistPosition is the separate check.
            strSql.Append("insert into [t_ProductPosition] (Position)");
            strSql.Append(" values (@Position)");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@Position", DbType.String)};
            parameters[0].Value = Position;
            DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [t_ProductPosition] set ");
            strSql.Append("Position=@Position");
            // The row is matched by the ID property, and false means no row had that ID.
            strSql.Append(" where ID=@ID ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@Position", DbType.String),
                    new SQLiteParameter("@ID", DbType.Int32,8)};
            parameters[0].Value = Position;
            parameters[1].Value = ID;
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            // The ID argument, not the property, picks the row, and false means nothing was
            // deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [t_ProductPosition] ");
            strSql.Append(" where ID=@ID ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@ID", DbType.Int32,4)};
            parameters[0].Value = ID;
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
        /// 得到一个对象实体
        /// </summary>
        public void GetModel(int ID)
        {
            // For example, ID 5 becomes the condition "ID=5". Without a match, the instance is
            // left unchanged.
            List<ProductPosition> list = GetModelList("ID=" + ID);
            if (list.Count > 0)
            {
                this.ID = list[0].ID;
                this.Position = list[0].Position;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [t_ProductPosition] ");
            // strWhere is raw SQL after "where". "" returns all rows, and null makes Trim throw.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ProductPosition> GetModelList(string strWhere)
        {
            List<ProductPosition> modelList = new List<ProductPosition>();
            foreach (DataRow row in GetList(strWhere).Tables[0].Rows)
            {
                ProductPosition model = new ProductPosition();
                // A non-numeric ID throws FormatException, and a NULL Position reads back as "".
                model.ID = int.Parse(row["ID"].ToString());
                model.Position = row["Position"].ToString();
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion  BasicMethod
    }
}
