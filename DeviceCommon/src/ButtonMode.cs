/*
 * The modes of a panel button as the local database lists them (table KeyMode: ID and its names
 * in Chinese and English), like the dry contact modes of DryContactMode. The button grids show a
 * button's mode by its name and store the chosen name back as its ID; a panel offers every mode
 * in the list. The mode names are not in the program's sources: the table holds only markers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using CommonUserControl;

namespace DeviceCommon
{
    [Serializable]
    public partial class ButtonMode
    {
        public byte ID { get; set; }
        public string NoteInChn { get; set; }
        public string NoteInEng { get; set; }

        /// <summary>
        /// 根据语言返回ModeName
        /// </summary>
        public string ModeName
        {
            get
            {
                string tmp = NoteInEng;
                if (ControlCommonCscont.LanguageID == 1)
                    tmp = NoteInChn;
                return tmp;
            }
        }

        public static void LoadListFromDatabase()
        {
            CsConst.myPanelButtonMode = new List<ButtonMode>();
            try
            {
                string sql = "select * from KeyMode order by ID";
                System.Data.DataSet ds = DataModule.SearchResultsSQLDB(sql);
                CsConst.myPanelButtonMode = DataTableHelper.ToDataList<ButtonMode>(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 根据模式值返回模式名字
        /// </summary>
        public static string ConvertorKeyModeToPublicModeGroup(byte TmpButtonMode)
        {
            if (CsConst.myPanelButtonMode.Count == 0)
                LoadListFromDatabase();
            if (CsConst.myPanelButtonMode.Count == 0)
                return "";
            ButtonMode mode = CsConst.myPanelButtonMode.Where(p => p.ID == TmpButtonMode).FirstOrDefault();
            return (mode ?? CsConst.myPanelButtonMode[0]).ModeName;
        }

        /// <summary>
        /// 根据模式名字返回模式值
        /// </summary>
        public static byte ConvertorKeyModeToPublicModeGroup(string strButtonMode)
        {
            if (CsConst.myPanelButtonMode.Count == 0)
                LoadListFromDatabase();
            ButtonMode mode = CsConst.myPanelButtonMode.Where(p => p.ModeName == strButtonMode).FirstOrDefault();
            return mode == null ? (byte)0 : mode.ID;
        }

        /// <summary>
        /// 根据设备类型返回控件显示可用模式
        /// </summary>
        public static string[] DisplayKeyModesAccordinglyDeviceType(int DeviceType)
        {
            if (CsConst.myPanelButtonMode.Count == 0)
                LoadListFromDatabase();
            return CsConst.myPanelButtonMode.Select(p => p.ModeName).ToArray();
        }
    }
}
