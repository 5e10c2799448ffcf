/*
 * The add dialog of a link gateway's function page: a new KNX function (name, type, group
 * addresses, UserGateWayAddGroupAddressControl) joins the gateway's functions (SidLists) and its
 * KNX driver list (myAddDeviceDBToGWDriverKnx, marked to be sent with the gateway's next save);
 * AddSidObjectEvent hands the new function to the page, with the function as sender.
 */
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Stays open after each add, so several functions can be entered in a row; only the Close
    /// button ends it.
    /// </summary>
    public class frmAddNewGroupAddress : Form
    {
        /// <summary>
        /// 添加了一个功能（sender 为新的 sidObject）
        /// </summary>
        public event EventHandler AddSidObjectEvent;
        /// <summary>
        /// 导入了功能列表
        /// </summary>
        public event EventHandler ImportExcelEvent;

        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// The gateway whose function list and KNX driver list receive each new entry; both lists
        /// are changed in place.
        /// </summary>
        private GateWayCommon GateWayCommonTmp;
        private UserGateWayAddGroupAddressControl UserGateWayAddGroupAddressControlTmp;
        private CustomButton btnAdd;
        private CustomButton btnClose;

        public frmAddNewGroupAddress(CompanyProject companyProject, ProjectStruct project, GateWayCommon gateway)
        {
            CompanyProjectTmp = companyProject;
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Invalid input shows the hint, adds nothing and keeps the dialog open for correction.
            if (!UserGateWayAddGroupAddressControlTmp.CheckInput())
            {
                FrmHint hint = new FrmHint(ControlCommonCscont.myLanguageList[168].CurrentDisplay, DialogResult.OK);
                hint.ShowDialog(this);
                return;
            }
            GateWayCommon.AddDeviceDBKNXObjects knxObject;
            // CreateFunction returns the function and, through the out parameter, its KNX driver
            // entry. Both are added on every successful add, so each function gets one entry in
            // each list.
            GateWayCommon.sidObject sid = UserGateWayAddGroupAddressControlTmp.CreateFunction(out knxObject);
            GateWayCommonTmp.SidLists.objects.Add(sid);
            GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Add(knxObject);
            // Set after every add, so the gateway's next save sends the KNX driver list even if
            // the flag was clear before.
            GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
            // The new function is the sender, not this form, so handlers read the function from
            // sender.
            if (AddSidObjectEvent != null) AddSidObjectEvent(sid, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the two bottom-right buttons, which differ only in name, text and x position; the
        /// anchoring keeps them at that corner when the form's size changes.
        /// </summary>
        private static CustomButton NewButton(string name, string text, int x)
        {
            CustomButton button = new CustomButton();
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(x, 322);
            button.Name = name;
            button.Size = new Size(72, 26);
            button.Text = text;
            return button;
        }

        private void InitializeComponent()
        {
            this.UserGateWayAddGroupAddressControlTmp = new UserGateWayAddGroupAddressControl(UserGateWayAddGroupAddressControl.DisPlayType.AddDevice);
            this.btnAdd = NewButton("btnAdd", "Add", 356);
            this.btnClose = NewButton("btnClose", "Close", 436);
            this.SuspendLayout();
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // UserGateWayAddGroupAddressControlTmp
            // 
            this.UserGateWayAddGroupAddressControlTmp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.UserGateWayAddGroupAddressControlTmp.Location = new Point(12, 12);
            this.UserGateWayAddGroupAddressControlTmp.Size = new Size(496, 300);
            // 
            // frmAddNewGroupAddress
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(520, 360);
            this.Controls.Add(this.UserGateWayAddGroupAddressControlTmp);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddNewGroupAddress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "KNX";
            this.ResumeLayout(false);
        }
    }
}
