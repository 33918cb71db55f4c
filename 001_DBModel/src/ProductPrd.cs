/*
 * Stores production orders in t_ProductPrd as a name, a code and a project code. Add and Update
 * bind the three text properties, Update and Delete find the row by ID, and GetList returns raw
 * rows as a DataSet rather than as objects.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DBModel
{
    /// <summary>
    /// 实体类ProductPrd 。生产单（表t_ProductPrd）
    /// </summary>
    [Serializable]
    public class ProductPrd
    {
        public ProductPrd()
        { }
        #region Model
        private int _id;
        private string _prdname;
        private string _prdcode;
        private string _projectcode;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 生产单名称
        /// </summary>
        public string PrdName
        {
            set { _prdname = value; }
            get { return _prdname; }
        }
        /// <summary>
        /// 生产单编码
        /// </summary>
        public string PrdCode
        {
            set { _prdcode = value; }
            get { return _prdcode; }
        }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode
        {
            set { _projectcode = value; }
            get { return _projectcode; }
        }
        #endregion Model
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            // ID is left out of the insert, so a value set in the ID property has no effect here.
            strSql.Append("insert into [t_ProductPrd] (PrdName,PrdCode,ProjectCode)");
            strSql.Append(" values (@PrdName,@PrdCode,@ProjectCode)");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@PrdName", DbType.String),
                    new SQLiteParameter("@PrdCode", DbType.String),
                    new SQLiteParameter("@ProjectCode", DbType.String)};
            parameters[0].Value = PrdName;
            parameters[1].Value = PrdCode;
            parameters[2].Value = ProjectCode;
            DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [t_ProductPrd] set ");
            strSql.Append("PrdName=@PrdName,PrdCode=@PrdCode,ProjectCode=@ProjectCode");
            strSql.Append(" where ID=@ID ");
            // The four parameters bind by name, so the position of @ID last in the array does not
            // matter to the statement.
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@PrdName", DbType.String),
                    new SQLiteParameter("@PrdCode", DbType.String),
                    new SQLiteParameter("@ProjectCode", DbType.String),
                    new SQLiteParameter("@ID", DbType.Int32,8)};
            parameters[0].Value = PrdName;
            parameters[1].Value = PrdCode;
            parameters[2].Value = ProjectCode;
            // The ID property must hold an existing row's ID; the method returns false when it
            // matches nothing.
            parameters[3].Value = ID;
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
            // The argument named ID hides the ID property, so the row removed is the one passed
            // in. True when at least one row was deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [t_ProductPrd] ");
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [t_ProductPrd] ");
            // strWhere must be a full SQL condition, or "" for every row; null makes Trim throw
            // NullReferenceException.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
