/*
 * The constructor of the IR device library page and what it is given: the IR emitter whose codes
 * it sends and tests, and the project it belongs to; the page's state (the auto test, the key
 * being tested) and the list of the module's IR devices that library codes are dragged onto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class IRDeviceLibrary : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// The emitter whose settings are shown. When it is null, Load stops after setting up the
        /// grid and ShowInfo does nothing.
        /// </summary>
        private IRSenderBasic IRSenderBasicTmp;
        /// <summary>
        /// Used only to look up the remark of the temperature source device; it may be null.
        /// </summary>
        private ProjectStruct ProjectStructTmp;

        private IContainer components = null;

        /// <summary>
        /// 显示数据时为 true，控件的改变事件不回写设备
        /// </summary>
        private bool isLoad = false;

        /// <summary>
        /// 正在测试的按键号（按键按钮的 IRDeviceKeyID）
        /// </summary>
        private byte IRDeviceKeyID;

        private bool isStartAutoTest = false;
        private bool isStopAutoTest = false;
        private bool isStartNewTest = false;
        private BackgroundWorker backgroundWorker;

        /// <summary>
        /// 自动测试要逐个发送的码节点
        /// </summary>
        private List<IRDeviceLibraryreeNode> AutoTestNode = new List<IRDeviceLibraryreeNode>();

        /// <summary>
        /// Created in the Load handler, so it is null until the control first loads; ShowInfo
        /// checks for that.
        /// </summary>
        private IRDeviceLibraryDataGirdView IRDeviceLibraryDataGirdViewTmp;

        /// <summary>
        /// InitializeComponent builds the designer controls; the device grid is added later, in
        /// Load.
        /// </summary>
        public IRDeviceLibrary(IRSenderBasic temp, ProjectStruct project)
        {
            IRSenderBasicTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            IRDeviceLibraryDataGirdViewTmp = new IRDeviceLibraryDataGirdView();
            // The grid sits 8 px below lbChooseMode, leaves 12 px on each side and fills P1
            // downward; anchoring on all four sides keeps that layout on resize.
            IRDeviceLibraryDataGirdViewTmp.Location = new System.Drawing.Point(12, lbChooseMode.Bottom + 8);
            IRDeviceLibraryDataGirdViewTmp.Size = new System.Drawing.Size(P1.Width - 24, P1.Height - lbChooseMode.Bottom - 20);
            IRDeviceLibraryDataGirdViewTmp.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            IRDeviceLibraryDataGirdViewTmp.DragDrop += IRDeviceLibraryDataGirdViewTmp_DragDrop;
            P1.Controls.Add(IRDeviceLibraryDataGirdViewTmp);
            // Only level-2 tree nodes start a drag, so the grid's drop handler never receives a
            // node from any other level of the tree.
            myView.ItemDrag += (s, args) =>
            {
                if (args.Item is IRDeviceLibraryreeNode && (args.Item as IRDeviceLibraryreeNode).Level == 2)
                    myView.DoDragDrop(args.Item, DragDropEffects.Copy);
            };
            // With no emitter, Load returns before the channel list is filled; the grid and drag
            // handlers are already hooked up by then.
            if (IRSenderBasicTmp == null) return;
            cbChannel.Items.Clear();
            // At least one channel is always listed: intMaxValue 0 still gives "1", and 4 gives
            // "1" to "4".
            for (int i = 1; i <= Math.Max(1, (int)IRSenderBasicTmp.intMaxValue); i++)
                cbChannel.Items.Add(i.ToString());
            cbChannel.SelectedIndex = 0;
            SetAllTestControlVisible();
        }

        /// <summary>
        /// 显示：码库树（第一次）、通道备注、温度广播来源与模块里的红外设备
        /// </summary>
        public void ShowInfo()
        {
            if (IRSenderBasicTmp == null) return;
            isLoad = true;
            // The tables are read from the database only while their lists are empty, and the tree
            // is built only once, so later calls just refresh the values.
            if (CsConst.myIRDeviceLibraryTable.Count == 0) IRDeviceLibraryTable.LoadListFromDatabase();
            if (CsConst.myIRDeviceLirbraryKeyDefine.Count == 0) IRDeviceLirbraryKeyDefine.LoadListFromDatabase();
            if (myView.Nodes.Count == 0) LoadIRTreeView();
            FourChannelIRSender sender = IRSenderBasicTmp as FourChannelIRSender;
            if (sender != null)
            {
                TextBox[] txtChn = { txtChn1, txtChn2, txtChn3, txtChn4 };
                for (int i = 0; i < txtChn.Length; i++)
                {
                    // Remarks are matched by LoopID 1–4; a missing remark leaves its box empty.
                    FunctionBasic remark = sender.ChannelRemark.FirstOrDefault(p => p.LoopID == i + 1);
                    txtChn[i].Text = remark == null ? "" : remark.Name;
                }
                if (sender.myBroadcastTempTarget.Count > 0)
                {
                    // Only the first broadcast target is shown.
                    PanelAC.SensorInfo info = sender.myBroadcastTempTarget[0];
                    Rb1.Checked = info.Enable == 1;
                    txtSubnetID.Text = info.SubnetID.ToString();
                    txtDeviceID.Text = info.DeviceID.ToString();
                    // The value shown is ChannelID minus 10, so ChannelID 12 shows 2.
                    numCompen.Value = info.ChannelID - 10;
                    SysDeviceHint();
                }
                if (IRDeviceLibraryDataGirdViewTmp != null) IRDeviceLibraryDataGirdViewTmp.ShowInfo(sender);
            }
            isLoad = false;
        }

        /// <summary>
        /// 温度广播来源：显示项目中该地址的设备备注
        /// </summary>
        private void SysDeviceHint()
        {
            FourChannelIRSender sender = IRSenderBasicTmp as FourChannelIRSender;
            if (sender == null || sender.myBroadcastTempTarget.Count == 0) return;
            PanelAC.SensorInfo info = sender.myBroadcastTempTarget[0];
            // With no project or no matching device, the label shows only subnet and device, e.g.
            // "1-20"; with a match it adds the device's remark.
            DeviceBasic device = ProjectStructTmp == null ? null : ProjectStructTmp.myDeviceList.FirstOrDefault(p => p.SubnetID == info.SubnetID && p.DeviceID == info.DeviceID);
            lbChoose.Text = device == null ? info.SubnetID + "-" + info.DeviceID : device.SubnetID + "-" + device.DeviceID + " " + device.Remark;
        }

        private void txtDeviceID_Leave(object sender, EventArgs e)
        {
            // When the box loses focus, the typed device ID is passed through IsNumStringMode with
            // the range 0–255.
            txtDeviceID.Text = ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
