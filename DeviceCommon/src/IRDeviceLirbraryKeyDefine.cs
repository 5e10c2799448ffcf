/*
 * Holds one key of an IR library device class and loads every row of defIRDeviceLibraryKey, sorted
 * by DeviceID then display order, into the shared list CsConst.myIRDeviceLirbraryKeyDefine.
 * CurrentName picks the Chinese name when LanguageID is 1, otherwise the English one, never
 * returning null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using CommonUserControl;

namespace DeviceCommon
{
    /// <summary>
    /// 红外码库中各类设备的按键：设备类别（DeviceID）、按键号（KeyID）、显示顺序（Index）与按键名
    /// </summary>
    [Serializable]
    public class IRDeviceLirbraryKeyDefine
    {
        public int DeviceID { get; set; }
        public int KeyID { get; set; }
        public int Index { get; set; }
        public string NoteInChn { get; set; }
        public string NoteInEng { get; set; }

        /// <summary>
        /// 按当前语言的按键名
        /// </summary>
        public string CurrentName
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
            // Replaced before the query, so a failed load leaves an empty list; the error only
            // goes to debug output.
            CsConst.myIRDeviceLirbraryKeyDefine = new List<IRDeviceLirbraryKeyDefine>();
            try
            {
                // Index is quoted because INDEX is an SQL keyword.
                System.Data.DataSet ds = DataModule.SearchResultsSQLDB("select * from defIRDeviceLibraryKey order by DeviceID, \"Index\"");
                CsConst.myIRDeviceLirbraryKeyDefine = DataTableHelper.ToDataList<IRDeviceLirbraryKeyDefine>(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
    }
}
