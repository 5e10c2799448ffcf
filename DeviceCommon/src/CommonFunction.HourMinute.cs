/*
 * The time check of the security page's timed arming and disarming: a typed "hour:minute" held
 * to 0-23 and 0-59 and given back as "HH:MM" (a missing minute is 00).
 */
using CommonUserControl;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 检测时间（HH:MM）
        /// </summary>
        public static string CheckHourAndMinute(string strTmp)
        {
            string[] strAry = strTmp.Split(':');
            string strH = strAry[0].Trim() == "" ? "00" : System.Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 23, null)).ToString("D2");
            string strM = "00";
            if (strAry.Length >= 2 && strAry[1].Trim() != "")
                strM = System.Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[1], 0, 59, null)).ToString("D2");
            return strH + ":" + strM;
        }
    }
}
