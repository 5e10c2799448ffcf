/*
 * The result of a firmware activation on the upgrade page: the cloud's refusal with its message,
 * or, when the cloud gave a code, whether writing it into the device succeeded.
 */
using System.Windows.Forms;
using CommonUserControl;

namespace Buspro_Studio
{
    public class FrmHintActiveFirrmware : FrmHint
    {
        public FrmHintActiveFirrmware(CloundStruct.CloundReceiveDataNew reply, bool isSaveActive)
            : base(GetHint(reply, isSaveActive), DialogResult.OK)
        {
            this.Name = "FrmHintActiveFirrmware";
        }

        private static string GetHint(CloundStruct.CloundReceiveDataNew reply, bool isSaveActive)
        {
            if (reply == null) return ControlCommonCscont.myLanguageList[2866].CurrentDisplay;
            if (reply.code != 0) return reply.code + " " + reply.message;
            return isSaveActive ? ControlCommonCscont.myLanguageList[85].CurrentDisplay : ControlCommonCscont.myLanguageList[2863].CurrentDisplay;
        }
    }
}
