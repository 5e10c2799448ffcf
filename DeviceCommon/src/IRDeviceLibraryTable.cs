/*
 * Holds one brand row of the IR code library and loads every row of the defIRDeviceLibrary table,
 * sorted by ID then DIndex, into the shared list CsConst.myIRDeviceLibraryTable. CurrentRemark
 * gives the Chinese name when ControlCommonCscont.LanguageID is 1, the English one otherwise, and
 * an empty string instead of null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using CommonUserControl;

namespace DeviceCommon
{
    /// <summary>
    /// 红外码库中的一个品牌：设备类别（ID：1 电视，2 机顶盒，3 空调，4 风扇，5 投影仪，6 常用电器，7 起其他电器）、码库序号与品牌名
    /// </summary>
    [Serializable]
    public class IRDeviceLibraryTable
    {
        public int ID { get; set; }
        public int DIndex { get; set; }
        public string NoteInChn { get; set; }
        public string NoteInEng { get; set; }

        /// <summary>
        /// 按当前语言的品牌名
        /// </summary>
        public string CurrentRemark
        {
            get
            {
                string tmp = NoteInEng;
                if (ControlCommonCscont.LanguageID == 1)
                    tmp = NoteInChn;
                return tmp ?? "";
            }
        }

        public static void LoadListFromDatabase()
        {
            // The list is replaced before the query, so if the query or mapping throws it stays
            // empty rather than keeping earlier rows; the error only goes to debug output.
            CsConst.myIRDeviceLibraryTable = new List<IRDeviceLibraryTable>();
            try
            {
                System.Data.DataSet ds = DataModule.SearchResultsSQLDB("select * from defIRDeviceLibrary order by ID, DIndex");
                CsConst.myIRDeviceLibraryTable = DataTableHelper.ToDataList<IRDeviceLibraryTable>(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
    }
}
