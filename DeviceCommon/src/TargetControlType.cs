/*
 * One control type a target (button, logic, sensor ... target) can send, by its function code
 * KeyFunType, with Chinese and English notes, and its load from the local database table
 * tmpTargetControlType into CsConst.TargetControlTypeList. The grids look an entry up by
 * KeyFunType and show strCurrent, or by strCurrent to get the KeyFunType back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CommonUserControl;

namespace DeviceCommon
{
    [Serializable]
    public class TargetControlType
    {
        /// <summary>
        /// 功能类型
        /// </summary>
        public int KeyFunType { get; set; }

        public string NoteInChn { get; set; }
        public string NoteInEng { get; set; }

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

        public static void LoadTargetControlType()  //读取临时表数据tmpTargetControlType
        {
            CsConst.TargetControlTypeList = new List<TargetControlType>();
            try
            {
                DataSet temDataSetTarget = DataModule.SearchResultsSQLDB("select * from tmpTargetControlType");
                CsConst.TargetControlTypeList = DataTableHelper.ToDataList<TargetControlType>(temDataSetTarget.Tables[0]);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
    }
}
