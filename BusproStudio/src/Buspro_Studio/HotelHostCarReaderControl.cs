/*
 * Edits the card-reader settings of a HotelHost in place. A combo box picks the reader type, which
 * is stored as CardReadType (index + 1). For every type except index 2, the panel shows a device
 * picker and subnet/device boxes. The selected index also picks which myCardReaderInfo entry is
 * edited, so types 0 and 1 each keep their own address pair. ShowInfo must run after Load has
 * filled the combo box, or setting SelectedIndex fails. The shared isLoad flag stops handlers from
 * writing back to the model while the code itself is setting control values.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class HotelHostCarReaderControl : CustomUserControl
    {
        /// <summary>
        /// Edited directly and never copied; the parameterless constructor leaves it null, and
        /// ShowInfo and the handlers dereference it.
        /// </summary>
        HotelHost HotelHostTmp = null;
        ProjectStruct ProjectStructTmp = null;
        #region default
        private Label lbNet;
        private Label lbOutdoorDev;
        private TextBoxContainerPanel pnlOutdoorDev;
        private System.Windows.Forms.CustomTextBox txtDeviceID;
        private TextBoxContainerPanel pnlOutdoorSub;
        private System.Windows.Forms.CustomTextBox txtSubnetID;
        private Label lbOutdoorSub;
        private Label lb1;
        private CustomRoundPathPanel P2;
        private PictureBox pic1;
        private Label lbChoose;
        private Label lbType;
        private ImageCombo cbType;
        /// <summary>
        /// While true, the TextChanged handlers and the model write-back in
        /// cbType_SelectedIndexChanged are skipped.
        /// </summary>
        bool isLoad = false;
        private System.ComponentModel.IContainer components = null;
        #endregion
        public HotelHostCarReaderControl()
        {
            InitializeComponent();
        }

        public HotelHostCarReaderControl(HotelHost temp, ProjectStruct project) : base()
        { 
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }
        /// <summary>
        /// 动态加载介面多语言替换
        /// </summary>
        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            // Item order fixes the indexes: 0 and 1 bind a device, 2 hides the device fields, so
            // CardReadType ranges from 1 to 3.
            cbType.Items.Add(ControlCommonCscont.myLanguageList[68].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[60].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[235].CurrentDisplay);
            
        }

        public void ShowInfo()
        {
            isLoad = true;
            // Creates entries with IDs 0 and 1, one per bindable type; index 2 has no entry, so
            // the Count guards skip it.
            if (HotelHostTmp.myCardReaderInfo.Count <= 0)
            {
                for(byte i=0;i<2;i++)
                {
                    PanelAC.SensorInfo tmp = new PanelAC.SensorInfo(HotelHostTmp.ProjectGuid);
                    tmp.ID = i;
                    HotelHostTmp.myCardReaderInfo.Add(tmp);
                }
            }

            // CardReadType 1 selects index 0. Any SelectedIndexChanged raised here sees isLoad set
            // and only updates visibility and the label.
            cbType.SelectedIndex = HotelHostTmp.CardReadType - 1;
            isLoad = false;
            // Called directly after clearing isLoad, so the full refresh runs even when the
            // assignment above raised no event.
            cbType_SelectedIndexChanged( cbType,null );
        }

        /// <summary>
        /// 干接点类型显示
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 also counts as not 2, so the fields stay visible.
            SetVisible(cbType.SelectedIndex != 2);
            if (cbType.SelectedIndex == 0)
                lb1.Text = ControlCommonCscont.myLanguageList[1292].CurrentDisplay;
            
            else if (cbType.SelectedIndex == 1)
                lb1.Text = ControlCommonCscont.myLanguageList[1291].CurrentDisplay;
            if (isLoad) return;
            if (cbType.SelectedIndex < 0) return ;
            // For example, index 1 stores CardReadType 2.
            HotelHostTmp.CardReadType = Convert.ToByte(cbType.SelectedIndex + 1);
            if (HotelHostTmp.myCardReaderInfo.Count > cbType.SelectedIndex)
            {
                // Without the flag, setting Text would fire the TextChanged handlers and re-save
                // the address through SetSubnetIDAndDeviceIDManual.
                isLoad = true;
                txtSubnetID.Text = HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].SubnetID.ToString();
                txtDeviceID.Text = HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].DeviceID.ToString();
                SysDeviceHint(HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex]);
                isLoad = false;
            }
        }



        private void SetVisible(bool bl)
        {
            lb1.Visible = bl;
            P2.Visible = bl;
            lbOutdoorSub.Visible = bl;
            pnlOutdoorSub.Visible = bl;
            lbOutdoorDev.Visible = bl;
            pnlOutdoorDev.Visible = bl;
        }

        

        /// <summary>
        /// 发布点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P2_Click(object sender, EventArgs e)
        {
            // Opened with Show, not modal; the choice comes back through SureEvent into
            // FrmTmp_SureEvent.
            FrmChooseDeviceForTemperature frm = new FrmChooseDeviceForTemperature(ProjectStructTmp);
            frm.SureEvent += new FrmChooseDeviceForTemperature.SureDelegate(FrmTmp_SureEvent);

            // P2.Location is in this control's coordinates, so PointToScreen gives P2's screen
            // position, and the form opens just below it.
            frm.Location = new Point(PointToScreen(P2.Location).X, PointToScreen(P2.Location).Y + P2.Height);
            if (frm.Top + frm.Height > Screen.PrimaryScreen.Bounds.Height)
            {
                // Flips the form above P2 when it would pass the bottom edge of the primary
                // screen.
                frm.Top = frm.Top - frm.Height - P2.Height;
            }
            if (frm.Left + frm.Width > Screen.PrimaryScreen.Bounds.Width)
            {
                // Right-aligns the form with P2; a 300-wide form beside the 188-wide P2 moves left
                // by 112.
                frm.Left = frm.Left - (frm.Width - P2.Width);
            }

            frm.Show();
        }

        /// <summary>
        /// 选择框确认处理
        /// </summary>
        /// <param name="guid"></param>
        void FrmTmp_SureEvent(DeviceBasic guid)
        {
            // The picked device's GUID and address are written straight to the entry. Because
            // isLoad is set, updating the text boxes doesn't also route the address through
            // SetSubnetIDAndDeviceIDManual.
            isLoad = true;
            if (cbType.SelectedIndex >= 0 && HotelHostTmp.myCardReaderInfo.Count > cbType.SelectedIndex)
            {
                HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].DeviceGuid = guid.DeviceGuid;
                HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].SubnetID = guid.SubnetID;
                HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].DeviceID = guid.DeviceID;
                txtSubnetID.Text = HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].SubnetID.ToString();
                txtDeviceID.Text = HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].DeviceID.ToString();
                SysDeviceHint(HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex]);
            }
            isLoad = false;
        }
        /// <summary>
        /// 显示绑定的设备
        /// </summary>
        /// <param name="temp"></param>
        void SysDeviceHint(PanelAC.SensorInfo temp)
        {
            // Subnet 1, device 20 with remark "Lobby" gives "1-20(Lobby)"; without a bound device
            // it gives "1-20".
            string devhint = temp.SubnetID + "-" + temp.DeviceID;
            if (temp.BindDevice != null)
            {
                devhint += "(" + temp.BindDevice.Remark + ")";
            }
            lbChoose.Text = devhint;
        }

        private void txtSubnetID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbType.SelectedIndex < 0) return;
            // Empty text is ignored, so clearing the box leaves the model unchanged. Both boxes
            // are read because the setter takes the pair.
            if (txtSubnetID.TextLength > 0)
            {
                // Convert.ToByte throws if the returned string is not a whole number from 0 to
                // 255.
                byte subnetID = Convert.ToByte((ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255)));
                byte deviceID = Convert.ToByte((ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255)));
                if (HotelHostTmp.myCardReaderInfo.Count > cbType.SelectedIndex)
                {
                    HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].SetSubnetIDAndDeviceIDManual(subnetID, deviceID);
                    SysDeviceHint(HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex]);
                }
            }
        }

        /// <summary>
        /// Mirrors the subnet handler, triggered from the device box instead.
        /// </summary>
        private void txtDeviceID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbType.SelectedIndex < 0) return;
            if (txtDeviceID.TextLength>0)
            {
                byte subnetID = Convert.ToByte((ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255)));
                byte deviceID = Convert.ToByte((ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255)));
                if (HotelHostTmp.myCardReaderInfo.Count > cbType.SelectedIndex)
                {
                    HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex].SetSubnetIDAndDeviceIDManual(subnetID, deviceID);
                    SysDeviceHint(HotelHostTmp.myCardReaderInfo[cbType.SelectedIndex]);
                }
            }
        }

        private void txtSubnetID_Leave(object sender, EventArgs e)
        {
            // Replacing the text on leave raises TextChanged when it differs, which saves the
            // normalised pair through the handler above.
            txtSubnetID.Text = ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255);
        }

        private void txtDeviceID_Leave(object sender, EventArgs e)
        {
            // Same normalisation for the device box, saved through txtDeviceID_TextChanged.
            txtDeviceID.Text = ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255);
        }




        #region default

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components before the base control releases its
            // handle and children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotelHostCarReaderControl));
            this.lbType = new System.Windows.Forms.Label();
            this.cbType = new CommonUserControl.ImageCombo();
            this.lbOutdoorDev = new System.Windows.Forms.Label();
            this.pnlOutdoorDev = new CommonUserControl.TextBoxContainerPanel();
            this.txtDeviceID = new System.Windows.Forms.CustomTextBox();
            this.pnlOutdoorSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtSubnetID = new System.Windows.Forms.CustomTextBox();
            this.lbOutdoorSub = new System.Windows.Forms.Label();
            this.lb1 = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbChoose = new System.Windows.Forms.Label();
            this.lbNet = new System.Windows.Forms.Label();
            this.pnlOutdoorDev.SuspendLayout();
            this.pnlOutdoorSub.SuspendLayout();
            this.P2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(19, 49);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(41, 19);
            this.lbType.TabIndex = 85;
            this.lbType.Tag = "0:0:12:44:0";
            this.lbType.Text = "Type:";
            // 
            // cbType
            // 
            this.cbType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownHeight = 242;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemIndex = 0;
            this.cbType.Location = new System.Drawing.Point(163, 47);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(188, 26);
            this.cbType.TabIndex = 84;
            this.cbType.Tag = "229:0:156:42:0";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // lbOutdoorDev
            // 
            this.lbOutdoorDev.AutoSize = true;
            this.lbOutdoorDev.Location = new System.Drawing.Point(178, 125);
            this.lbOutdoorDev.Name = "lbOutdoorDev";
            this.lbOutdoorDev.Size = new System.Drawing.Size(71, 19);
            this.lbOutdoorDev.TabIndex = 83;
            this.lbOutdoorDev.Tag = "0:0:171:120:0";
            this.lbOutdoorDev.Text = "Device ID:";
            // 
            // pnlOutdoorDev
            // 
            this.pnlOutdoorDev.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorDev.Controls.Add(this.txtDeviceID);
            this.pnlOutdoorDev.Image = null;
            this.pnlOutdoorDev.Location = new System.Drawing.Point(255, 120);
            this.pnlOutdoorDev.Name = "pnlOutdoorDev";
            this.pnlOutdoorDev.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorDev.Size = new System.Drawing.Size(50, 26);
            this.pnlOutdoorDev.TabIndex = 82;
            this.pnlOutdoorDev.Tag = "50:26:255:120:0";
            // 
            // txtDeviceID
            // 
            this.txtDeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeviceID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtDeviceID.isAddControCV = false;
            this.txtDeviceID.isNumInput = true;
            this.txtDeviceID.ItemIndex = 0;
            this.txtDeviceID.Location = new System.Drawing.Point(8, 4);
            this.txtDeviceID.MaxLength = 3;
            this.txtDeviceID.Name = "txtDeviceID";
            this.txtDeviceID.Size = new System.Drawing.Size(36, 16);
            this.txtDeviceID.TabIndex = 12;
            this.txtDeviceID.TextChanged += new System.EventHandler(this.txtDeviceID_TextChanged);
            this.txtDeviceID.Leave += new System.EventHandler(this.txtDeviceID_Leave);
            // 
            // pnlOutdoorSub
            // 
            this.pnlOutdoorSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorSub.Controls.Add(this.txtSubnetID);
            this.pnlOutdoorSub.Image = null;
            this.pnlOutdoorSub.Location = new System.Drawing.Point(97, 120);
            this.pnlOutdoorSub.Name = "pnlOutdoorSub";
            this.pnlOutdoorSub.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorSub.Size = new System.Drawing.Size(50, 26);
            this.pnlOutdoorSub.TabIndex = 81;
            this.pnlOutdoorSub.Tag = "50:26:97:120:0";
            // 
            // txtSubnetID
            // 
            this.txtSubnetID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubnetID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSubnetID.isAddControCV = false;
            this.txtSubnetID.isNumInput = true;
            this.txtSubnetID.ItemIndex = 0;
            this.txtSubnetID.Location = new System.Drawing.Point(8, 4);
            this.txtSubnetID.MaxLength = 3;
            this.txtSubnetID.Name = "txtSubnetID";
            this.txtSubnetID.Size = new System.Drawing.Size(36, 16);
            this.txtSubnetID.TabIndex = 12;
            this.txtSubnetID.Tag = "";
            this.txtSubnetID.TextChanged += new System.EventHandler(this.txtSubnetID_TextChanged);
            this.txtSubnetID.Leave += new System.EventHandler(this.txtSubnetID_Leave);
            // 
            // lbOutdoorSub
            // 
            this.lbOutdoorSub.AutoSize = true;
            this.lbOutdoorSub.Location = new System.Drawing.Point(19, 125);
            this.lbOutdoorSub.Name = "lbOutdoorSub";
            this.lbOutdoorSub.Size = new System.Drawing.Size(74, 19);
            this.lbOutdoorSub.TabIndex = 80;
            this.lbOutdoorSub.Tag = "0:0:12:120:0";
            this.lbOutdoorSub.Text = "Subnet ID:";
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(19, 85);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(128, 19);
            this.lb1.TabIndex = 79;
            this.lb1.Tag = "0:0:12:80:0";
            this.lb1.Text = "Dry contact device:";
            // 
            // P2
            // 
            this.P2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.P2.Controls.Add(this.pic1);
            this.P2.Controls.Add(this.lbChoose);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(163, 81);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(188, 24);
            this.P2.TabIndex = 78;
            this.P2.Tag = "188:24:156:76:0";
            this.P2.Click += new System.EventHandler(this.P2_Click);
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(164, 2);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(20, 20);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic1.TabIndex = 1;
            this.pic1.TabStop = false;
            this.pic1.Tag = "20:20:164:2:0";
            this.pic1.Click += new System.EventHandler(this.P2_Click);
            // 
            // lbChoose
            // 
            this.lbChoose.AutoSize = true;
            this.lbChoose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbChoose.Location = new System.Drawing.Point(8, 4);
            this.lbChoose.Name = "lbChoose";
            this.lbChoose.Size = new System.Drawing.Size(0, 19);
            this.lbChoose.TabIndex = 0;
            this.lbChoose.Tag = "0:0:8:4:0";
            // 
            // lbNet
            // 
            this.lbNet.AutoSize = true;
            this.lbNet.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbNet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbNet.Location = new System.Drawing.Point(19, 17);
            this.lbNet.Name = "lbNet";
            this.lbNet.Size = new System.Drawing.Size(90, 19);
            this.lbNet.TabIndex = 22;
            this.lbNet.Tag = "0:0:12:12:0";
            this.lbNet.Text = "Card reader";
            // 
            // HotelHostCarReaderControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lbNet);
            this.Controls.Add(this.lbOutdoorDev);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.pnlOutdoorDev);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.pnlOutdoorSub);
            this.Controls.Add(this.lbOutdoorSub);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "HotelHostCarReaderControl";
            this.Size = new System.Drawing.Size(504, 172);
            this.Tag = "504:172:0:0:0";
            this.Load += new System.EventHandler(this.HotelHostSceneLightControl_Load);
            this.pnlOutdoorDev.ResumeLayout(false);
            this.pnlOutdoorDev.PerformLayout();
            this.pnlOutdoorSub.ResumeLayout(false);
            this.pnlOutdoorSub.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
