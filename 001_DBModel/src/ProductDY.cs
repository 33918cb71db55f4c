/*
 * Maps rows of t_ProductDY to objects that hold an ID and a product name. Add writes the current
 * ProductName as a new row, and GetList returns rows that match an optional raw SQL condition,
 * both through DbHelperSQLite.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DBModel
{
    /// <summary>
    /// 实体类ProductDY 。大样产品（表t_ProductDY）
    /// </summary>
    [Serializable]
    public class ProductDY
    {
        public ProductDY()
        { }
        #region Model
        private int _id;
        private string _productname;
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
        #endregion Model
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            // Only ProductName is inserted, so whatever the ID property holds has no effect here.
            strSql.Append("insert into [t_ProductDY] (ProductName)");
            strSql.Append(" values (@ProductName)");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@ProductName", DbType.String)};
            parameters[0].Value = ProductName;
            DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [t_ProductDY] ");
            // strWhere is appended as SQL text after "where", so it must be a complete condition
            // such as "ProductName='A'". Pass "" for every row, because null makes Trim throw.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
