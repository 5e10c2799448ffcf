/*
 * Describes one panel control type with Chinese and English notes and loads all of them, ordered
 * by IndexValue, from a database table into CsConst.PanelControlTypeList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using System.Data.OleDb;
using System.Data;

namespace DeviceCommon
{
    [Serializable]
    public partial class PanelControlType
    {
        public byte ID { get; set; }

        public string NoteInChn { get; set; }
        public string NoteInEng { get; set; }

        public byte IndexValue { get; set; }

        /// <summary>
        /// LanguageID 0 gives the English note, 1 the Chinese one, and any other value an empty
        /// string.
        /// </summary>
        public string strCurrent
        {
            get
            {
                string strTemp = "";
                if (ControlCommonCscont.LanguageID == 0)
                    strTemp = NoteInEng;
                else if (ControlCommonCscont.LanguageID == 1)
                    strTemp = NoteInChn;

                return strTemp;
            }
        }

        public static void LoadTargetControlType()  //读取临时表数据tmpAirControlTypeForPanelControl
        {
            // Reset before the query, so after a failure the list is empty rather than null or
            // left over from an earlier load.
            CsConst.PanelControlTypeList = new List<PanelControlType>();
            try
            {
                string strSQLTarget = string.Format(@"select * from tmpAirControlTypeForPanelControl order by IndexValue");
                DataSet temDataSetTarget = DataModule.SearchResultsSQLDB(strSQLTarget);
                CsConst.PanelControlTypeList = DataTableHelper.ToDataList<PanelControlType>(temDataSetTarget.Tables[0]);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
    }
}
