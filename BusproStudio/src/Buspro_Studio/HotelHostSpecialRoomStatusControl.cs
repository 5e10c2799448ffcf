/*
 * Edits the hotel host's special room statuses. Each row shows one HotelRoomStatus with its enable
 * flag, bound scene and delay, and keeps the object in a hidden column. ShowInfo fills the scene
 * drop-down with "0" plus every scene as "LoopID-Name", then adds one row per status. The change
 * handler parses the edited cell back into the status and marks both the status and the host for
 * saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 酒店主机的特殊房态页：每个房态的使能、所绑定的酒店场景与延时
    /// </summary>
    [ToolboxItem(false)]
    public class HotelHostSpecialRoomStatusControl : CustomUserControl
    {
        private HotelHost HotelHostTmp;
        private ProjectStruct ProjectStructTmp;
        private bool isLoad = false;

        private DataGridView dgvStatus;
        private DataGridViewCheckBoxColumn clEnable;
        private DataGridViewTextBoxColumn clID;
        private DataGridViewComboBoxColumn clScene;
        private DataGridViewTextBoxColumn clDelay;
        private DataGridViewTextBoxColumn clObject;

        public HotelHostSpecialRoomStatusControl()
        {
            InitializeComponent();
        }

        public HotelHostSpecialRoomStatusControl(HotelHost temp, ProjectStruct project)
        {
            HotelHostTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dgvStatus = new DataGridView();
            clEnable = new DataGridViewCheckBoxColumn { Name = "clEnable", HeaderText = "", Width = 40 };
            clID = new DataGridViewTextBoxColumn { Name = "clID", HeaderText = "Room status", ReadOnly = true, Width = 120, SortMode = DataGridViewColumnSortMode.NotSortable };
            clScene = new DataGridViewComboBoxColumn { Name = "clScene", HeaderText = "Scene", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton };
            clDelay = new DataGridViewTextBoxColumn { Name = "clDelay", HeaderText = "Delay(0-255s)", MaxInputLength = 3, Width = 120, SortMode = DataGridViewColumnSortMode.NotSortable };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            dgvStatus.Columns.AddRange(new DataGridViewColumn[] { clEnable, clID, clScene, clDelay, clObject });
            dgvStatus.AllowUserToAddRows = false;
            dgvStatus.AllowUserToDeleteRows = false;
            dgvStatus.AllowUserToResizeRows = false;
            dgvStatus.RowHeadersVisible = false;
            dgvStatus.BackgroundColor = Color.White;
            dgvStatus.BorderStyle = BorderStyle.None;
            dgvStatus.RowTemplate.Height = 26;
            dgvStatus.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvStatus.Location = new Point(12, 12);
            dgvStatus.Size = new Size(740, 400);
            dgvStatus.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            dgvStatus.CurrentCellDirtyStateChanged += (s, e) => { if (dgvStatus.IsCurrentCellDirty) dgvStatus.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            dgvStatus.CellValueChanged += dgvStatus_CellValueChanged;
            dgvStatus.DataError += (s, e) => e.ThrowException = false;
            Size = new Size(764, 424);
            Controls.Add(dgvStatus);
            Name = "HotelHostSpecialRoomStatusControl";
            Load += (s, e) => LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// Formats a scene number the way the drop-down lists it: 3 becomes "3-" plus that scene's
        /// Name. A number with no matching LoopID, such as 0, stays bare.
        /// </summary>
        private string SceneText(int sceneNo)
        {
            HotelHost.HotelSceneInfo scene = HotelHostTmp.myHotelSceneInfo.FirstOrDefault(p => p.LoopID == sceneNo);
            return scene == null ? sceneNo.ToString() : sceneNo + "-" + scene.Name;
        }

        public void ShowInfo()
        {
            if (HotelHostTmp == null) return;
            isLoad = true;
            dgvStatus.Rows.Clear();
            clScene.Items.Clear();
            clScene.Items.Add("0");
            foreach (HotelHost.HotelSceneInfo scene in HotelHostTmp.myHotelSceneInfo)
                clScene.Items.Add(scene.LoopID + "-" + scene.Name);
            foreach (HotelHost.HotelRoomStatus status in HotelHostTmp.myHotelRoomStatus)
            {
                string strScene = SceneText(status.BindScene);
                // A bound scene missing from the list is added as an item so the combo cell can
                // hold it. The DataError handler stops any other mismatch from throwing.
                if (!clScene.Items.Contains(strScene)) clScene.Items.Add(strScene);
                dgvStatus.Rows.Add(status.Enable == 1, ((int)status.ID).ToString(), strScene, status.Delay.ToString(), status);
            }
            isLoad = false;
        }

        private void dgvStatus_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0) return;
            HotelHost.HotelRoomStatus status = dgvStatus[clObject.Index, e.RowIndex].Value as HotelHost.HotelRoomStatus;
            if (status == null) return;
            object value = dgvStatus[e.ColumnIndex, e.RowIndex].Value;
            string str = value == null ? "" : value.ToString();
            // The scene text is read back as the part before the first '-', so both "3-Name" and
            // "3" give 3.
            if (e.ColumnIndex == clEnable.Index)
                status.Enable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
            else if (e.ColumnIndex == clScene.Index)
                status.BindScene = Convert.ToByte(str.Split('-')[0]);
            else if (e.ColumnIndex == clDelay.Index)
            {
                status.Delay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255));
                isLoad = true; dgvStatus[e.ColumnIndex, e.RowIndex].Value = status.Delay.ToString(); isLoad = false;
            }
            else return;
            // Both the status's isSaveInfo and the host's isSaveHotelRoomStatus are set, for any
            // of the three editable columns.
            status.isSaveInfo = true;
            HotelHostTmp.isSaveHotelRoomStatus = true;
        }
    }
}
