/*
 * Sets the function class (big and small type) of a gateway function that the Buspro driver
 * serves, from the gateway function page's context menu. The chosen class gives the function its
 * key (spk) by the gateway's sid rule (GateWayCommon.AddNewSidObject); the function and its Buspro
 * driver entries take that key and are flagged for saving, as the page's own dimming-to-CCT
 * change does.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmSetBusproBigAndSmall : Form
    {
        /// <summary>
        /// 网关 sid 规则认识的大类和小类
        /// </summary>
        public static readonly byte[][] BigAndSmallTypes =
        {
            new byte[] { 0x02, 0x01 }, new byte[] { 0x02, 0x02 }, new byte[] { 0x02, 0x03 }, new byte[] { 0x02, 0x04 }, new byte[] { 0x02, 0x05 },
            new byte[] { 0x03, 0x01 }, new byte[] { 0x03, 0x02 }, new byte[] { 0x03, 0x03 }, new byte[] { 0x03, 0x04 }, new byte[] { 0x03, 0x05 },
            new byte[] { 0x07, 0x01 }, new byte[] { 0x07, 0x03 }, new byte[] { 0x08, 0x01 }, new byte[] { 0x09, 0x01 },
            new byte[] { 0x0D, 0x01 }, new byte[] { 0x0D, 0x04 }, new byte[] { 0x13, 0x01 }
        };

        private GateWayCommon GateWayCommonTmp;
        /// <summary>
        /// The function being edited. On OK its spk is replaced in place, so the caller's object
        /// changes.
        /// </summary>
        private GateWayCommon.sidObject sidObjectTmp;

        private ComboBox cbType;
        private Button btnOK;
        private Button btnCancel;

        public FrmSetBusproBigAndSmall(GateWayCommon gateway, GateWayCommon.sidObject sid)
        {
            GateWayCommonTmp = gateway;
            sidObjectTmp = sid;
            InitializeComponent();
        }

        /// <summary>
        /// 大类和小类对应的 spk
        /// </summary>
        public static string GetSpk(byte big, byte small)
        {
            // Builds a sidObject with an empty name and the fixed values 1 and true, and reads
            // only the spk of the result.
            return GateWayCommon.AddNewSidObject("", big, small, 1, true).spk;
        }

        /// <summary>
        /// Each entry shows the pair in hex and then its key, e.g. {0x0D, 0x04} shows "0D04"
        /// followed by that spk. On Load the current spk is searched among the keys. If none
        /// matches, FindIndex gives -1 and nothing is selected.
        /// </summary>
        private void InitializeComponent()
        {
            cbType = new ComboBox { Name = "cbType", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(16, 16), Size = new Size(328, 24) };
            foreach (byte[] t in BigAndSmallTypes)
                cbType.Items.Add(t[0].ToString("X2") + t[1].ToString("X2") + "  " + GetSpk(t[0], t[1]));
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(168, 56), Size = new Size(84, 30) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(260, 56), Size = new Size(84, 30), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Controls.AddRange(new Control[] { cbType, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(360, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSetBusproBigAndSmall";
            StartPosition = FormStartPosition.CenterParent;
            Load += (s, e) =>
            {
                LoadControlsText.DisplayTextToFormWhenFirstShow(this);
                cbType.SelectedIndex = Array.FindIndex(BigAndSmallTypes, t => GetSpk(t[0], t[1]) == sidObjectTmp.spk);
            };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected OK changes nothing and the dialog stays open.
            if (cbType.SelectedIndex < 0) return;
            byte[] t = BigAndSmallTypes[cbType.SelectedIndex];
            sidObjectTmp.spk = GetSpk(t[0], t[1]);
            // Runs after the new spk is set, so it sees the new key.
            GateWayCommon.CheckSidObjectAttribut(sidObjectTmp);
            // Every Buspro driver entry with the same sid takes the same key, so the entries stay
            // matched to the function.
            foreach (GateWayCommon.AddDeviceDBBUSObjects item in GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == sidObjectTmp.sid))
                item.spk = sidObjectTmp.spk;
            sidObjectTmp.isSaveInfo = true;
            GateWayCommonTmp.myAddDeviceDBToGWDriverBus.isSaveAddDeviceDBBUSInfo = true;
            DialogResult = DialogResult.OK;
        }
    }
}
