/*
 * One operation on the local database, as LocalDataModule runs it: strCommand is the SQL, with
 * its values in parameters (@name -> value) for statements the queue runs. A search fills list
 * with the rows it found, one object[] of column values per row.
 */
using System.Collections.Generic;

namespace CommonUserControl
{
    public static partial class DataModule
    {
        /// <summary>
        /// 本地数据库操作
        /// </summary>
        public class LocalDataOperate
        {
            /// <summary>
            /// SQL语句
            /// </summary>
            public string strCommand { get; set; }

            /// <summary>
            /// 操作的数据类型
            /// </summary>
            public LocalDataOperateType localDataOperateTypeTmp { get; set; }

            /// <summary>
            /// Values of the statement's @parameters.
            /// </summary>
            public Dictionary<string, object> parameters { get; set; }

            /// <summary>
            /// 查询结果，每行一个数组
            /// </summary>
            public List<object[]> list { get; set; }
        }
    }
}
