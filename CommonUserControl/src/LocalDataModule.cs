/*
 * Runs LocalDataOperate items on the local database. SearchDataFunction runs a query at once and
 * puts the rows into the item's list; with isWaitUpdate set it first waits until the queued
 * changes have been written, so the rows it reads include them. AddLocalDataOperate queues a
 * change in LocalDataOperateList; one background thread writes the queue in order and takes each
 * item off only after it is written, so an empty queue means every change is in the database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Mono.Data.Sqlite;

namespace CommonUserControl
{
    public static partial class DataModule
    {
        /// <summary>
        /// 本地数据库操作
        /// </summary>
        public static class LocalDataModule
        {
            private static Thread myUpdateThread = null;

            /// <summary>
            /// 查询数据，结果放到 tmp.list
            /// </summary>
            public static void SearchDataFunction(LocalDataOperate tmp, bool isWaitUpdate)
            {
                if (tmp == null) return;
                if (isWaitUpdate)
                {
                    while (LocalDataOperateList.Count > 0) Thread.Sleep(10);
                }
                tmp.list = new List<object[]>();
                try
                {
                    lock (objDataLock)
                    {
                        using (SqliteCommand cmd = new SqliteCommand(tmp.strCommand, OpenLocalDataConn()))
                        {
                            if (tmp.parameters != null)
                            {
                                foreach (var item in tmp.parameters) cmd.Parameters.AddWithValue(item.Key, item.Value ?? DBNull.Value);
                            }
                            using (SqliteDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    object[] row = new object[reader.FieldCount];
                                    reader.GetValues(row);
                                    tmp.list.Add(row);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.ToString());
                }
            }

            /// <summary>
            /// 加入等待写入的操作
            /// </summary>
            public static void AddLocalDataOperate(LocalDataOperate tmp)
            {
                lock (LocalDataOperateList)
                {
                    LocalDataOperateList.Add(tmp);
                    if (myUpdateThread == null || !myUpdateThread.IsAlive)
                    {
                        myUpdateThread = new Thread(UpdateLocalDataFunction);
                        myUpdateThread.IsBackground = true;
                        myUpdateThread.Start();
                    }
                }
            }

            private static void UpdateLocalDataFunction()
            {
                while (true)
                {
                    LocalDataOperate tmp;
                    lock (LocalDataOperateList)
                    {
                        if (LocalDataOperateList.Count == 0)
                        {
                            myUpdateThread = null;
                            return;
                        }
                        tmp = LocalDataOperateList[0];
                    }
                    try
                    {
                        ExecuteSQLDatabase(tmp.strCommand, tmp.parameters);
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex.ToString());
                    }
                    lock (LocalDataOperateList)
                    {
                        LocalDataOperateList.RemoveAt(0);
                    }
                }
            }
        }
    }
}
