/*
 * The scene tab of the lighting pages (dimmer, relay and dry-contact modules). On the left, a zone
 * combo and the zone's scenes (number, name, running time); on the right, the zone's channels with
 * the selected scene's level for each, in a GloadbleSceneLightDataGirdView that writes edited levels
 * straight into the scene. Picking a zone also tells the device to read only that zone's scenes,
 * so the host's Read button fetches what is shown. A scene that was never read is created when it
 * is picked, as the model's scene read does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    /// <summary>
    /// Scenes are found in LightDeviceBasicTmp.myLightSceneClass by the pair of zone number and
    /// scene number.
    /// </summary>
    [ToolboxItem(false)]
    public class UserLightSceneControl : CustomUserControl
    {
        private LightDeviceBasic LightDeviceBasicTmp;
        private ProjectStruct ProjectStructTmp;
        private UserConfigControl UserConfigControlTmp;
        /// <summary>
        /// Set while the zone combo or the scene grid is refilled or a cell is restored, so their
        /// handlers neither redraw nor write to the model.
        /// </summary>
        private bool isLoad;

        private Panel pnlScene;
        private ComboBox cbZone;
        private DataGridView dgvScene;
        private DataGridViewTextBoxColumn clSceneID;
        private DataGridViewTextBoxColumn clSceneName;
        private DataGridViewTextBoxColumn clRunTime;
        private Panel pnlChannel;
        /// <summary>
        /// Created in the constructor rather than in InitializeComponent because it needs the
        /// device; it fills the right-hand panel.
        /// </summary>
        private GloadbleSceneLightDataGirdView MainGrid;

        public UserLightSceneControl(LightDeviceBasic temp, ProjectStruct project, UserConfigControl config)
        {
            LightDeviceBasicTmp = temp;
            ProjectStructTmp = project;
            UserConfigControlTmp = config;
            InitializeComponent();
            MainGrid = new GloadbleSceneLightDataGirdView(LightDeviceBasicTmp);
            MainGrid.Dock = DockStyle.Fill;
            pnlChannel.Controls.Add(MainGrid);
        }

        /// <summary>
        /// 刷新区域、场景列表和当前场景的回路亮度
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            int zoneIndex = cbZone.SelectedIndex;
            cbZone.Items.Clear();
            // Zones run from 1 to TotalArea; the remark comes from myZoneRemark at position zone -
            // 1, so zone 2 with remark "Hall" shows "2-Hall", and a zone without a remark shows
            // its number alone.
            for (int zone = 1; zone <= LightDeviceBasicTmp.TotalArea; zone++)
            {
                string remark = zone <= LightDeviceBasicTmp.myZoneRemark.Count ? LightDeviceBasicTmp.myZoneRemark[zone - 1].Remark : "";
                cbZone.Items.Add(zone + (string.IsNullOrEmpty(remark) ? "" : "-" + remark));
            }
            // Cleared before SelectedIndex is set: after Items.Clear the index is -1, so any new
            // index raises cbZone_SelectedIndexChanged, which sets the read range and shows the
            // scenes. With no zones, ShowScenes is called directly to empty both grids.
            isLoad = false;
            if (cbZone.Items.Count > 0)
                cbZone.SelectedIndex = zoneIndex >= 0 && zoneIndex < cbZone.Items.Count ? zoneIndex : 0;
            else
                ShowScenes();
        }

        private byte CurrentZoneID
        {
            // Combo position 0 maps to zone 1; with nothing selected (-1) the result is 0.
            get { return (byte)(cbZone.SelectedIndex + 1); }
        }

        private void ShowScenes()
        {
            isLoad = true;
            // Remembers the current row so the same scene is reselected after the refill; a row
            // past the new end falls back to row 0.
            int sceneIndex = dgvScene.CurrentRow != null ? dgvScene.CurrentRow.Index : 0;
            dgvScene.Rows.Clear();
            if (cbZone.SelectedIndex >= 0)
            {
                // Scenes 0 through MaxSceneCount inclusive, so a MaxSceneCount of 12 gives 13
                // rows; scenes not in the model show an empty name and time 0 and are not created
                // here.
                for (int sceneID = 0; sceneID <= LightDeviceBasicTmp.MaxSceneCount; sceneID++)
                {
                    LightSceneClass scene = GetScene((byte)sceneID, false);
                    dgvScene.Rows.Add(sceneID.ToString(), scene == null ? "" : scene.Name, scene == null ? "0" : scene.SceneRunTime.ToString());
                }
            }
            // Rows added under isLoad did not trigger a channel redraw; ShowChannels at the end
            // draws the reselected scene's channels, or clears them when no row exists.
            isLoad = false;
            if (dgvScene.RowCount > 0)
            {
                if (sceneIndex >= dgvScene.RowCount) sceneIndex = 0;
                dgvScene.CurrentCell = dgvScene[clSceneID.Index, sceneIndex];
            }
            ShowChannels();
        }

        private LightSceneClass GetScene(byte sceneID, bool isCreate)
        {
            LightSceneClass scene = LightDeviceBasicTmp.myLightSceneClass.Where(p => p.ZoneID == CurrentZoneID && p.LoopID == sceneID).FirstOrDefault();
            if (scene == null && isCreate)
            {
                scene = new LightSceneClass(LightDeviceBasicTmp.DeviceGuid, LightDeviceBasicTmp.ProjectGuid);
                scene.ZoneID = CurrentZoneID;
                scene.LoopID = sceneID;
                // A new scene gets MaxChannelCount zero levels so every channel has a slot, and it
                // is added to the model so later edits and saves find it.
                while (scene.SceneBrightnessList.Count < LightDeviceBasicTmp.MaxChannelCount)
                    scene.SceneBrightnessList.Add(0);
                LightDeviceBasicTmp.myLightSceneClass.Add(scene);
            }
            return scene;
        }

        /// <summary>
        /// 当前场景中本区域各回路的亮度
        /// </summary>
        private void ShowChannels()
        {
            MainGrid.Rows.Clear();
            // No zone or no current scene row leaves the channel grid empty.
            if (cbZone.SelectedIndex < 0 || dgvScene.CurrentRow == null)
                return;
            // Passing true means that merely selecting a scene adds it to the model.
            LightSceneClass scene = GetScene(Convert.ToByte(dgvScene[clSceneID.Index, dgvScene.CurrentRow.Index].Value), true);
            foreach (LightBasic light in LightDeviceBasicTmp.GetZoneChannels(CurrentZoneID))
            {
                // Channel LoopID counts from 1 and the lists from 0, so channel 3 shows level [2];
                // a missing level shows "0" and a missing colour temperature shows "N/A".
                int index = light.LoopID - 1;
                string strScene = index >= 0 && index < scene.SceneBrightnessList.Count ? scene.SceneBrightnessList[index].ToString() : "0";
                string strColorTemp = "N/A";
                if (index >= 0 && index < scene.SceneColorTemperatureList.Count)
                    strColorTemp = scene.SceneColorTemperatureList[index].ToString();
                MainGrid.ShowChannelInfo(light, scene, strScene, strColorTemp, "N/A");
            }
        }

        private void cbZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad || cbZone.SelectedIndex < 0)
                return;
            LightDeviceBasicTmp.ReadZoneID = CurrentZoneID;
            LightDeviceBasicTmp.ReadSceneIDStart = 0;
            // The range matches the rows shown, scene 0 through MaxSceneCount.
            LightDeviceBasicTmp.ReadSceneIDEnd = (byte)LightDeviceBasicTmp.MaxSceneCount;
            ShowScenes();
        }

        private void dgvScene_SelectionChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            ShowChannels();
        }

        private void dgvScene_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes made during a refill and cells whose value became null.
            if (isLoad || e.RowIndex < 0 || dgvScene[e.ColumnIndex, e.RowIndex].Value == null)
                return;
            // Editing an unread scene creates it, as selecting it does.
            LightSceneClass scene = GetScene(Convert.ToByte(dgvScene[clSceneID.Index, e.RowIndex].Value), true);
            string strValue = dgvScene[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (e.ColumnIndex == clSceneName.Index)
            {
                scene.Name = strValue;
            }
            else if (e.ColumnIndex == clRunTime.Index)
            {
                int runTime;
                // Accepts 0 to 65535 only; input such as "70000" or "abc" puts the stored time
                // back into the cell, under isLoad so that the restore does not re-enter this
                // handler.
                if (int.TryParse(strValue, out runTime) && runTime >= 0 && runTime <= 65535)
                {
                    scene.SceneRunTime = runTime;
                    // The running time goes out with the levels in the scene frame.
                    scene.isSaveSceneBrightness = true;
                }
                else
                {
                    isLoad = true;
                    dgvScene[e.ColumnIndex, e.RowIndex].Value = scene.SceneRunTime.ToString();
                    isLoad = false;
                }
            }
        }

        private void InitializeComponent()
        {
            this.pnlScene = new Panel();
            this.cbZone = new ComboBox();
            this.dgvScene = new DataGridView();
            this.clSceneID = new DataGridViewTextBoxColumn();
            this.clSceneName = new DataGridViewTextBoxColumn();
            this.clRunTime = new DataGridViewTextBoxColumn();
            this.pnlChannel = new Panel();
            ((ISupportInitialize)(this.dgvScene)).BeginInit();
            this.pnlScene.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlScene
            // 
            this.pnlScene.Controls.Add(this.dgvScene);
            this.pnlScene.Controls.Add(this.cbZone);
            this.pnlScene.Dock = DockStyle.Left;
            this.pnlScene.Name = "pnlScene";
            this.pnlScene.Width = 300;
            // 
            // cbZone
            // 
            this.cbZone.Dock = DockStyle.Top;
            this.cbZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbZone.Name = "cbZone";
            this.cbZone.SelectedIndexChanged += new EventHandler(this.cbZone_SelectedIndexChanged);
            // 
            // dgvScene
            // 
            this.dgvScene.AllowUserToAddRows = false;
            this.dgvScene.AllowUserToDeleteRows = false;
            this.dgvScene.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScene.BackgroundColor = Color.White;
            this.dgvScene.Columns.AddRange(new DataGridViewColumn[] { this.clSceneID, this.clSceneName, this.clRunTime });
            this.dgvScene.Dock = DockStyle.Fill;
            this.dgvScene.MultiSelect = false;
            this.dgvScene.Name = "dgvScene";
            this.dgvScene.RowHeadersVisible = false;
            this.dgvScene.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvScene.SelectionChanged += new EventHandler(this.dgvScene_SelectionChanged);
            this.dgvScene.CellValueChanged += new DataGridViewCellEventHandler(this.dgvScene_CellValueChanged);
            // 
            // clSceneID
            // 
            this.clSceneID.FillWeight = 20F;
            this.clSceneID.HeaderText = "ID";
            this.clSceneID.Name = "clSceneID";
            this.clSceneID.ReadOnly = true;
            // 
            // clSceneName
            // 
            this.clSceneName.FillWeight = 50F;
            this.clSceneName.HeaderText = "Name";
            this.clSceneName.Name = "clSceneName";
            // 
            // clRunTime
            // 
            this.clRunTime.FillWeight = 30F;
            this.clRunTime.HeaderText = "Time";
            this.clRunTime.Name = "clRunTime";
            // 
            // pnlChannel
            // 
            this.pnlChannel.Dock = DockStyle.Fill;
            this.pnlChannel.Name = "pnlChannel";
            // 
            // UserLightSceneControl
            // 
            this.Controls.Add(this.pnlChannel);
            this.Controls.Add(this.pnlScene);
            this.Name = "UserLightSceneControl";
            this.Size = new Size(860, 600);
            ((ISupportInitialize)(this.dgvScene)).EndInit();
            this.pnlScene.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
