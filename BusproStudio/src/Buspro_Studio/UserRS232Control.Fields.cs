/*
 * The designer's control fields of this page: the controls its InitializeComponent creates.
 */
namespace Buspro_Studio
{
    public partial class UserRS232Control
    {
        /// <summary>
        /// Tab window that holds the page's tabs. At load, the pages that do not apply to the
        /// device type are removed from it, so some pages listed here may be missing at run time.
        /// </summary>
        private global::NeoTabControlLibrary.NeoTabWindow tabConfig;
        /// <summary>
        /// Holds the docked basic-settings control built at load. This page is removed for the
        /// Modbus, 58060 and Clowire panel device lists.
        /// </summary>
        private global::NeoTabControlLibrary.NeoTabPage tabBasic;
        private global::NeoTabControlLibrary.NeoTabPage tabRS232ToBus;
        private global::NeoTabControlLibrary.NeoTabPage tabBusToRS232;
        private global::NeoTabControlLibrary.NeoTabPage tabFilter;
        /// <summary>
        /// Its Text and tooltip are rewritten at load by several device checks in turn, and the
        /// last matching check wins. It directly holds the interval, count or Modbus controls.
        /// </summary>
        private global::NeoTabControlLibrary.NeoTabPage tabThirdPart;
        /// <summary>
        /// Shown only for curtain types in the one-channel-test or LEWU lists.
        /// </summary>
        private global::CommonUserControl.CustomButton btnModifyAddress;
        /// <summary>
        /// Made visible only for the 4541, 4542, 4538 and LF panel types, which also get page
        /// labels and a lower pnlConfig.
        /// </summary>
        private global::System.Windows.Forms.Panel pnlPage;
        private global::System.Windows.Forms.ToolStrip myTs;
        /// <summary>
        /// Holds the data grids created at load for the device type, and can hold several at once.
        /// It is hidden for Modbus and Clowire panel types.
        /// </summary>
        private global::CommonUserControl.CustomRoundPathPanel pnlConfig;
        private global::CommonUserControl.CustomButton btnReadCurrentValue;
        /// <summary>
        /// This check box and btnReadCurrentValue are shown only for sensor types, together with
        /// the 20-second timer.
        /// </summary>
        private global::CommonUserControl.UserCheckBox chbAuto;
        /// <summary>
        /// Shown for curtain types in the one-channel test lists.
        /// </summary>
        private global::CommonUserControl.CustomRoundPathPanel P3;
        private global::System.Windows.Forms.Label lbCurrentAngleValue;
        private global::System.Windows.Forms.Label lbHint4;
        private global::System.Windows.Forms.Label lbLimit;
        private global::System.Windows.Forms.Label lbCurtainAddress;
        private global::System.Windows.Forms.Label lbChannel;
        private global::CommonUserControl.CustomButton btnPageDown;
        private global::CommonUserControl.CustomButton btnPageStop;
        private global::CommonUserControl.CustomButton btnUpPage;
        private global::CommonUserControl.CustomButton btnTestAngle;
        private global::System.Windows.Forms.Label lbTestCurtainAngle;
        private global::System.Windows.Forms.Label lbTestCurtainPercent;
        private global::CommonUserControl.CustomButton btnChuanMingStop;
        private global::CommonUserControl.CustomButton btnChuanMingBigDown;
        private global::CommonUserControl.CustomButton btnChuanMingBigUp;
        private global::CommonUserControl.CustomButton btnChuanMingSmallDown;
        private global::CommonUserControl.CustomButton btnChuanMingSmallUp;
        private global::System.Windows.Forms.Label lbHinWSD;
        private global::CommonUserControl.CustomButton btnDelAllLimit;
        private global::CommonUserControl.CustomButton btnClearThirdLimit;
        private global::System.Windows.Forms.Label lbHint3;
        private global::CommonUserControl.CustomButton btnClearLowerLimit;
        private global::CommonUserControl.CustomButton chbThirdPointLimit;
        private global::CommonUserControl.CustomButton btnClearUpperLimit;
        private global::System.Windows.Forms.Label lbThirdPointLimit;
        private global::CommonUserControl.CustomButton btnTest;
        private global::System.Windows.Forms.Label lbCloseValue;
        private global::System.Windows.Forms.Label lbOpenValue;
        private global::System.Windows.Forms.Label lbCurrentLenValue;
        private global::System.Windows.Forms.Label lbTotalLengthValue;
        private global::System.Windows.Forms.Label lbHint2;
        private global::System.Windows.Forms.Label lbHint1;
        private global::CommonUserControl.CustomButton chbClose;
        private global::CommonUserControl.CustomButton chbOpen;
        private global::CommonUserControl.CustomButton btnRefresh;
        private global::CommonUserControl.CustomButton btnClose;
        private global::CommonUserControl.CustomButton btnStop;
        private global::CommonUserControl.CustomButton btnOpen;
        private global::CommonUserControl.CustomButton btnDown2;
        private global::CommonUserControl.CustomButton btnUp2;
        private global::CommonUserControl.CustomButton btnDown1;
        private global::CommonUserControl.CustomButton btnUp1;
        private global::System.Windows.Forms.Label lbOpen;
        private global::CommonUserControl.CustomButton btnIni;
        private global::System.Windows.Forms.Label lbClose;
        private global::System.Windows.Forms.Label lbTest1;
        private global::System.Windows.Forms.Label lbCurrentLen;
        private global::System.Windows.Forms.Label lbTotalLength;
        private global::System.Windows.Forms.Label lbTest;
        /// <summary>
        /// Visible only when the device type is in either LF panel list.
        /// </summary>
        private global::System.Windows.Forms.LinkLabel lbIRFunction;
        private global::NeoTabControlLibrary.NeoTabPage tabPanel;
        private global::NeoTabControlLibrary.NeoTabPage tabOtherRelaySetting;
        private global::System.Windows.Forms.Label lbIndex;
        /// <summary>
        /// Holds the relay grid created at load, which is sized to this panel's width minus 24.
        /// </summary>
        private global::CommonUserControl.CustomRoundPathPanel pnlOtherRelayChannel;
        private global::CommonUserControl.CustomRoundPathPanel pnlOtherRelaySetting;
        private global::CommonUserControl.BaseDataGirdViewControl dgvOtherRelaySetting;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn clNo;
        private global::CommonUserControl.CustomCheckBoxColumn clEnable;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn clRemark;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn clID1;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn clID2;
        /// <summary>
        /// At load its item list is cleared and refilled with "0" through "4".
        /// </summary>
        private global::CommonUserControl.CustomComboBoxDatagridvieColumn clChannelCount;
        private global::System.Windows.Forms.DataGridViewTextBoxColumn clObj;
        /// <summary>
        /// For LEWU curtain types, the Tags of this box, numPercent and the matching labels and
        /// test buttons are replaced at load.
        /// </summary>
        private global::IPAddressControlLib.NumberUpDown numAngle;
        private global::IPAddressControlLib.NumberUpDown numPercent;
        private global::IPAddressControlLib.NumberUpDown numCount;
        /// <summary>
        /// Inside this class the names Font and MinimumSize refer to these fields, not to any
        /// inherited member of the same name.
        /// </summary>
        private global::System.Drawing.Font Font;
        private global::System.Drawing.Size MinimumSize;
    }
}
