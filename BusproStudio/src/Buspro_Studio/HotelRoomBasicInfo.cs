/*
 * The hotel room a doorbell or card reader belongs to (HotelConfigBasicInfo: building, floor and
 * room number). A change writes the value back and marks the info's isSaveInfo.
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
    /// 酒店房间基本信息
    /// </summary>
    [ToolboxItem(false)]
    public class HotelRoomBasicInfo : CustomUserControl
    {
        private PanelBasic PanelBasicTmp;
        private HotelConfigBasicInfo InfoTmp;
        private bool isLoad;

        private Label lbBuilding;
        private NumericUpDown numBuilding;
        private Label lbFloor;
        private NumericUpDown numFloor;
        private Label lbRoom;
        private NumericUpDown numRoom;

        public HotelRoomBasicInfo(PanelBasic panel, HotelConfigBasicInfo info)
        {
            PanelBasicTmp = panel;
            InfoTmp = info;
            InitializeComponent();
        }

        public void ShowInfo()
        {
            if (InfoTmp == null)
                return;
            // isLoad keeps the three ValueChanged events raised here from writing back and setting
            // isSaveInfo.
            isLoad = true;
            numBuilding.Value = InfoTmp.BuildingID;
            numFloor.Value = InfoTmp.FloorID;
            // RoomID is clamped into 0..65535, because setting NumericUpDown.Value outside Minimum
            // and Maximum throws. For example, 70000 shows as 65535.
            numRoom.Value = Math.Max(0, Math.Min(InfoTmp.RoomID, (int)numRoom.Maximum));
            isLoad = false;
        }

        /// <summary>
        /// Shared by all three boxes: any change writes back all three values and sets isSaveInfo.
        /// </summary>
        private void Value_Changed(object sender, EventArgs e)
        {
            if (isLoad || InfoTmp == null)
                return;
            InfoTmp.BuildingID = (byte)numBuilding.Value;
            InfoTmp.FloorID = (byte)numFloor.Value;
            InfoTmp.RoomID = (int)numRoom.Value;
            InfoTmp.isSaveInfo = true;
        }

        /// <summary>
        /// Room accepts up to 65535, while building and floor accept up to 255, matching the byte
        /// casts used for building and floor on write-back.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbBuilding = new Label();
            this.numBuilding = new NumericUpDown();
            this.lbFloor = new Label();
            this.numFloor = new NumericUpDown();
            this.lbRoom = new Label();
            this.numRoom = new NumericUpDown();
            ((ISupportInitialize)this.numBuilding).BeginInit();
            ((ISupportInitialize)this.numFloor).BeginInit();
            ((ISupportInitialize)this.numRoom).BeginInit();
            this.SuspendLayout();
            Label[] labels = { lbBuilding, lbFloor, lbRoom };
            NumericUpDown[] nums = { numBuilding, numFloor, numRoom };
            string[] texts = { "Building", "Floor", "Room" };
            for (int i = 0; i < 3; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(12, 15 + 30 * i);
                labels[i].Name = "lb" + i;
                labels[i].Text = texts[i];
                nums[i].Location = new Point(200, 12 + 30 * i);
                nums[i].Maximum = i == 2 ? 65535 : 255;
                nums[i].Name = "num" + i;
                nums[i].Size = new Size(80, 21);
                nums[i].ValueChanged += new EventHandler(this.Value_Changed);
                this.Controls.Add(nums[i]);
                this.Controls.Add(labels[i]);
            }
            this.Name = "HotelRoomBasicInfo";
            this.Size = new Size(530, 100);
            ((ISupportInitialize)this.numBuilding).EndInit();
            ((ISupportInitialize)this.numFloor).EndInit();
            ((ISupportInitialize)this.numRoom).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
