/*
 * Adds a KNX function to the selected building of a GVP: the group-address control gives its
 * name, type and group addresses; Add puts the new function, placed in the building, into the
 * GVP's functions and raises AddSidObjectEvent with it (the device list then redraws the GVP).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;

namespace Buspro_Studio
{
    /// <summary>
    /// Also the base of the Modbus dialog, which changes only FunctionSource. The dialog stays open
    /// after each add, so several functions can be entered.
    /// </summary>
    public class frmAddNewKNXFunction : Form
    {
        /// <summary>
        /// 添加了一个功能（sender 为新的 sidObject）
        /// </summary>
        public event EventHandler AddSidObjectEvent;

        protected GVP GVPTmp;
        private Guid BuildingGuid;
        private UserGateWayAddGroupAddressControl UserGateWayAddGroupAddressControlTmp;
        private CustomButton btnAdd;
        private CustomButton btnClose;

        public frmAddNewKNXFunction(GVP gvp, Guid buildingGuid, UserGateWayAddGroupAddressControl.DisPlayType type, GateWayCommon.sidObject sid)
        {
            GVPTmp = gvp;
            BuildingGuid = buildingGuid;
            InitializeComponent(type);
        }

        /// <summary>
        /// 新功能的来源（KNX 为 knx）
        /// </summary>
        protected virtual string FunctionSource
        {
            // Subclasses override this to stamp a different source on each new function.
            get { return "knx"; }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!UserGateWayAddGroupAddressControlTmp.CheckInput())
            {
                FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[168].CurrentDisplay, DialogResult.OK);
                hint.ShowDialog(this);
                return;
            }
            GateWayCommon.AddDeviceDBKNXObjects knxObject;
            GateWayCommon.sidObject sid = UserGateWayAddGroupAddressControlTmp.CreateFunction(out knxObject);
            // Written after CreateFunction, so it replaces any source the control set.
            sid.src = FunctionSource;
            // The function's uids become a new list holding only this building's Guid string. That
            // places the function in exactly one building, whatever CreateFunction put there.
            sid.uids = new System.Collections.Generic.List<string>();
            sid.uids.Add(BuildingGuid.ToString());
            GVPTmp.mySidObjects.Add(sid);
            if (AddSidObjectEvent != null) AddSidObjectEvent(sid, e);
        }

        /// <summary>
        /// The Close button has no click handler here. Its DialogResult closes the form when the
        /// form is shown as a dialog. Name follows the runtime type, so the Modbus subclass gets
        /// its own name.
        /// </summary>
        private void InitializeComponent(UserGateWayAddGroupAddressControl.DisPlayType type)
        {
            this.UserGateWayAddGroupAddressControlTmp = new UserGateWayAddGroupAddressControl(type);
            this.btnAdd = new CustomButton();
            this.btnClose = new CustomButton();
            this.SuspendLayout();
            this.UserGateWayAddGroupAddressControlTmp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.UserGateWayAddGroupAddressControlTmp.Location = new Point(12, 12);
            this.UserGateWayAddGroupAddressControlTmp.Size = new Size(496, 300);
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdd.Location = new Point(356, 322);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(72, 26);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(436, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(72, 26);
            this.btnClose.Text = "Close";
            this.BackColor = Color.White;
            this.ClientSize = new Size(520, 360);
            this.Controls.Add(this.UserGateWayAddGroupAddressControlTmp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = GetType().Name;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
