/*
 * Binds two numeric boxes to the start and end hours of one owner-logic rule of a hotel host.
 * ShowInfo must run first: it stores the rule and copies its hours into the boxes. After that,
 * each box edit is cast to a byte and written straight into that rule object.
 */
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using IPAddressControlLib;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class HotelHostOwnerLogicRoomOccupiedDate : CustomUserControl
    {
        DeviceCommon.HotelHost HotelHostTmp;
        DeviceCommon.HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;
        private Label lbDay;
        private NumberUpDown numStart;
        private NumberUpDown numEnd;
        private PictureBox pictureBox2;
        private IContainer components = null;

        public HotelHostOwnerLogicRoomOccupiedDate()
        {
            InitializeComponent();
        }
        public HotelHostOwnerLogicRoomOccupiedDate(DeviceCommon.HotelHost temp)
        {
            HotelHostTmp = temp;
            InitializeComponent();
        }
        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }


        /// <summary>
        /// Set to true only while ShowInfo fills the boxes, so the change handlers skip writing the
        /// just-loaded hours back into the rule.
        /// </summary>
        bool isLoad = false;

        public void ShowInfo(DeviceCommon.HotelHost.HotelHostOwnerLogic temp)
        {
            isLoad = true;
            HotelHostOwnerLogicTmp = temp;
            numStart.Value = HotelHostOwnerLogicTmp.StarHour;
            numEnd.Value = HotelHostOwnerLogicTmp.EndHour;
            isLoad = false;
        }
        private void numStart_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            // The box limits of 0 to 23 keep the byte cast in range, so an entry of 7 is stored
            // as 7.
            HotelHostOwnerLogicTmp.StarHour = (byte)value;
        }

        private void numEnd_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            // Written independently of StarHour, so the two hours are never compared here.
            HotelHostOwnerLogicTmp.EndHour = (byte)value;
        }

        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbDay = new Label();
            this.numStart = new NumberUpDown();
            this.numEnd = new NumberUpDown();
            this.pictureBox2 = new PictureBox();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbDay
            // 
            this.lbDay.AutoSize = true;
            this.lbDay.Location = new Point(12, 9);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new Size(101, 17);
            this.lbDay.TabIndex = 72;
            this.lbDay.Tag = "0:0:12:12:0";
            this.lbDay.Text = "Daytime period:";
            // 
            // numStart
            // 
            this.numStart.AllowInternalTab = false;
            this.numStart.AutoHeight = true;
            this.numStart.ForeColor = Color.FromArgb(102, 102, 102);
            this.numStart.IntInterval = 1;
            this.numStart.isFloadInput = false;
            this.numStart.Location = new Point(168, 5);
            this.numStart.MaxLength = 3;
            this.numStart.MaxNum = 23F;
            this.numStart.MinNum = 0F;
            this.numStart.Name = "numStart";
            this.numStart.ParameterIndex = 0;
            this.numStart.ReadOnly = false;
            this.numStart.Size = new Size(94, 28);
            this.numStart.TabIndex = 73;
            this.numStart.Tag = "94:0:168:5:0";
            this.numStart.Text = "0";
            this.numStart.Value = 0F;
            this.numStart.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(this.numStart_ValueChangedEvent);
            // 
            // numEnd
            // 
            this.numEnd.AllowInternalTab = false;
            this.numEnd.AutoHeight = true;
            this.numEnd.ForeColor = Color.FromArgb(102, 102, 102);
            this.numEnd.IntInterval = 1;
            this.numEnd.isFloadInput = false;
            this.numEnd.Location = new Point(279, 5);
            this.numEnd.MaxLength = 3;
            this.numEnd.MaxNum = 23F;
            this.numEnd.MinNum = 0F;
            this.numEnd.Name = "numEnd";
            this.numEnd.ParameterIndex = 0;
            this.numEnd.ReadOnly = false;
            this.numEnd.Size = new Size(94, 28);
            this.numEnd.TabIndex = 74;
            this.numEnd.Tag = "94:0:279:5:0";
            this.numEnd.Text = "0";
            this.numEnd.Value = 0F;
            this.numEnd.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(this.numEnd_ValueChangedEvent);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.FromArgb(102, 102, 102);
            this.pictureBox2.Location = new Point(268, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(10, 1);
            this.pictureBox2.TabIndex = 75;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "10:0:268:20:0";
            // 
            // HotelHostOwnerLogicRoomOccupiedDate
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.numStart);
            this.Controls.Add(this.numEnd);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lbDay);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, 134);
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "HotelHostOwnerLogicRoomOccupiedDate";
            this.Size = new Size(595, 40);
            this.Tag = "0:40:0:0:0";
            this.Load += new EventHandler(this.HotelHostSceneLightControl_Load);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
