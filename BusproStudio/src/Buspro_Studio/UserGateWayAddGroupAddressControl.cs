/*
 * The entry part of the KNX function dialogs: a function's name and type, and for each attribute
 * the type gives it (GateWayCommon.AddNewSidObject fills them) the KNX group addresses it is written
 * to and read from. CreateFunction hands back the new gateway function (src "knx") and the KNX
 * driver entry that carries its group addresses.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LinkGateWay
{
    public class UserGateWayAddGroupAddressControl : CustomUserControl
    {
        /// <summary>
        /// 控件的用途
        /// </summary>
        public enum DisPlayType
        {
            AddDevice,
        }

        /// <summary>
        /// 一种可添加的功能：大类、小类（GateWayCommon.AddNewSidObject 的编码）
        /// </summary>
        private class FunctionTypeItem
        {
            public string Text { get; set; }
            public byte BigType { get; set; }
            public byte SmallType { get; set; }
            public override string ToString() { return Text; }
        }

        /// <summary>
        /// Each entry pairs the text shown in the type list with the big and small type bytes
        /// passed to GateWayCommon.AddNewSidObject. The array order is the drop-down order, and
        /// index 0, light.switch, is selected on construction.
        /// </summary>
        private static readonly FunctionTypeItem[] FunctionTypes =
        {
            new FunctionTypeItem { Text = "light.switch", BigType = 0x02, SmallType = 0x01 },
            new FunctionTypeItem { Text = "light.dimming", BigType = 0x02, SmallType = 0x02 },
            new FunctionTypeItem { Text = "light.cct", BigType = 0x02, SmallType = 0x03 },
            new FunctionTypeItem { Text = "light.rgb", BigType = 0x02, SmallType = 0x04 },
            new FunctionTypeItem { Text = "light.rgbw", BigType = 0x02, SmallType = 0x05 },
            new FunctionTypeItem { Text = "curtain.switch", BigType = 0x03, SmallType = 0x01 },
            new FunctionTypeItem { Text = "curtain.shades", BigType = 0x03, SmallType = 0x02 },
            new FunctionTypeItem { Text = "curtain.trietex", BigType = 0x03, SmallType = 0x03 },
            new FunctionTypeItem { Text = "curtain.roller", BigType = 0x03, SmallType = 0x04 },
            new FunctionTypeItem { Text = "curtain.dream", BigType = 0x03, SmallType = 0x05 },
            new FunctionTypeItem { Text = "hvac.ac", BigType = 0x07, SmallType = 0x01 },
            new FunctionTypeItem { Text = "hvac.cac", BigType = 0x07, SmallType = 0x03 },
            new FunctionTypeItem { Text = "hvac.floorHeat", BigType = 0x08, SmallType = 0x01 },
            new FunctionTypeItem { Text = "av.music", BigType = 0x09, SmallType = 0x01 },
            new FunctionTypeItem { Text = "energy.electric", BigType = 0x0D, SmallType = 0x01 },
            new FunctionTypeItem { Text = "energy.electric_rst", BigType = 0x0D, SmallType = 0x04 },
            new FunctionTypeItem { Text = "hvac.airFresh", BigType = 0x13, SmallType = 0x01 },
        };

        /// <summary>
        /// KNX 组地址：主/中/子
        /// </summary>
        private static readonly Regex GroupAddressFormat = new Regex(@"^\d{1,2}/\d{1,2}/\d{1,3}$");

        public DisPlayType DisPlayTypeTmp { get; private set; }

        /// <summary>
        /// A function built only to list the attribute keys of the selected type. It is rebuilt on
        /// every type change and never returned, because CreateFunction builds its own.
        /// </summary>
        private GateWayCommon.sidObject PreviewSid;
        private Label lbName;
        private TextBox txtName;
        private Label lbType;
        private ComboBox cbType;
        private DataGridView dgvAddress;
        private DataGridViewTextBoxColumn clKey;
        private DataGridViewTextBoxColumn clWrite;
        private DataGridViewTextBoxColumn clRead;

        public UserGateWayAddGroupAddressControl(DisPlayType type)
        {
            DisPlayTypeTmp = type;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Selecting index 0 after adding the items raises SelectedIndexChanged, which fills
            // the address grid for the first type. The name box is still empty then, which affects
            // only the preview's name.
            cbType.Items.AddRange(FunctionTypes);
            cbType.SelectedIndex = 0;
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FunctionTypeItem type = (FunctionTypeItem)cbType.SelectedItem;
            // Builds a throwaway function from the current name just to get this type's
            // attributes. Because the rows are recreated, changing the type discards every address
            // typed so far.
            PreviewSid = GateWayCommon.AddNewSidObject(txtName.Text.Trim(), type.BigType, type.SmallType, 1, true);
            dgvAddress.Rows.Clear();
            if (PreviewSid.attributes == null) return;
            // One row per non-null attribute, showing its key, with empty write and read
            // addresses.
            foreach (UploadProjectInfoToClound.Function attribute in PreviewSid.attributes.Where(p => p != null))
                dgvAddress.Rows.Add(attribute.key, "", "");
        }

        private static bool IsGroupAddress(string text)
        {
            // Empty is accepted, so an attribute may have an address in only one direction.
            // Otherwise the text must be one or two digits, one or two digits and one to three
            // digits, separated by slashes, such as 1/2/3 or 31/7/255. Only digit counts are
            // checked, so 99/99/999 also passes.
            return text == "" || GroupAddressFormat.IsMatch(text);
        }

        /// <summary>
        /// 检查输入：名称不为空，组地址为空或符合主/中/子格式，至少一个组地址
        /// </summary>
        public bool CheckInput()
        {
            // A blank or whitespace-only name fails at once.
            if (txtName.Text.Trim() == "") return false;
            bool isAnyAddress = false;
            foreach (DataGridViewRow row in dgvAddress.Rows)
            {
                string strWrite = Convert.ToString(row.Cells[clWrite.Index].Value).Trim();
                string strRead = Convert.ToString(row.Cells[clRead.Index].Value).Trim();
                // One malformed address in any row rejects the whole input.
                if (!IsGroupAddress(strWrite) || !IsGroupAddress(strRead)) return false;
                if (strWrite != "" || strRead != "") isAnyAddress = true;
            }
            // A grid with no rows, or with every address blank, returns false, so at least one
            // address somewhere is required.
            return isAnyAddress;
        }

        /// <summary>
        /// 建立新功能及其 KNX 组地址
        /// </summary>
        public GateWayCommon.sidObject CreateFunction(out GateWayCommon.AddDeviceDBKNXObjects knxObject)
        {
            // Commits a cell still being edited so that its text is read below.
            dgvAddress.EndEdit();
            FunctionTypeItem type = (FunctionTypeItem)cbType.SelectedItem;
            // A fresh function is built from the current name and type instead of reusing
            // PreviewSid, and it is flagged as newly added.
            GateWayCommon.sidObject sid = GateWayCommon.AddNewSidObject(txtName.Text.Trim(), type.BigType, type.SmallType, 1, true);
            sid.isNewAddSid = true;
            // The driver entry copies the function's sid, spk, src and name so that it can later
            // be matched to the function by sid.
            knxObject = new GateWayCommon.AddDeviceDBKNXObjects();
            knxObject.sid = sid.sid;
            knxObject.spk = sid.spk;
            knxObject.src = sid.src;
            knxObject.name = sid.name;
            foreach (DataGridViewRow row in dgvAddress.Rows)
            {
                string strWrite = Convert.ToString(row.Cells[clWrite.Index].Value).Trim();
                string strRead = Convert.ToString(row.Cells[clRead.Index].Value).Trim();
                // Rows with no address are left out, so the entry holds only attributes with at
                // least one group address.
                if (strWrite == "" && strRead == "") continue;
                GateWayCommon.Addr_listNew address = new GateWayCommon.Addr_listNew();
                address.name = Convert.ToString(row.Cells[clKey.Index].Value);
                address.strKNXFomatWriteGroupAddr = strWrite;
                address.strKNXFomatReadGroupAddr = strRead;
                // Each set address is also added as a parameter under the attribute's name, write
                // and read separately. For example, write 1/1/1 with an empty read gives one
                // write_para entry and no read_para entry.
                if (strWrite != "") address.write_para.Add(new GateWayCommon.knxAddressParam { name = address.name, strKNXFomatGroupAddr = strWrite });
                if (strRead != "") address.read_para.Add(new GateWayCommon.knxAddressParam { name = address.name, strKNXFomatGroupAddr = strRead });
                knxObject.attrs.Add(address);
            }
            // The caller receives both objects and must add them to the gateway, because this
            // method puts them in no list.
            return sid;
        }

        private void InitializeComponent()
        {
            this.lbName = new Label();
            this.txtName = new TextBox();
            this.lbType = new Label();
            this.cbType = new ComboBox();
            this.dgvAddress = new DataGridView();
            this.clKey = new DataGridViewTextBoxColumn();
            this.clWrite = new DataGridViewTextBoxColumn();
            this.clRead = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Location = new Point(0, 3);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(80, 23);
            this.lbName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(84, 0);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(200, 23);
            // 
            // lbType
            // 
            this.lbType.Location = new Point(300, 3);
            this.lbType.Name = "lbType";
            this.lbType.Size = new Size(60, 23);
            this.lbType.Text = "Type";
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.Location = new Point(364, 0);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(132, 23);
            this.cbType.SelectedIndexChanged += new EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // columns
            // 
            this.clKey.HeaderText = "Attribute";
            this.clKey.Name = "clKey";
            this.clKey.ReadOnly = true;
            this.clKey.Width = 160;
            this.clWrite.HeaderText = "Write group address";
            this.clWrite.Name = "clWrite";
            this.clWrite.Width = 160;
            this.clRead.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clRead.HeaderText = "Read group address";
            this.clRead.Name = "clRead";
            // 
            // dgvAddress
            // 
            this.dgvAddress.AllowUserToAddRows = false;
            this.dgvAddress.AllowUserToDeleteRows = false;
            this.dgvAddress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvAddress.BackgroundColor = Color.White;
            this.dgvAddress.Columns.AddRange(new DataGridViewColumn[] { this.clKey, this.clWrite, this.clRead });
            this.dgvAddress.Location = new Point(0, 32);
            this.dgvAddress.Name = "dgvAddress";
            this.dgvAddress.RowHeadersVisible = false;
            this.dgvAddress.Size = new Size(496, 268);
            // 
            // UserGateWayAddGroupAddressControl
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.dgvAddress);
            this.Name = "UserGateWayAddGroupAddressControl";
            this.Size = new Size(496, 300);
            ((ISupportInitialize)(this.dgvAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
