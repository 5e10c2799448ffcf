/*
 * The current-detection tab of the dry-contact page: each channel's current as the module last
 * reported it (LightDeviceBasic.ChannelCurrent); Read asks the module again. The list follows the
 * device's reports until UserRelayCurrentDetection_Disposed lets go of the device.
 */
using System;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class UserRelayCurrentDetection : UserControl
    {
        /// <summary>
        /// The constructor subscribes to this device's PropertyChanged and
        /// UserRelayCurrentDetection_Disposed unsubscribes from it, so both must act on the same
        /// instance.
        /// </summary>
        private readonly LightDeviceBasic DeviceTmp;
        private DataGridView dgvCurrent;
        private Button btnRead;

        public UserRelayCurrentDetection(LightDeviceBasic device)
        {
            DeviceTmp = device;
            InitializeComponent();
            // With a null device, Read does nothing and the grid stays empty.
            if (DeviceTmp != null)
                DeviceTmp.PropertyChanged += DeviceTmp_PropertyChanged;
        }

        private void InitializeComponent()
        {
            dgvCurrent = new DataGridView();
            dgvCurrent.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Channel", ReadOnly = true });
            dgvCurrent.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Current", ReadOnly = true });
            dgvCurrent.Dock = DockStyle.Fill;
            dgvCurrent.AllowUserToAddRows = false;
            dgvCurrent.AllowUserToDeleteRows = false;
            dgvCurrent.RowHeadersVisible = false;
            dgvCurrent.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            btnRead = new Button { Text = "Read", Dock = DockStyle.Top, Height = 28 };
            btnRead.Click += BtnRead_Click;
            Controls.Add(dgvCurrent);
            Controls.Add(btnRead);
        }

        private void BtnRead_Click(object sender, EventArgs e)
        {
            if (DeviceTmp == null) return;
            Cursor.Current = Cursors.WaitCursor;
            // The grid is not refilled here; it changes only when the device raises
            // PropertyChanged for ChannelCurrent.
            DeviceTmp.ReadChannelCurrent();
            Cursor.Current = Cursors.Default;
        }

        private void DeviceTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            if (propertyname != "ChannelCurrent") return;
            // The event may arrive off the UI thread, so BeginInvoke queues the refill onto the
            // control's thread without waiting.
            if (InvokeRequired)
                BeginInvoke(new Action(ShowCurrentInfo));
            else
                ShowCurrentInfo();
        }

        /// <summary>
        /// 按读到的回路电流重填表格
        /// </summary>
        public void ShowCurrentInfo()
        {
            // Clearing first leaves an empty grid for a null device or empty list; channels are
            // numbered from 1, so three values give rows 1, 2, 3.
            dgvCurrent.Rows.Clear();
            if (DeviceTmp == null) return;
            for (int i = 0; i < DeviceTmp.ChannelCurrent.Count; i++)
                dgvCurrent.Rows.Add(i + 1, DeviceTmp.ChannelCurrent[i]);
        }

        public void UserRelayCurrentDetection_Disposed(object sender, EventArgs e)
        {
            // Removes the handler the constructor added, so the device stops calling into this
            // control.
            if (DeviceTmp != null)
                DeviceTmp.PropertyChanged -= DeviceTmp_PropertyChanged;
        }
    }
}
