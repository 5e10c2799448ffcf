/*
 * The remote-control panel page's controls: the page choice with its hover tip, the edited
 * button's remote address, remark, function type, cycle dimming, colour-light control type and
 * colour-temperature range, the target buttons, and the two module addresses with their find
 * buttons.
 */
namespace Buspro_Studio
{
    partial class UserRemoteControlPanelControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbPage;
        private System.Windows.Forms.ComboBox cbPage;
        private System.Windows.Forms.Panel pnlTip;
        private System.Windows.Forms.Label lbTipMark;
        private System.Windows.Forms.Panel backPanel1;
        private System.Windows.Forms.Label lbTip;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Label lbRemoteAddress;
        private System.Windows.Forms.TextBox txtRemoteAddress;
        private System.Windows.Forms.Label lbRemark;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.Label lbFunctionType;
        private System.Windows.Forms.ComboBox cbFunctionType;
        private System.Windows.Forms.CheckBox chbCycle;
        private System.Windows.Forms.Label lbControlType;
        private System.Windows.Forms.ComboBox cbColorLightControlType;
        private System.Windows.Forms.Panel pnlColorTemp;
        private System.Windows.Forms.Label lbLowestCT;
        private IPAddressControlLib.NumberUpDown numLowestCT;
        private System.Windows.Forms.Label lbHighestCT;
        private IPAddressControlLib.NumberUpDown numHighestCT;
        private CommonUserControl.CustomButton btnAdd;
        private CommonUserControl.CustomButton btnAddColorLight;
        private CommonUserControl.CustomButton picDel;
        private System.Windows.Forms.Label lbTargetMaxCountHint;
        private System.Windows.Forms.Label lbModuleAddress;
        private System.Windows.Forms.TextBox txtModuleAddress;
        private CommonUserControl.CustomButton btnFindDevice1;
        private System.Windows.Forms.Label lbModuleAddress1;
        private System.Windows.Forms.TextBox txtModuleAddress1;
        private CommonUserControl.CustomButton btnFindModule2;

        private void InitializeComponent()
        {
            this.lbPage = new System.Windows.Forms.Label();
            this.cbPage = new System.Windows.Forms.ComboBox();
            this.pnlTip = new System.Windows.Forms.Panel();
            this.lbTipMark = new System.Windows.Forms.Label();
            this.backPanel1 = new System.Windows.Forms.Panel();
            this.lbTip = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.lbRemoteAddress = new System.Windows.Forms.Label();
            this.txtRemoteAddress = new System.Windows.Forms.TextBox();
            this.lbRemark = new System.Windows.Forms.Label();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.lbFunctionType = new System.Windows.Forms.Label();
            this.cbFunctionType = new System.Windows.Forms.ComboBox();
            this.chbCycle = new System.Windows.Forms.CheckBox();
            this.lbControlType = new System.Windows.Forms.Label();
            this.cbColorLightControlType = new System.Windows.Forms.ComboBox();
            this.pnlColorTemp = new System.Windows.Forms.Panel();
            this.lbLowestCT = new System.Windows.Forms.Label();
            this.numLowestCT = new IPAddressControlLib.NumberUpDown();
            this.lbHighestCT = new System.Windows.Forms.Label();
            this.numHighestCT = new IPAddressControlLib.NumberUpDown();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.btnAddColorLight = new CommonUserControl.CustomButton();
            this.picDel = new CommonUserControl.CustomButton();
            this.lbTargetMaxCountHint = new System.Windows.Forms.Label();
            this.lbModuleAddress = new System.Windows.Forms.Label();
            this.txtModuleAddress = new System.Windows.Forms.TextBox();
            this.btnFindDevice1 = new CommonUserControl.CustomButton();
            this.lbModuleAddress1 = new System.Windows.Forms.Label();
            this.txtModuleAddress1 = new System.Windows.Forms.TextBox();
            this.btnFindModule2 = new CommonUserControl.CustomButton();
            this.pnlTip.SuspendLayout();
            this.backPanel1.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlColorTemp.SuspendLayout();
            this.SuspendLayout();
            //
            // lbPage
            //
            this.lbPage.Location = new System.Drawing.Point(12, 12);
            this.lbPage.Name = "lbPage";
            this.lbPage.Size = new System.Drawing.Size(110, 23);
            this.lbPage.Text = "Page";
            //
            // cbPage
            //
            this.cbPage.Location = new System.Drawing.Point(128, 12);
            this.cbPage.Name = "cbPage";
            this.cbPage.Size = new System.Drawing.Size(120, 23);
            this.cbPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPage.SelectedIndexChanged += new System.EventHandler(this.cbPage_SelectedIndexChanged);
            //
            // pnlTip
            //
            this.pnlTip.Controls.Add(this.lbTipMark);
            this.pnlTip.Location = new System.Drawing.Point(260, 12);
            this.pnlTip.Name = "pnlTip";
            this.pnlTip.Size = new System.Drawing.Size(23, 23);
            this.pnlTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTip.MouseEnter += new System.EventHandler(this.pnlTip_MouseEnter);
            //
            // lbTipMark
            //
            this.lbTipMark.Location = new System.Drawing.Point(0, 0);
            this.lbTipMark.Name = "lbTipMark";
            this.lbTipMark.Size = new System.Drawing.Size(21, 21);
            this.lbTipMark.Text = "?";
            this.lbTipMark.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTipMark.Enabled = false;
            //
            // backPanel1
            //
            this.backPanel1.Controls.Add(this.lbTip);
            this.backPanel1.Location = new System.Drawing.Point(290, 12);
            this.backPanel1.Name = "backPanel1";
            this.backPanel1.Size = new System.Drawing.Size(330, 60);
            this.backPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backPanel1.BackColor = System.Drawing.SystemColors.Info;
            this.backPanel1.Visible = false;
            this.backPanel1.MouseLeave += new System.EventHandler(this.backPanel1_MouseLeave);
            //
            // lbTip
            //
            this.lbTip.Location = new System.Drawing.Point(6, 6);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(316, 46);
            this.lbTip.Text = "Each page holds one button: its remote address, remark, function type and targets are set here.";
            this.lbTip.Enabled = false;
            //
            // pnlButton
            //
            this.pnlButton.Controls.Add(this.lbRemoteAddress);
            this.pnlButton.Controls.Add(this.txtRemoteAddress);
            this.pnlButton.Controls.Add(this.lbRemark);
            this.pnlButton.Controls.Add(this.tbRemark);
            this.pnlButton.Controls.Add(this.lbFunctionType);
            this.pnlButton.Controls.Add(this.cbFunctionType);
            this.pnlButton.Controls.Add(this.chbCycle);
            this.pnlButton.Controls.Add(this.lbControlType);
            this.pnlButton.Controls.Add(this.cbColorLightControlType);
            this.pnlButton.Controls.Add(this.pnlColorTemp);
            this.pnlButton.Controls.Add(this.btnAdd);
            this.pnlButton.Controls.Add(this.btnAddColorLight);
            this.pnlButton.Controls.Add(this.picDel);
            this.pnlButton.Controls.Add(this.lbTargetMaxCountHint);
            this.pnlButton.Location = new System.Drawing.Point(12, 44);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(620, 300);
            this.pnlButton.MouseEnter += new System.EventHandler(this.pnlButton_MouseEnter);
            //
            // lbRemoteAddress
            //
            this.lbRemoteAddress.Location = new System.Drawing.Point(0, 4);
            this.lbRemoteAddress.Name = "lbRemoteAddress";
            this.lbRemoteAddress.Size = new System.Drawing.Size(110, 23);
            this.lbRemoteAddress.Text = "Remote address";
            //
            // txtRemoteAddress
            //
            this.txtRemoteAddress.Location = new System.Drawing.Point(116, 4);
            this.txtRemoteAddress.Name = "txtRemoteAddress";
            this.txtRemoteAddress.Size = new System.Drawing.Size(120, 23);
            this.txtRemoteAddress.TextChanged += new System.EventHandler(this.txtRemoteAddress_TextChanged);
            //
            // lbRemark
            //
            this.lbRemark.Location = new System.Drawing.Point(0, 36);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new System.Drawing.Size(110, 23);
            this.lbRemark.Text = "Remark";
            //
            // tbRemark
            //
            this.tbRemark.Location = new System.Drawing.Point(116, 36);
            this.tbRemark.Name = "tbRemark";
            this.tbRemark.Size = new System.Drawing.Size(240, 23);
            this.tbRemark.TextChanged += new System.EventHandler(this.tbRemark_TextChanged);
            //
            // lbFunctionType
            //
            this.lbFunctionType.Location = new System.Drawing.Point(0, 68);
            this.lbFunctionType.Name = "lbFunctionType";
            this.lbFunctionType.Size = new System.Drawing.Size(110, 23);
            this.lbFunctionType.Text = "Function type";
            //
            // cbFunctionType
            //
            this.cbFunctionType.Location = new System.Drawing.Point(116, 68);
            this.cbFunctionType.Name = "cbFunctionType";
            this.cbFunctionType.Size = new System.Drawing.Size(160, 23);
            this.cbFunctionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunctionType.Items.AddRange(new object[] { "None", "Target type 1", "Target type 3", "Target type 4", "Target type 5", "Target type 6", "Colour light (7)", "Colour light (8)" });
            this.cbFunctionType.SelectedIndexChanged += new System.EventHandler(this.cbFunctionType_SelectedIndexChanged);
            //
            // chbCycle
            //
            this.chbCycle.Location = new System.Drawing.Point(290, 68);
            this.chbCycle.Name = "chbCycle";
            this.chbCycle.Size = new System.Drawing.Size(160, 23);
            this.chbCycle.Text = "Cycle dimming";
            this.chbCycle.CheckedChanged += new System.EventHandler(this.chbCycle_CheckedChanged);
            //
            // lbControlType
            //
            this.lbControlType.Location = new System.Drawing.Point(0, 100);
            this.lbControlType.Name = "lbControlType";
            this.lbControlType.Size = new System.Drawing.Size(110, 23);
            this.lbControlType.Text = "Control type";
            this.lbControlType.Visible = false;
            //
            // cbColorLightControlType
            //
            this.cbColorLightControlType.Location = new System.Drawing.Point(116, 100);
            this.cbColorLightControlType.Name = "cbColorLightControlType";
            this.cbColorLightControlType.Size = new System.Drawing.Size(160, 23);
            this.cbColorLightControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbColorLightControlType.Items.AddRange(new object[] { "Control type 0", "Control type 1" });
            this.cbColorLightControlType.Visible = false;
            this.cbColorLightControlType.SelectedIndexChanged += new System.EventHandler(this.cbColorLightControlType_SelectedIndexChanged);
            //
            // pnlColorTemp
            //
            this.pnlColorTemp.Controls.Add(this.lbLowestCT);
            this.pnlColorTemp.Controls.Add(this.numLowestCT);
            this.pnlColorTemp.Controls.Add(this.lbHighestCT);
            this.pnlColorTemp.Controls.Add(this.numHighestCT);
            this.pnlColorTemp.Location = new System.Drawing.Point(0, 132);
            this.pnlColorTemp.Name = "pnlColorTemp";
            this.pnlColorTemp.Size = new System.Drawing.Size(400, 60);
            this.pnlColorTemp.Visible = false;
            //
            // lbLowestCT
            //
            this.lbLowestCT.Location = new System.Drawing.Point(0, 0);
            this.lbLowestCT.Name = "lbLowestCT";
            this.lbLowestCT.Size = new System.Drawing.Size(110, 23);
            this.lbLowestCT.Text = "Lowest CT (K)";
            //
            // numLowestCT
            //
            this.numLowestCT.Location = new System.Drawing.Point(116, 0);
            this.numLowestCT.Name = "numLowestCT";
            this.numLowestCT.Size = new System.Drawing.Size(100, 23);
            this.numLowestCT.MinNum = 2700F;
            this.numLowestCT.MaxNum = 6500F;
            this.numLowestCT.IntInterval = 100;
            this.numLowestCT.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numLowestCT_ValueChangedEvent);
            this.numLowestCT.Leave += new System.EventHandler(this.numLowestCT_Leave);
            //
            // lbHighestCT
            //
            this.lbHighestCT.Location = new System.Drawing.Point(0, 32);
            this.lbHighestCT.Name = "lbHighestCT";
            this.lbHighestCT.Size = new System.Drawing.Size(110, 23);
            this.lbHighestCT.Text = "Highest CT (K)";
            //
            // numHighestCT
            //
            this.numHighestCT.Location = new System.Drawing.Point(116, 32);
            this.numHighestCT.Name = "numHighestCT";
            this.numHighestCT.Size = new System.Drawing.Size(100, 23);
            this.numHighestCT.MinNum = 2700F;
            this.numHighestCT.MaxNum = 6500F;
            this.numHighestCT.IntInterval = 100;
            this.numHighestCT.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numHighestCT_ValueChangedEvent);
            this.numHighestCT.Leave += new System.EventHandler(this.numHighestCT_Leave);
            //
            // btnAdd
            //
            this.btnAdd.Location = new System.Drawing.Point(0, 204);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 28);
            this.btnAdd.Text = "Add target";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnAddColorLight
            //
            this.btnAddColorLight.Location = new System.Drawing.Point(116, 204);
            this.btnAddColorLight.Name = "btnAddColorLight";
            this.btnAddColorLight.Size = new System.Drawing.Size(140, 28);
            this.btnAddColorLight.Text = "Add colour light";
            this.btnAddColorLight.Visible = false;
            this.btnAddColorLight.Click += new System.EventHandler(this.btnAddColorLight_Click);
            //
            // picDel
            //
            this.picDel.Location = new System.Drawing.Point(262, 204);
            this.picDel.Name = "picDel";
            this.picDel.Size = new System.Drawing.Size(80, 28);
            this.picDel.Text = "Delete";
            //
            // lbTargetMaxCountHint
            //
            this.lbTargetMaxCountHint.Location = new System.Drawing.Point(0, 240);
            this.lbTargetMaxCountHint.Name = "lbTargetMaxCountHint";
            this.lbTargetMaxCountHint.Size = new System.Drawing.Size(400, 23);
            this.lbTargetMaxCountHint.Click += new System.EventHandler(this.lbTargetMaxCountHint_Click);
            //
            // lbModuleAddress
            //
            this.lbModuleAddress.Location = new System.Drawing.Point(12, 356);
            this.lbModuleAddress.Name = "lbModuleAddress";
            this.lbModuleAddress.Size = new System.Drawing.Size(110, 23);
            this.lbModuleAddress.Text = "Module address";
            //
            // txtModuleAddress
            //
            this.txtModuleAddress.Location = new System.Drawing.Point(128, 356);
            this.txtModuleAddress.Name = "txtModuleAddress";
            this.txtModuleAddress.Size = new System.Drawing.Size(80, 23);
            this.txtModuleAddress.Leave += new System.EventHandler(this.txtModuleAddress_Leave);
            //
            // btnFindDevice1
            //
            this.btnFindDevice1.Location = new System.Drawing.Point(216, 354);
            this.btnFindDevice1.Name = "btnFindDevice1";
            this.btnFindDevice1.Size = new System.Drawing.Size(80, 28);
            this.btnFindDevice1.Text = "Find";
            this.btnFindDevice1.Click += new System.EventHandler(this.btnFindDevice1_Click);
            //
            // lbModuleAddress1
            //
            this.lbModuleAddress1.Location = new System.Drawing.Point(12, 388);
            this.lbModuleAddress1.Name = "lbModuleAddress1";
            this.lbModuleAddress1.Size = new System.Drawing.Size(110, 23);
            this.lbModuleAddress1.Text = "Module address 2";
            //
            // txtModuleAddress1
            //
            this.txtModuleAddress1.Location = new System.Drawing.Point(128, 388);
            this.txtModuleAddress1.Name = "txtModuleAddress1";
            this.txtModuleAddress1.Size = new System.Drawing.Size(80, 23);
            //
            // btnFindModule2
            //
            this.btnFindModule2.Location = new System.Drawing.Point(216, 386);
            this.btnFindModule2.Name = "btnFindModule2";
            this.btnFindModule2.Size = new System.Drawing.Size(80, 28);
            this.btnFindModule2.Text = "Find";
            this.btnFindModule2.Click += new System.EventHandler(this.btnFindModule2_Click);
            //
            // UserRemoteControlPanelControl
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backPanel1);
            this.Controls.Add(this.lbPage);
            this.Controls.Add(this.cbPage);
            this.Controls.Add(this.pnlTip);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.lbModuleAddress);
            this.Controls.Add(this.txtModuleAddress);
            this.Controls.Add(this.btnFindDevice1);
            this.Controls.Add(this.lbModuleAddress1);
            this.Controls.Add(this.txtModuleAddress1);
            this.Controls.Add(this.btnFindModule2);
            this.Name = "UserRemoteControlPanelControl";
            this.Size = new System.Drawing.Size(640, 430);
            this.pnlTip.ResumeLayout(false);
            this.backPanel1.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.pnlColorTemp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
