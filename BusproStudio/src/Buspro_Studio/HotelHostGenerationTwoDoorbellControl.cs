/*
 * Builds the doorbell settings panel: an Enable/Disable radio pair, an off-delay box limited to
 * 0–250 and a channel drop-down, all inside the rounded panel P1. The host and project objects are
 * stored by the second constructor. Every change handler returns at once while isLoad is set, and
 * ShowInfo sets and clears that flag. Both radios are wired to a single handler.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
	[ToolboxItem(false)]
    public class HotelHostGenerationTwoDoorbellControl : CustomUserControl
    {
        private CommonUserControl.CustomRoundPathPanel P1;
        private Label lbNet;
        private CommonUserControl.CustomRadioButton rbProtect1;
        private CommonUserControl.CustomRadioButton rbProtect2;
        private Label lbMaxTemp;
        private Label lbChannel;
        private CommonUserControl.ImageCombo cbChannel;
        private Label lbDelay;
        private IPAddressControlLib.NumberUpDown numDelay;


        private DeviceCommon.HotelHost HotelHostTmp;
        private DeviceCommon.ProjectStruct ProjectStructTmp;

        /// <summary>
        /// Set by ShowInfo while controls are being filled, so that the handlers ignore the change
        /// events this raises.
        /// </summary>
        bool isLoad = false;

        private IContainer components = null;

        public HotelHostGenerationTwoDoorbellControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the host and project before InitializeComponent; the parameterless constructor
        /// leaves both null.
        /// </summary>
        public HotelHostGenerationTwoDoorbellControl(DeviceCommon.HotelHost temp, DeviceCommon.ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }
        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            // Wired to Load in InitializeComponent, so the shared text loader runs once the panel
            // first loads.
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        public void ShowInfo()
        {
            isLoad = true;

            isLoad = false;
        }
        /// <summary>
        /// Both rbProtect1 and rbProtect2 raise this handler, so one click runs it twice: once for
        /// the radio cleared and once for the radio set.
        /// </summary>
        private void rbProtect1_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
        }
        /// <summary>
        /// The value arrives as a float that MinNum and MaxNum keep within 0–250.
        /// </summary>
        private void numDelay_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
        }
        
        private void cbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // A DropDownList combo reports -1 when nothing is selected, so that case is skipped.
            if (cbChannel.SelectedIndex < 0) return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.P1 = new CommonUserControl.CustomRoundPathPanel();
            this.numDelay = new IPAddressControlLib.NumberUpDown();
            this.lbDelay = new Label();
            this.cbChannel = new CommonUserControl.ImageCombo();
            this.lbChannel = new Label();
            this.lbMaxTemp = new Label();
            this.rbProtect1 = new CommonUserControl.CustomRadioButton();
            this.rbProtect2 = new CommonUserControl.CustomRadioButton();
            this.lbNet = new Label();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.BackColor = Color.Transparent;
            this.P1.BorderColor = Color.FromArgb(187, 187, 187);
            this.P1.BorderVisiable = false;
            this.P1.Controls.Add(this.numDelay);
            this.P1.Controls.Add(this.lbDelay);
            this.P1.Controls.Add(this.cbChannel);
            this.P1.Controls.Add(this.lbChannel);
            this.P1.Controls.Add(this.lbMaxTemp);
            this.P1.Controls.Add(this.rbProtect1);
            this.P1.Controls.Add(this.rbProtect2);
            this.P1.Controls.Add(this.lbNet);
            this.P1.CornerRadius = 1;
            this.P1.Image = null;
            this.P1.Location = new Point(12, 12);
            this.P1.Name = "P1";
            this.P1.PathColor = Color.White;
            this.P1.Size = new Size(480, 154);
            this.P1.TabIndex = 35;
            this.P1.Tag = "480:261:12:12:0";
            // 
            // numDelay
            // 
            this.numDelay.AllowInternalTab = false;
            this.numDelay.AutoHeight = true;
            this.numDelay.ForeColor = Color.FromArgb(102, 102, 102);
            this.numDelay.IntInterval = 1;
            this.numDelay.isFloadInput = false;
            this.numDelay.Location = new Point(156, 75);
            this.numDelay.MaxLength = 3;
            this.numDelay.MaxNum = 250f;
            this.numDelay.MinNum = 0f;
            this.numDelay.Name = "numDelay";
            this.numDelay.ParameterIndex = 0;
            this.numDelay.ReadOnly = false;
            this.numDelay.Size = new Size(94, 28);
            this.numDelay.TabIndex = 77;
            this.numDelay.Tag = "94:0:156:75:0";
            this.numDelay.Text = "0";
            this.numDelay.Value = 0f;
            this.numDelay.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numDelay_ValueChangedEvent);
            // 
            // lbDelay
            // 
            this.lbDelay.AutoSize = true;
            this.lbDelay.Location = new Point(12, 80);
            this.lbDelay.Name = "lbDelay";
            this.lbDelay.Size = new Size(115, 17);
            this.lbDelay.TabIndex = 76;
            this.lbDelay.Tag = "0:0:12:80:0";
            this.lbDelay.Text = "OFF delay(0-250s):";
            // 
            // cbChannel
            // 
            this.cbChannel.BorderColorOut = Color.FromArgb(187, 187, 187);
            this.cbChannel.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbChannel.DropDownHeight = 242;
            this.cbChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChannel.FlatStyle = FlatStyle.Flat;
            this.cbChannel.ForeColor = Color.FromArgb(102, 102, 102);
            this.cbChannel.FormattingEnabled = true;
            this.cbChannel.ItemIndex = 0;
            this.cbChannel.Location = new Point(156, 116);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.PathColor = Color.White;
            this.cbChannel.Size = new Size(229, 24);
            this.cbChannel.TabIndex = 75;
            this.cbChannel.Tag = "229:0:136:113:0";
            this.cbChannel.SelectedIndexChanged += new EventHandler(this.cbChannel_SelectedIndexChanged);
            // 
            // lbChannel
            // 
            this.lbChannel.AutoSize = true;
            this.lbChannel.Location = new Point(12, 116);
            this.lbChannel.Name = "lbChannel";
            this.lbChannel.Size = new Size(103, 17);
            this.lbChannel.TabIndex = 74;
            this.lbChannel.Tag = "0:0:12:115:0";
            this.lbChannel.Text = "Choose channel:";
            // 
            // lbMaxTemp
            // 
            this.lbMaxTemp.AutoSize = true;
            this.lbMaxTemp.Location = new Point(12, 48);
            this.lbMaxTemp.Name = "lbMaxTemp";
            this.lbMaxTemp.Size = new Size(50, 17);
            this.lbMaxTemp.TabIndex = 72;
            this.lbMaxTemp.Tag = "0:0:12:48:0";
            this.lbMaxTemp.Text = "Enable:";
            // 
            // rbProtect1
            // 
            this.rbProtect1.AutoSize = true;
            this.rbProtect1.Location = new Point(156, 46);
            this.rbProtect1.Name = "rbProtect1";
            this.rbProtect1.Size = new Size(65, 21);
            this.rbProtect1.TabIndex = 64;
            this.rbProtect1.TabStop = true;
            this.rbProtect1.Tag = "0:0:136:46:0";
            this.rbProtect1.Text = "Enable";
            this.rbProtect1.UseVisualStyleBackColor = true;
            this.rbProtect1.CheckedChanged += new EventHandler(this.rbProtect1_CheckedChanged);
            // 
            // rbProtect2
            // 
            this.rbProtect2.AutoSize = true;
            this.rbProtect2.Location = new Point(250, 46);
            this.rbProtect2.Name = "rbProtect2";
            this.rbProtect2.Size = new Size(69, 21);
            this.rbProtect2.TabIndex = 65;
            this.rbProtect2.TabStop = true;
            this.rbProtect2.Tag = "0:0:230:46:0";
            this.rbProtect2.Text = "Disable";
            this.rbProtect2.UseVisualStyleBackColor = true;
            this.rbProtect2.CheckedChanged += new EventHandler(this.rbProtect1_CheckedChanged);
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Pixel, 134);
            this.lbNet.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbNet.Location = new Point(12, 12);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new Size(110, 17);
            this.lbNet.TabIndex = 22;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Doorbell Setting";
            // 
            // HotelHostGenerationTwoDoorbellControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.P1);
            this.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "HotelHostGenerationTwoDoorbellControl";
            this.Size = new Size(504, 274);
            this.Tag = "504:274:0:0:0";
            this.Load += new EventHandler(this.HotelHostSceneLightControl_Load);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
