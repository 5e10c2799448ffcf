/*
 * Adds a Buspro source for the link gateway to monitor, from the gateway function page: a name,
 * the bus address (subnet, device, channel) and the function class. It becomes a new gateway
 * function (GateWayCommon.AddNewSidObject) served by the Buspro driver, with its driver entry
 * holding the address, both flagged as new for the next write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Modal dialog that works by changing the GateWayCommon object it was given: OK appends one
    /// function to SidLists.objects and one matching entry to the Buspro driver list, then returns
    /// DialogResult OK, while Cancel leaves both lists untouched.
    /// </summary>
    public class FrmAddSourceMonitor : Form
    {
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;
        private GateWayCommon GateWayCommonTmp;

        private TextBox txtName;
        private NumericUpDown numSubnet;
        private NumericUpDown numDevice;
        private NumericUpDown numChannel;
        private ComboBox cbType;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Only keeps the references and builds the controls; nothing is read from the gateway
        /// until OK is clicked.
        /// </summary>
        public FrmAddSourceMonitor(CompanyProject company, ProjectStruct project, GateWayCommon gateway)
        {
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            InitializeComponent();
        }

        /// <summary>
        /// Lays out five label and control rows 34 px apart from y = 16, so the buttons sit at 16 +
        /// 5 × 34 + 8 = 194 and the client height is 186 + 54 = 240. The type combo is filled in
        /// BigAndSmallTypes order, so item i stands for BigAndSmallTypes[i]. Setting SelectedIndex
        /// to 0 needs that array to hold at least one entry.
        /// </summary>
        private void InitializeComponent()
        {
            int y = 16;
            txtName = new TextBox { Name = "txtName", Size = new Size(200, 24) };
            numSubnet = new NumericUpDown { Name = "numSubnet", Maximum = 254, Value = 1, Size = new Size(80, 24) };
            numDevice = new NumericUpDown { Name = "numDevice", Maximum = 254, Value = 1, Size = new Size(80, 24) };
            numChannel = new NumericUpDown { Name = "numChannel", Minimum = 1, Maximum = 65535, Value = 1, Size = new Size(80, 24) };
            cbType = new ComboBox { Name = "cbType", DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(200, 24) };
            foreach (byte[] t in FrmSetBusproBigAndSmall.BigAndSmallTypes)
                cbType.Items.Add(FrmSetBusproBigAndSmall.GetSpk(t[0], t[1]));
            cbType.SelectedIndex = 0;
            foreach (var item in new[] { Tuple.Create("Name", (Control)txtName), Tuple.Create("Subnet ID", (Control)numSubnet),
                Tuple.Create("Device ID", (Control)numDevice), Tuple.Create("Channel", (Control)numChannel), Tuple.Create("Type", (Control)cbType) })
            {
                Controls.Add(new Label { Text = item.Item1, Location = new Point(16, y + 4), AutoSize = true });
                item.Item2.Location = new Point(128, y);
                Controls.Add(item.Item2);
                y += 34;
            }
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(152, y + 8), Size = new Size(84, 30) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(244, y + 8), Size = new Size(84, 30), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(344, y + 54);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAddSourceMonitor";
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// Does not check the name or address, so an empty name or an address already in use is
        /// added as given. Each OK adds one more pair of entries.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Maps the combo index back to its type entry, whose first two bytes are the same pair
            // GetSpk was shown for.
            byte[] t = FrmSetBusproBigAndSmall.BigAndSmallTypes[cbType.SelectedIndex];
            GateWayCommon.sidObject sid = GateWayCommon.AddNewSidObject(txtName.Text.Trim(), t[0], t[1], (int)numChannel.Value, true);
            sid.src = "buspro";
            sid.isNewAddSid = true;
            GateWayCommonTmp.SidLists.objects.Add(sid);

            // The address is stored as upper-case hex text: subnet 1 gives "01", device 254 gives
            // "FE" and channel 300 gives "012C". The byte casts are lossless because both spinners
            // stop at 254.
            GateWayCommon.AddDeviceDBBUSObjects bus = new GateWayCommon.AddDeviceDBBUSObjects
            {
                sid = sid.sid, spk = sid.spk, src = "buspro", name = sid.name,
                net_id = ((byte)numSubnet.Value).ToString("X2"), dev_id = ((byte)numDevice.Value).ToString("X2"),
                channel = ((int)numChannel.Value).ToString("X4")
            };
            // attrs repeats the same three strings inside the driver entry.
            bus.attrs = new GateWayCommon.BusDriverObjectattrs { net_id = bus.net_id, dev_id = bus.dev_id, channel = bus.channel };
            GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Add(bus);
            GateWayCommonTmp.myAddDeviceDBToGWDriverBus.isSaveAddDeviceDBBUSInfo = true;
            DialogResult = DialogResult.OK;
        }
    }
}
