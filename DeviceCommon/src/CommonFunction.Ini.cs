/*
 * Reads the program's common settings from its INI file (ControlCommonCscont.DefaultIni, Default.ini
 * beside the program) at start: the language the user last chose, which the language switch writes
 * under [LanguageID] Value. A missing file or key keeps the current value.
 */
using System;
using System.Diagnostics;
using CommonUserControl;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 读取公共配置
        /// </summary>
        public static void LoadCommonIni()
        {
            try
            {
                string strValue = ControlCommonCscont.DefaultIni.IniReadValue("LanguageID", "Value", ControlCommonCscont.LanguageID.ToString());
                ControlCommonCscont.LanguageID = Convert.ToInt32(strValue);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
    }
}
