/*
 * Loads dry-contact input modes from the DryMode table into the shared list
 * CsConst.myDryContactMode. Each mode gets a display name in the current UI language, and the
 * class fills combo controls with the modes that a given device type offers. LoadListFromDatabase
 * replaces the shared list, and the lookup and listing methods call it again whenever the list is
 * empty, so callers need not load it first. AddDryContactMode asks
 * DisplayKeyModesAccordinglyDeviceType for the names that fit the device type and appends them to
 * the control it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using CommonUserControl;

namespace DeviceCommon
{
    /// <summary>
    /// One row of the DryMode table: ID is the mode value a key or input stores, and the two notes
    /// are its Chinese and English labels.
    /// </summary>
    [Serializable]
    public class DryContactMode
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
                // English is the default. Only LanguageID 1 switches to the Chinese note, so any
                // other value, such as 0 or 2, shows NoteInEng.
                string tmp = NoteInEng;
                if (ControlCommonCscont.LanguageID == 1)
                    tmp = NoteInChn;
                return tmp;
            }

        }

        public static void LoadListFromDatabase()
        {
            // The list is replaced before the query runs. If the query or the mapping throws, the
            // shared list is left empty rather than holding old rows, and the callers' empty-list
            // checks trigger another load later.
            CsConst.myDryContactMode = new List<DryContactMode>();
            try
            {
                // Ordering by ID keeps list positions in ID order, and the positional lookups in
                // DisplayKeyModesAccordinglyDeviceType read from those positions.
                string sql = string.Format("select * from DryMode order by ID");
                System.Data.DataSet ds = DataModule.SearchResultsSQLDB(sql);

                CsConst.myDryContactMode = DataTableHelper.ToDataList<DryContactMode>(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                // Failures are only written to debug output, so callers see them as an empty mode
                // list.
                Debug.WriteLine(ex.ToString());
            }
        }


        /// <summary>
        /// 根据公共模式值返回公共模式组名字
        /// </summary>
        /// <param name="TmpButtonMode"></param>
        /// <returns></returns>
        public static string ConvertorKeyModeToPublicModeGroup(byte TmpButtonMode)
        {
            // An empty list gets one reload attempt. If the table is still empty or the load
            // fails, an empty string is returned.
            if (CsConst.myDryContactMode.Count == 0)
                LoadListFromDatabase(); //20181211增强鲁棒性

            if (CsConst.myDryContactMode.Count == 0)
                return "";

            // An ID with no matching row falls back to the first row's name, which, because of the
            // ID ordering, is the lowest ID. For example, 200 with rows 0 to 12 returns the name
            // of mode 0.
            string retx = CsConst.myDryContactMode[0].ModeName;
            foreach (var item in CsConst.myDryContactMode)
            {
                if (item.ID == TmpButtonMode)
                {
                    retx = item.ModeName;
                    break;
                }
            }
            return retx;
        }

        /// <summary>
        /// 根据设备类型返回控件显示可用模式
        /// </summary>
        private static string[] DisplayKeyModesAccordinglyDeviceType(int DeviceType)
        {
            if (CsConst.myDryContactMode.Count == 0)
                LoadListFromDatabase(); //20181211增强鲁棒性

            List<string> tmplist = new List<string>();
            if (CsConst.myDryContactMode == null)
                return null;

            // First group, MS04I input modules: these get every mode with ID 0 to 8 in list order,
            // followed by extra modes picked by the sets the device type belongs to. A type in
            // several sets gets each matching extra.
            if (DryContactDeviceType.MS04IModuleWithCombinationONAndOFF.Contains(DeviceType)
                || DryContactDeviceType.MS04IModuleWithTemperature.Contains(DeviceType)
                || DryContactDeviceType.MSO4IModuleWithMode11.Contains(DeviceType)
                || DryContactDeviceType.MSO4IModuleWithModeSingleDoubleClick.Contains(DeviceType))
            {
                foreach (var item in CsConst.myDryContactMode)
                {
                    switch (item.ID)
                    {
                        case 0: /* Temperature*/
                        case 1: /* IP*/
                        case 2: /* Frphthre*/
                        case 3: /* Request*/
                        case 4: /* Alarm*/
                        case 5://电量
                        case 6://节电
                        case 7://定时
                        case 8:/*正常*/
                            {
                                tmplist.Add(item.ModeName);
                                break;
                            }
                        default:
                            break;
                    }
                }

                //20180304 MS04I 组合开 + 组合关
                if (DryContactDeviceType.MS04IModuleWithCombinationONAndOFF.Contains(DeviceType))
                {
                    // The extras are taken by list position, not by ID, so position 9 is the tenth
                    // row of the ID-ordered list. These lines throw if the table has fewer rows.
                    tmplist.Add(CsConst.myDryContactMode[9].ModeName);
                }

                //20180623 水浸 + 气雾 + 温度探测  + 火灾报警联动
                if (DryContactDeviceType.MS04IModuleWithTemperature.Contains(DeviceType))
                {
                    tmplist.Add(CsConst.myDryContactMode[10].ModeName);
                }

                //20180716 紅外探测 + 火灾报警联动
                if (DryContactDeviceType.MSO4IModuleWithMode11.Contains(DeviceType))
                {
                    tmplist.Add(CsConst.myDryContactMode[11].ModeName);
                }

                //20180828 MS04I单双击控制模式
                if (DryContactDeviceType.MSO4IModuleWithModeSingleDoubleClick.Contains(DeviceType))
                {
                    tmplist.Add(CsConst.myDryContactMode[12].ModeName);
                }

            }
            else if (DryContactDeviceType.RENVETODryContactDeviceTypeList.Contains(DeviceType) ||
                IOUDeviceTypeList.RENVETOIouDeviceType.Contains(DeviceType) ||
                BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(DeviceType) ||
                HotelCardReaderDeviceTypeList.RENVETOCardReaderDeviceType.Contains(DeviceType) ||
               HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(DeviceType))
            {
                // Second group, covering dry-contact, IOU, RCU, card-reader and hotel-host types:
                // each row is checked once and every matching rule below appends its name. The
                // result therefore follows the table's ID order, with extras placed at their own
                // rows.
                foreach (var item in CsConst.myDryContactMode)
                {
                    switch (item.ID)
                    {
                        case 0: /* Temperature*/
                        case 1: /* IP*/
                        case 2: /* Frphthre*/
                        case 3: /* Request*/
                        case 4: /* Alarm*/
                        case 5: /* 1-25*/
                        case 6: /* long . . .*/
                        case 7://global
                        case 8://restore
                            {
                                #region D3模块少了全局
                                // Types in the MS04 IO list keep only IDs 0 to 6 and drop IDs 7
                                // and 8, which the other types in this group receive.
                                if (DryContactDeviceType.MS04IOModuleDeviceTypeList.Contains(DeviceType))
                                {
                                    if (item.ID < 7)
                                    {
                                        tmplist.Add(item.ModeName);
                                    }
                                }
                                #endregion
                                else
                                    tmplist.Add(item.ModeName);
                                break;
                            }
                        default:
                            break;
                    }

                    #region 只有最新的MS04有指示灯
                    // Types with an indicator LED also get modes 9 and 11.
                    if (DryContactDeviceType.WithLed.Contains(DeviceType))
                    {
                        if (item.ID == 9)
                            tmplist.Add(item.ModeName);
                        //20180601
                        if (item.ID == 11) //厅灯+舞台灯
                            tmplist.Add(item.ModeName);
                    }
                    #endregion

                    #region IOU：全局 增加时注意：这个范围必须满足屏蔽IOU的FORM中的设备类型
                    // IOU and RCU types with combination on and off also get mode 9.
                    if (IOUDeviceTypeList.IOUModuleWithCombinationONAndOFF.Contains(DeviceType) || BusRCUDeviceTypeList.HDLRCUWithCombinationONAndOFFDeviceType.Contains(DeviceType))
                    {
                        if (item.ID == 9)
                            tmplist.Add(item.ModeName);
                    }
                    #endregion
                    #region 舞台灯
                    if (DryContactDeviceType.MS04IModuleWithCombinationONAndOFF.Contains(DeviceType))
                    {
                        tmplist.Add(CsConst.myDryContactMode[9].ModeName);
                    }
                    #endregion

                    #region 氛围灯开关2或5键情景开关

                    // RCU types with long and short press get mode 11; those with double click get
                    // mode 12.
                    if (BusRCUDeviceTypeList.HDLRCUDryModeWithLongPressAndShortPress.Contains(DeviceType))
                    {
                        if (item.ID == 11)
                            tmplist.Add(item.ModeName);
                    }


                    if (BusRCUDeviceTypeList.HDLRCUDryModeWithDoubleClick.Contains(DeviceType))
                    {
                        if (item.ID == 12)
                            tmplist.Add(item.ModeName);
                    }


                    #endregion

                }



            }
            // Types in neither group get an empty array.
            return tmplist.ToArray();
        }


        /// <summary>
        /// 增加模式并赋值
        /// </summary>
        /// <param name="DeviceType"></param>
        /// <param name="obj"></param>
        public static void AddDryContactMode(int DeviceType, object obj)
        {
            // This method only adds items; nothing clears the control first.
            string[] ModeName = DisplayKeyModesAccordinglyDeviceType(DeviceType);
            ImageCombo workImageCombo = null;
            CustomComboBoxDatagridvieColumn workDatagridviewComboBoxCell = null;
            // Any other object type, or null, leaves both targets null, so nothing is added.
            if (obj is ImageCombo) workImageCombo = (ImageCombo)obj;
            else if (obj is CustomComboBoxDatagridvieColumn) workDatagridviewComboBoxCell = (CustomComboBoxDatagridvieColumn)obj;

            // A null array is tolerated and adds nothing.
            if (ModeName != null && ModeName.Length > 0) 
            {
                for (int i = 0; i < ModeName.Length; i++)
                {
                    if (workImageCombo != null) 
                        workImageCombo.Items.Add(ModeName[i]); //工程
                    
                    if (workDatagridviewComboBoxCell != null) 
                        workDatagridviewComboBoxCell.Items.Add(ModeName[i]); //灯光设置
                    

                }
            }
        }


    }
}
