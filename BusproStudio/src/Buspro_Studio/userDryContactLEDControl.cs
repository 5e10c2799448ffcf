/*
 * Picks one numbered LED indicator and an ON or OFF state, and edits the please-wait delay. Only
 * the delay is written here, into the HotelLEDIndicatorStatus given to the constructor. Changing
 * the indicator or state raises LedSelectIndexChanged, and clicking Targets raises
 * TargetShowEvent, so the owner reads the public cbIndicator, rbON and rbOFF to find what to show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 指示灯状态（酒店主机、门铃面板）：选指示灯与灯亮/灯灭两种状态，各自的附加目标在外面的目标表里编辑；
    /// “请稍候”延时
    /// </summary>
    [ToolboxItem(false)]
    public class userDryContactLEDControl : CustomUserControl
    {
        private DeviceBasic DeviceBasicTmp;
        private HotelLEDIndicatorStatus HotelLEDIndicatorStatusTmp;
        private bool isLoad = false;

        /// <summary>
        /// 点“目标”时，外面显示当前指示灯与状态的目标表
        /// </summary>
        public event EventHandler TargetShowEvent;

        /// <summary>
        /// 换了指示灯或状态
        /// </summary>
        public event EventHandler LedSelectIndexChanged;

        public Panel P1;
        public ComboBox cbIndicator;
        public RadioButton rbON;
        public RadioButton rbOFF;
        private Label lbIndicator;
        private Label lbDelay;
        private NumericUpDown numDelay;
        private LinkLabel lbTargets;

        /// <summary>
        /// With this constructor the status stays null, so ShowInfo returns at once and delay edits
        /// are dropped.
        /// </summary>
        public userDryContactLEDControl()
        {
            InitializeComponent();
        }

        public userDryContactLEDControl(DeviceBasic device, HotelLEDIndicatorStatus status)
        {
            DeviceBasicTmp = device;
            HotelLEDIndicatorStatusTmp = status;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            P1 = new Panel { Name = "P1", Location = new Point(0, 0), Size = new Size(764, 48), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            lbIndicator = new Label { Name = "lbIndicator", Text = "Indicator:", AutoSize = true, Location = new Point(12, 14) };
            cbIndicator = new ComboBox { Name = "cbIndicator", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 10), Size = new Size(120, 24) };
            // Each ends 6 px before the next control: Mono leaves an AutoSize radio button at its default 104 px
            rbON = new RadioButton { Name = "rbON", Text = "ON", Size = new Size(64, 24), Location = new Point(240, 12), Checked = true };
            rbOFF = new RadioButton { Name = "rbOFF", Text = "OFF", Size = new Size(64, 24), Location = new Point(310, 12) };
            lbTargets = new LinkLabel { Name = "lbTargets", Text = "Targets", AutoSize = true, Location = new Point(380, 14) };
            lbDelay = new Label { Name = "lbDelay", Text = "Please wait delay(s):", AutoSize = true, Location = new Point(480, 14) };
            numDelay = new NumericUpDown { Name = "numDelay", Minimum = 0, Maximum = 255, Location = new Point(640, 10), Size = new Size(70, 24) };
            cbIndicator.SelectedIndexChanged += (s, e) => { if (!isLoad && LedSelectIndexChanged != null) LedSelectIndexChanged(this, e); };
            rbON.CheckedChanged += (s, e) => { if (!isLoad && rbON.Checked && LedSelectIndexChanged != null) LedSelectIndexChanged(this, e); };
            rbOFF.CheckedChanged += (s, e) => { if (!isLoad && rbOFF.Checked && LedSelectIndexChanged != null) LedSelectIndexChanged(this, e); };
            lbTargets.LinkClicked += (s, e) => { if (TargetShowEvent != null) TargetShowEvent(this, e); };
            numDelay.ValueChanged += (s, e) => { if (!isLoad && HotelLEDIndicatorStatusTmp != null) HotelLEDIndicatorStatusTmp.PleaseWaitDelay = (byte)numDelay.Value; };
            P1.Controls.AddRange(new Control[] { lbIndicator, cbIndicator, rbON, rbOFF, lbTargets, lbDelay, numDelay });
            Size = new Size(764, 48);
            Controls.Add(P1);
            Name = "userDryContactLEDControl";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 列出指示灯（每个有目标的指示灯一项）
        /// </summary>
        public void ShowInfo()
        {
            if (HotelLEDIndicatorStatusTmp == null) return;
            // Refilling the list fires SelectedIndexChanged, and this flag keeps that from
            // reaching LedSelectIndexChanged.
            isLoad = true;
            // The selection is saved because Clear resets it to -1. For example, index 2 is kept
            // when there are 5 items and falls back to 0 when there are 2.
            int index = cbIndicator.SelectedIndex;
            cbIndicator.Items.Clear();
            for (int i = 1; i <= HotelLEDIndicatorStatusTmp.myLEDIndicatorTargets.Count; i++)
                cbIndicator.Items.Add(i.ToString());
            if (cbIndicator.Items.Count > 0) cbIndicator.SelectedIndex = index >= 0 && index < cbIndicator.Items.Count ? index : 0;
            numDelay.Value = HotelLEDIndicatorStatusTmp.PleaseWaitDelay;
            isLoad = false;
        }
    }
}
