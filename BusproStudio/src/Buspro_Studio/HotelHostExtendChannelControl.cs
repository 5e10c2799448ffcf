/*
 * Shows and edits a hotel host's extension-channel start address through one text box. Typing
 * writes the value straight into the HotelHost object, Read fetches it from the device and
 * redisplays it, and Modify sends the object's current value back. The isLoad flag keeps
 * programmatic text updates from being written back as user edits.
 */
using System;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using myCustonForm;

namespace Buspro_Studio
{
    /// <summary>
    /// HotelHost扩展通道配置面板
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class HotelHostExtendChannelControl : CustomUserControl
    {
        /// <summary>
        /// HotelHost Device
        /// </summary>
        private DeviceCommon.HotelHost HotelHostTmp;
        /// <summary>
        /// projectstruct
        /// </summary>
        private DeviceCommon.ProjectStruct ProjectStructTmp;

        /// <summary>
        /// 是否为加载数据
        /// </summary>
        private Boolean isLoad = false;       
              
        /// <summary>
        /// 构造函数 - 无参数
        /// </summary>
        public HotelHostExtendChannelControl()
        {
            // Leaves the device unset, so ShowInfo and the button and text handlers need the
            // two-argument constructor.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="project"></param>
        public HotelHostExtendChannelControl(DeviceCommon.HotelHost temp, DeviceCommon.ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            //根据使用语言初始化界面
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 显示基本信息
        /// </summary>
        public void ShowInfo()
        {
            //是否为加载内容
            isLoad = true;
            //地址
            this.txtSubnetID.Text = HotelHostTmp.ExtendChannelStartAddress.ToString();
            //是否为加载内容
            isLoad = false;
        }

        /// <summary>
        /// 读取子模块起始地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Starts with the success text and replaces it only when the read returns false.
            String msg = ControlCommonCscont.myLanguageList[169].CurrentDisplay;
            // This is a blocking device call under the wait cursor. On success, ShowInfo copies
            // the freshly read address into the box.
            if (HotelHostTmp.ReadSubModuleStartAddressInformation())
            {
                ShowInfo();
            }
            else
            {
                msg = ControlCommonCscont.myLanguageList[168].CurrentDisplay;
            }
            //弹出修改完成提示窗体
            FrmHint msgbox = new FrmHint(msg, DialogResult.OK);
            // Shown modally over the parent form; the cursor returns to default only after the
            // user closes it.
            msgbox.ShowDialog(this.ParentForm);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 保存子模块起始地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            String msg = ControlCommonCscont.myLanguageList[1310].CurrentDisplay;
            // Sends the ExtendChannelStartAddress already held by the object, which TextChanged
            // keeps in step with the box.
            if (HotelHostTmp.SaveSubModuleStartAddressInformation())
            {

            }
            else
            {
                msg = ControlCommonCscont.myLanguageList[1311].CurrentDisplay;
            }
            //弹出修改完成提示窗体
            FrmHint msgbox = new FrmHint(msg, DialogResult.OK);
            msgbox.ShowDialog(this.ParentForm);
            Cursor.Current = Cursors.Default;
        }

        private void txtSubnetID_TextChanged(object sender, EventArgs e)
        {
            // ShowInfo sets this while filling the box, so a value loaded from the device is not
            // written straight back.
            if (isLoad)
                return;

            // Empty text is skipped, so clearing the box keeps the last value. With MaxLength 3
            // the box can hold up to 999, above a byte's 255, so the 1–255 limit is applied before
            // Convert.ToByte.
            if (this.txtSubnetID.TextLength > 0)
                HotelHostTmp.ExtendChannelStartAddress = Convert.ToByte(ControlCommonFunction.IsNumStringMode(this.txtSubnetID.Text, 1, 255));
        }

        private void txtSubnetID_Leave(object sender, EventArgs e)
        {
            if (isLoad)
                return;

            // On leaving, the shown text is rewritten with the same 1–255 limit, so the box
            // matches the stored value.
            this.txtSubnetID.Text = ControlCommonFunction.IsNumStringMode(this.txtSubnetID.Text, 1, 255);
        }

    }
}
