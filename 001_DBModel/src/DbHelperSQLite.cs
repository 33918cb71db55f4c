/*
 * Runs parameterized SQL against one SQLite file, whose connection string is built on first use
 * and then cached for the process. Each call opens its own connection and disposes it before
 * returning, so no connection outlives a call. ExecuteSqlTran is the one place where several
 * statements share a transaction. GetSingle folds empty results into null, and Exists builds its
 * true/false answer on top of GetSingle.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace DBModel
{
    /// <summary>
    /// 数据访问类。The database file is named by the running program's config (appSettings
    /// "SQLiteDB"); a file that does not exist yet is created and the shipped schema applied to it.
    /// </summary>
    public abstract class DbHelperSQLite
    {
        /// <summary>
        /// Null until ConnectionString first runs; after that it is reused and the config is not
        /// read again.
        /// </summary>
        private static string connectionString;

        public static string ConnectionString
        {
            get
            {
                if (connectionString == null)
                {
                    // The SQLiteDB setting must be present. Variables such as %APPDATA% are
                    // expanded, and a relative path is resolved against the current directory.
                    string dbPath = Path.GetFullPath(Environment.ExpandEnvironmentVariables(ConfigurationManager.AppSettings["SQLiteDB"]));
                    string conn = "Data Source=" + dbPath;
                    if (!File.Exists(dbPath))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(dbPath));
                        // The embedded schema is run only when the file did not exist, so an
                        // existing file is used as it is.
                        using (Stream s = typeof(DbHelperSQLite).Assembly.GetManifestResourceStream("DBModel.schema.sql"))
                        using (StreamReader reader = new StreamReader(s))
                        using (SQLiteConnection connection = new SQLiteConnection(conn))
                        using (SQLiteCommand cmd = new SQLiteCommand(reader.ReadToEnd(), connection))
                        {
                            connection.Open();
                            // The whole script is passed as one command text, which SQLite runs
                            // statement by statement.
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // The string is cached only after creation succeeds, so an exception leaves
                    // the cache empty and the next call tries again.
                    connectionString = conn;
                }
                return connectionString;
            }
        }

        public static bool Exists(string SQLString, params SQLiteParameter[] cmdParms)
        {
            object obj = GetSingle(SQLString, cmdParms);
            int cmdresult;
            // count(1) comes back as a long, so it is read through ToString. Null or non-numeric
            // text counts as 0; for example, a count of 3 gives true and 0 gives false.
            if (obj == null || !int.TryParse(obj.ToString(), out cmdresult))
            {
                cmdresult = 0;
            }
            return cmdresult != 0;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(SQLString, connection))
            {
                connection.Open();
                cmd.Parameters.AddRange(cmdParms);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。key为sql语句，value是该语句的SQLiteParameter[]
        /// </summary>
        public static void ExecuteSqlTran(Hashtable SQLStringList)
        {
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            {
                connection.Open();
                using (SQLiteTransaction trans = connection.BeginTransaction())
                {
                    // Hashtable enumeration does not follow insertion order, so the statements
                    // must not rely on running in a given order. Each SQL text can appear only
                    // once, because it is the key.
                    foreach (DictionaryEntry entry in SQLStringList)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(entry.Key.ToString(), connection, trans))
                        {
                            // Each value must be a SQLiteParameter[]; any other type makes this
                            // cast throw.
                            cmd.Parameters.AddRange((SQLiteParameter[])entry.Value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // If any statement throws, Commit is skipped, and disposing the transaction
                    // rolls back every statement already run.
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回第一行第一列（null 表示没有结果）
        /// </summary>
        public static object GetSingle(string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(SQLString, connection))
            {
                connection.Open();
                cmd.Parameters.AddRange(cmdParms);
                object obj = cmd.ExecuteScalar();
                // DBNull is folded into null, so callers check a single value for "no result".
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(SQLString, connection))
            using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
            {
                // There is no Open here, because Fill opens and closes the connection itself.
                cmd.Parameters.AddRange(cmdParms);
                DataSet ds = new DataSet();
                // The table is named "ds", but callers read it as Tables[0].
                da.Fill(ds, "ds");
                return ds;
            }
        }
    }
}
