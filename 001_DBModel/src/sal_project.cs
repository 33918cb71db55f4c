/*
 * Holds one project's fields and reads and writes them in the local SQLite table t_Project through
 * DbHelperSQLite. Add inserts the current property values as one row. Delete empties the whole
 * table. GetList returns rows filtered by a caller-written WHERE clause. Fill the properties
 * before calling Add, because it reads them directly.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DBModel
{
    /// <summary>
    /// 实体类sal_project 。项目（服务器数据，本地表t_Project）
    /// </summary>
    [Serializable]
    public class sal_project
    {
        public sal_project()
        { }
        #region Model
        private int _projectid;
        private string _projectcode;
        private string _projectnm;
        private string _projectpath;
        private int _companyid;
        private int _salesemployeeid;
        public int ProjectID
        {
            set { _projectid = value; }
            get { return _projectid; }
        }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string ProjectCode
        {
            set { _projectcode = value; }
            get { return _projectcode; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectNM
        {
            set { _projectnm = value; }
            get { return _projectnm; }
        }
        /// <summary>
        /// 项目文件夹
        /// </summary>
        public string ProjectPath
        {
            set { _projectpath = value; }
            get { return _projectpath; }
        }
        public int CompanyID
        {
            set { _companyid = value; }
            get { return _companyid; }
        }
        /// <summary>
        /// 业务员ID
        /// </summary>
        public int SalesEmployeeID
        {
            set { _salesemployeeid = value; }
            get { return _salesemployeeid; }
        }
        #endregion Model
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [t_Project] (");
            strSql.Append("ProjectCode,ProjectNM,ProjectPath,CompanyID,SalesEmployeeID)");
            strSql.Append(" values (");
            strSql.Append("@ProjectCode,@ProjectNM,@ProjectPath,@CompanyID,@SalesEmployeeID)");
            // Parameter order matters: the index-based assignments below must match this array's
            // order, and each name must match a placeholder in the SQL.
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@ProjectCode", DbType.String),
                    new SQLiteParameter("@ProjectNM", DbType.String),
                    new SQLiteParameter("@ProjectPath", DbType.String),
                    new SQLiteParameter("@CompanyID", DbType.Int32,8),
                    new SQLiteParameter("@SalesEmployeeID", DbType.Int32,8)};
            parameters[0].Value = ProjectCode;
            parameters[1].Value = ProjectNM;
            parameters[2].Value = ProjectPath;
            parameters[3].Value = CompanyID;
            parameters[4].Value = SalesEmployeeID;
            // ProjectID is not part of the insert, so its property value is never written by Add.
            DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除项目表中的全部记录
        /// </summary>
        public bool Delete(string ProjectCode)
        {
            StringBuilder strSql = new StringBuilder();
            // The statement has no WHERE clause, so every row in t_Project is removed whatever
            // argument is passed.
            strSql.Append("delete from [t_Project] ");
            int rows = DbHelperSQLite.ExecuteSql(strSql.ToString());
            // Returns true when at least one row was removed. On an already empty table, rows is 0
            // and the result is false.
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
            strSql.Append(" FROM [t_Project] ");
            // Calling Trim on a null strWhere throws, so pass "" to get all rows.
            if (strWhere.Trim() != "")
            {
                // The clause is appended as raw SQL text. For example, "ProjectCode='P01'" yields
                // "select * FROM [t_Project] where ProjectCode='P01'".
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
