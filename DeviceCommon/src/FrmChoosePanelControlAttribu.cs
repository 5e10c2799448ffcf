/*
 * The window the function list opens on a double-click of an air-conditioner, music or
 * floor-heating row: it names the device and the function and lists the panel control types
 * (CsConst.PanelControlTypeList) such a function can be controlled by. It is shown non-modally
 * and topmost and reports nothing back; it closes with its button.
 */
using System;
using System.Windows.Forms;

namespace DeviceCommon
{
    /// <summary>
    /// 面板控制属性
    /// </summary>
    public class FrmChoosePanelControlAttribu : Form
    {
        private Label lbFunction;
        private ListBox lbAttribute;
        private Button btnClose;

        public FrmChoosePanelControlAttribu(DeviceBasic device, FunctionBasic function)
        {
            InitializeComponent();
            string deviceText = device == null ? "" : device.SubnetID + "-" + device.DeviceID + "(" + device.Remark + ")";
            lbFunction.Text = deviceText + (function == null ? "" : "  " + function.LoopID + "-" + function.Name + "  " + function.strFunction);
            if (CsConst.PanelControlTypeList != null)
            {
                foreach (PanelControlType type in CsConst.PanelControlTypeList)
                    lbAttribute.Items.Add(type.ID + "-" + type.strCurrent);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lbFunction = new Label();
            this.lbAttribute = new ListBox();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lbFunction.Dock = DockStyle.Top;
            this.lbFunction.Height = 32;
            this.lbFunction.Name = "lbFunction";
            this.lbFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAttribute.Dock = DockStyle.Fill;
            this.lbAttribute.Name = "lbAttribute";
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Height = 32;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "OK";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(320, 360);
            this.Controls.Add(this.lbAttribute);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbFunction);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FrmChoosePanelControlAttribu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
