/*
 * Holds one work process as sent by the server and keeps configured ones in the local t_WorkProc
 * table, keyed by the server's WorkProcID. Add writes the text columns as they are, including
 * Params as a JSON string. GetModelList reads them back and derives nFormulaID from FormulaID and
 * ParamList from Params, so neither of those two is stored directly. Exists, Delete and the insert
 * all use WorkProcID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DBModel
{
    /// <summary>
    /// 实体类WorkProc 。工序（服务器基础数据；本地表t_WorkProc保存配置的工序）
    /// </summary>
    [Serializable]
    public class WorkProc
    {
        public WorkProc()
        { }
        #region Model
        private int _workprocid;
        private string _workproccd;
        private string _workprocnm;
        private string _formulaid;
        /// <summary>
        /// Derived from FormulaID when rows are read; it stays 0 when FormulaID is not an integer.
        /// </summary>
        private int _nformulaid;
        private string _formula;
        private string _formulanm;
        private string _params;
        /// <summary>
        /// Filled only when reading from Params. Editing this list does not change Params, and only
        /// Params is written to the table.
        /// </summary>
        private List<WorkProcParam> _paramlist;
        private string _uom;
        private string _linetypecd;
        private string _linetypenm;
        private string _isside;
        /// <summary>
        /// 工序ID（服务器的ID）
        /// </summary>
        public int WorkProcID
        {
            set { _workprocid = value; }
            get { return _workprocid; }
        }
        /// <summary>
        /// 工序编码
        /// </summary>
        public string WorkProcCD
        {
            set { _workproccd = value; }
            get { return _workproccd; }
        }
        /// <summary>
        /// 工序名称
        /// </summary>
        public string WorkProcNM
        {
            set { _workprocnm = value; }
            get { return _workprocnm; }
        }
        /// <summary>
        /// 公式ID（文本）
        /// </summary>
        public string FormulaID
        {
            set { _formulaid = value; }
            get { return _formulaid; }
        }
        /// <summary>
        /// 公式ID（数字）
        /// </summary>
        public int nFormulaID
        {
            set { _nformulaid = value; }
            get { return _nformulaid; }
        }
        /// <summary>
        /// 公式
        /// </summary>
        public string Formula
        {
            set { _formula = value; }
            get { return _formula; }
        }
        /// <summary>
        /// 公式名称
        /// </summary>
        public string FormulaNM
        {
            set { _formulanm = value; }
            get { return _formulanm; }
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
        /// 参数列表（由Params解析）
        /// </summary>
        public List<WorkProcParam> ParamList
        {
            set { _paramlist = value; }
            get { return _paramlist; }
        }
        public string UOM
        {
            set { _uom = value; }
            get { return _uom; }
        }
        /// <summary>
        /// 线型编码
        /// </summary>
        public string LineTypeCD
        {
            set { _linetypecd = value; }
            get { return _linetypecd; }
        }
        /// <summary>
        /// 线型名称
        /// </summary>
        public string LineTypeNM
        {
            set { _linetypenm = value; }
            get { return _linetypenm; }
        }
        /// <summary>
        /// 是否侧面
        /// </summary>
        public string IsSide
        {
            set { _isside = value; }
            get { return _isside; }
        }
        #endregion Model
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int WorkProcID)
        {
            // The argument hides the WorkProcID property, so the ID passed in is what gets
            // checked. Any nonzero count gives true.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [t_WorkProc]");
            strSql.Append(" where WorkProcID=@WorkProcID ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@WorkProcID", DbType.Int32,4)};
            parameters[0].Value = WorkProcID;
            return DbHelperSQLite.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [t_WorkProc] (");
            // WorkProcID is inserted explicitly, so local rows carry the server's ID; nFormulaID
            // and ParamList have no column here. Add does not call Exists first.
            strSql.Append("WorkProcID,WorkProcCD,WorkProcNM,FormulaID,Formula,FormulaNM,Params,UOM,LineTypeCD,LineTypeNM,IsSide)");
            strSql.Append(" values (");
            strSql.Append("@WorkProcID,@WorkProcCD,@WorkProcNM,@FormulaID,@Formula,@FormulaNM,@Params,@UOM,@LineTypeCD,@LineTypeNM,@IsSide)");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@WorkProcID", DbType.Int32,8),
                    new SQLiteParameter("@WorkProcCD", DbType.String),
                    new SQLiteParameter("@WorkProcNM", DbType.String),
                    new SQLiteParameter("@FormulaID", DbType.String),
                    new SQLiteParameter("@Formula", DbType.String),
                    new SQLiteParameter("@FormulaNM", DbType.String),
                    new SQLiteParameter("@Params", DbType.String),
                    new SQLiteParameter("@UOM", DbType.String),
                    new SQLiteParameter("@LineTypeCD", DbType.String),
                    new SQLiteParameter("@LineTypeNM", DbType.String),
                    new SQLiteParameter("@IsSide", DbType.String)};
            parameters[0].Value = WorkProcID;
            parameters[1].Value = WorkProcCD;
            parameters[2].Value = WorkProcNM;
            parameters[3].Value = FormulaID;
            parameters[4].Value = Formula;
            parameters[5].Value = FormulaNM;
            // Params is stored exactly as held in the property; ParamList is not consulted.
            parameters[6].Value = Params;
            parameters[7].Value = UOM;
            parameters[8].Value = LineTypeCD;
            parameters[9].Value = LineTypeNM;
            parameters[10].Value = IsSide;
            DbHelperSQLite.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int WorkProcID)
        {
            // Every row with this WorkProcID is removed. Returns true when at least one row was
            // deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [t_WorkProc] ");
            strSql.Append(" where WorkProcID=@WorkProcID ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@WorkProcID", DbType.Int32,4)};
            parameters[0].Value = WorkProcID;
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
            strSql.Append(" FROM [t_WorkProc] ");
            // strWhere is raw SQL after "where". "" gives every row, and null makes Trim throw.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQLite.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表（nFormulaID、ParamList 与登录时的基础数据一样填好）
        /// </summary>
        public List<WorkProc> GetModelList(string strWhere)
        {
            List<WorkProc> modelList = new List<WorkProc>();
            foreach (DataRow row in GetList(strWhere).Tables[0].Rows)
            {
                WorkProc model = new WorkProc();
                // WorkProcID must parse as an integer, or FormatException stops the whole read.
                model.WorkProcID = int.Parse(row["WorkProcID"].ToString());
                model.WorkProcCD = row["WorkProcCD"].ToString();
                model.WorkProcNM = row["WorkProcNM"].ToString();
                model.FormulaID = row["FormulaID"].ToString();
                model.Formula = row["Formula"].ToString();
                model.FormulaNM = row["FormulaNM"].ToString();
                // A NULL column reads as "", so a NULL Params skips the parsing below.
                model.Params = row["Params"].ToString();
                model.UOM = row["UOM"].ToString();
                model.LineTypeCD = row["LineTypeCD"].ToString();
                model.LineTypeNM = row["LineTypeNM"].ToString();
                model.IsSide = row["IsSide"].ToString();
                int formulaid = 0;
                // For example, FormulaID "15" gives nFormulaID 15, while "" or "A1" leave it at 0
                // and FormulaID keeps the text.
                if (int.TryParse(model.FormulaID, out formulaid))
                {
                    model.nFormulaID = formulaid;
                }
                if (!string.IsNullOrEmpty(model.Params))
                {
                    // Params must be a JSON array of WorkProcParam objects, and malformed JSON
                    // makes JsonConvert throw. An empty Params leaves ParamList null rather than
                    // an empty list.
                    model.ParamList = JSONHelper.JSONToObject<List<WorkProcParam>>(model.Params);
                }
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion  BasicMethod
    }
}
