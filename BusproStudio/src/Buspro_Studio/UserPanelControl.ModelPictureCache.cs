/*
 * Holds one static Image field for each panel model picture. Every field starts as null. Because
 * the fields are static, each picture is a single object for the whole process, shared by all
 * UserPanelControl instances and outliving any one control. Any change to one of these images, or
 * disposing it, affects every panel view that draws it at the same time.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
        /// <summary>
        /// Code that reads any of these fields must allow for null, since none of them is given an
        /// image in its declaration.
        /// </summary>
        private static Image _picY2_Image = null;
        private static Image _picY1_Image = null;
        private static Image _picTouchDLP_Image = null;
        private static Image _picNormalDLP48_Image = null;
        private static Image _picNormalDLP46_Image = null;
        private static Image _picNormal_Image = null;
        private static Image _picMPTC03_48_Image = null;
        private static Image _picMPTC03_46_Image = null;
        private static Image _picMHIC_Image = null;
        private static Image _picMHBRF_1010_Image = null;
        private static Image _picMHB_1010_Image = null;
        private static Image _picMetalMulti_Image = null;
        private static Image _picFZ2_Image = null;
        private static Image _picFZ1_Image = null;
        private static Image _picFT06WK_Image = null;
        private static Image _picFZ08_Image = null;
        private static Image _picFZ08WK_Image = null;
        private static Image _picFT06_Image = null;
        private static Image _picFZ06_Image = null;
        private static Image _picFZ04_Image = null;
        private static Image _picFZ_Image = null;
        private static Image _picMPL43C_46_Image = null;
        private static Image _picFYOLED_Image = null;
        private static Image _picFy4_Image = null;
        private static Image _picFy2_Image = null;
        private static Image _PicFy1_Image = null;
        private static Image _picEnviro_Image = null;
        private static Image _picColorACPanel_Image = null;
        private static Image _pic48_Image = null;
        private static Image _picMPDT1B_Image = null;
        private static Image _picMPTB01RF_Image = null;
        private static Image _picFYEnviroment_Image = null;
        private static Image _picFZ04V11_Image = null;
        private static Image _picFZ08V11_Image = null;
        private static Image _picGlacierFlagshipPanel_Image = null;
        private static Image _picChameleonSeries_Image = null;
        private static Image _picBingChuanSeries_Image = null;
        private static Image _picFT06V11_Image = null;
        private static Image _picChameleonSeriesEnviro_Image = null;
        private static Image _picBingChuanEnviro_Image = null;
        private static Image _picFY21V1B_Image = null;
        private static Image _picFY21V2B_Image = null;
        private static Image _picFY21V3B_Image = null;
        private static Image _picFY21V4B_Image = null;
        private static Image _picFY21V8B_Image = null;
        private static Image _picYANV1B_Image = null;
        private static Image _picYANV2B_Image = null;
        private static Image _picYANV4B_Image = null;
        private static Image _picYANV6B_Image = null;
        private static Image _picXSD2B_Image = null;
        private static Image _picXSD4B_Image = null;
        private static Image _picXSD6B_Image = null;
        private static Image _picXSDEnviroPanel_Image = null;
        private static Image _picYanEnviroPanel_Image = null;
        private static Image _picXTKnobControlWallMounted_Image = null;
        private static Image _picFAN8B_Image = null;
    }
}
