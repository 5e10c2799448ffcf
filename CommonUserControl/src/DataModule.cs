/*
 * The program's local database: a SQLite file (Mono.Data.Sqlite) in the Data folder beside the
 * program. When the file is missing it is built from the schema script Data\BusproStudio.sql that
 * ships with the program. One connection, myLocalDataConn, is opened on first use and kept open
 * until the main window closes it. SearchResultsSQLDB fills a DataSet, SearchAResultSQLDB hands
 * back an open reader that the caller closes, and ExecuteSQLDatabase runs a statement.
 * LocalDataOperateList is the queue of operations that LocalDataModule runs one by one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Mono.Data.Sqlite;

namespace CommonUserControl
{
    /// <summary>
    /// 本地数据库
    /// </summary>
    public static partial class DataModule
    {
        /// <summary>
        /// 本地数据库连接
        /// </summary>
        public static SqliteConnection myLocalDataConn = null;

        /// <summary>
        /// 等待执行的本地数据库操作
        /// </summary>
        public static List<LocalDataOperate> LocalDataOperateList = new List<LocalDataOperate>();

        /// <summary>
        /// The database file; by default Data\BusproStudio.db beside the program.
        /// </summary>
        public static string strDataBasePath = Path.Combine(strProgramPath, "Data", "BusproStudio.db");

        /// <summary>
        /// The schema script the database is built from when its file is missing.
        /// </summary>
        public static string strSchemaPath = Path.Combine(strProgramPath, "Data", "BusproStudio.sql");

        private static readonly object objDataLock = new object();

        private static string strProgramPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>
        /// Opens myLocalDataConn when it is not open, building the database from the schema
        /// script first when its file does not exist yet.
        /// </summary>
        public static SqliteConnection OpenLocalDataConn()
        {
            lock (objDataLock)
            {
                if (myLocalDataConn != null && myLocalDataConn.State == ConnectionState.Open) return myLocalDataConn;
                bool isNewDataBase = !File.Exists(strDataBasePath);
                if (isNewDataBase)
                {
                    string strFolder = Path.GetDirectoryName(strDataBasePath);
                    if (!string.IsNullOrEmpty(strFolder)) Directory.CreateDirectory(strFolder);
                }
                myLocalDataConn = new SqliteConnection("Data Source=" + strDataBasePath + ";Version=3;");
                myLocalDataConn.Open();
                if (isNewDataBase)
                {
                    try
                    {
                        using (SqliteTransaction trans = myLocalDataConn.BeginTransaction())
                        using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(strSchemaPath), myLocalDataConn, trans))
                        {
                            cmd.ExecuteNonQuery();
                            trans.Commit();
                        }
                    }
                    catch
                    {
                        // A half-built file is not kept, so the next start builds it again.
                        myLocalDataConn.Close();
                        myLocalDataConn = null;
                        SqliteConnection.ClearAllPools();
                        File.Delete(strDataBasePath);
                        throw;
                    }
                }
                return myLocalDataConn;
            }
        }

        /// <summary>
        /// 查询数据库，返回数据集
        /// </summary>
        public static DataSet SearchResultsSQLDB(string strSQL)
        {
            lock (objDataLock)
            {
                DataSet ds = new DataSet();
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(strSQL, OpenLocalDataConn()))
                {
                    adapter.Fill(ds);
                }
                return ds;
            }
        }

        /// <summary>
        /// 查询数据库，返回一个读取器，用完由调用者关闭
        /// </summary>
        public static SqliteDataReader SearchAResultSQLDB(string strSQL)
        {
            lock (objDataLock)
            {
                SqliteCommand cmd = new SqliteCommand(strSQL, OpenLocalDataConn());
                return cmd.ExecuteReader();
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        public static void ExecuteSQLDatabase(string strSQL)
        {
            ExecuteSQLDatabase(strSQL, null);
        }

        /// <summary>
        /// Runs a statement whose values are given as parameters (@name -> value) and returns the
        /// number of rows it changed.
        /// </summary>
        public static int ExecuteSQLDatabase(string strSQL, Dictionary<string, object> parameters)
        {
            lock (objDataLock)
            {
                using (SqliteCommand cmd = new SqliteCommand(strSQL, OpenLocalDataConn()))
                {
                    if (parameters != null)
                    {
                        foreach (var item in parameters)
                        {
                            cmd.Parameters.AddWithValue(item.Key, item.Value ?? DBNull.Value);
                        }
                    }
                    return cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
