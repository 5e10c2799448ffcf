/*
 * The scene run-time window of the global scenario edit tool: it lists the scenes the selected
 * key's scene targets run (device, zone, scene number, name) with their run time in seconds.
 * OK writes each changed run time onto its scene and marks the scene to be saved, so the tool's
 * save sends it to the device with the scene; Cancel leaves the scenes as they were.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmSceneRuntime : Form
    {
        private DataGridView dgvScene;
        private DataGridViewTextBoxColumn clDevice;
        private DataGridViewTextBoxColumn clZone;
        private DataGridViewTextBoxColumn clScene;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clRunTime;
        private DataGridViewTextBoxColumn clObject;
        private Button btnSure;
        private Button btnCancel;

        public FrmSceneRuntime(ProjectStruct project, Dictionary<LightDeviceBasic, List<LightSceneClass>> sceneList)
        {
            InitializeComponent();
            // A null list leaves the grid empty; OK then changes nothing.
            if (sceneList == null) return;
            foreach (KeyValuePair<LightDeviceBasic, List<LightSceneClass>> item in sceneList)
            {
                foreach (LightSceneClass scene in item.Value)
                {
                    // The hidden clObject column holds the scene object itself, so OK writes back
                    // to the very scene shown in the row.
                    dgvScene.Rows.Add(new object[] { item.Key.SubnetID + "-" + item.Key.DeviceID + " " + item.Key.Remark, scene.ZoneID, scene.LoopID, scene.Name, scene.SceneRunTime, scene });
                }
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // EndEdit commits a run-time cell that is still being edited, so the loop reads the
            // typed text and not the old value.
            dgvScene.EndEdit();
            for (int i = 0; i < dgvScene.RowCount; i++)
            {
                LightSceneClass scene = (LightSceneClass)dgvScene[clObject.Index, i].Value;
                // An empty cell reads as an empty string, which goes through the same 0-65535
                // handling as any other text.
                string strTmp = dgvScene[clRunTime.Index, i].Value == null ? "" : dgvScene[clRunTime.Index, i].Value.ToString();
                int runTime = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 65535));
                // Only scenes whose run time really changed are marked, so the tool's save does
                // not resend unchanged scenes.
                if (scene.SceneRunTime != runTime)
                {
                    scene.SceneRunTime = runTime;
                    // This flag is what marks the scene for the tool's save.
                    scene.isSaveSceneBrightness = true;
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing back, so grid edits are dropped and the scenes keep their old
            // run times.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dgvScene = new DataGridView();
            this.clDevice = new DataGridViewTextBoxColumn();
            this.clZone = new DataGridViewTextBoxColumn();
            this.clScene = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clRunTime = new DataGridViewTextBoxColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            this.btnSure = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.clDevice.HeaderText = "Device";
            this.clDevice.ReadOnly = true;
            this.clZone.HeaderText = "Zone";
            this.clZone.ReadOnly = true;
            this.clScene.HeaderText = "Scene";
            this.clScene.ReadOnly = true;
            this.clName.HeaderText = "Name";
            this.clName.ReadOnly = true;
            this.clRunTime.HeaderText = "Run time (s)";
            this.clObject.Visible = false;
            this.dgvScene.AllowUserToAddRows = false;
            this.dgvScene.AllowUserToDeleteRows = false;
            this.dgvScene.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScene.Columns.AddRange(new DataGridViewColumn[] { this.clDevice, this.clZone, this.clScene, this.clName, this.clRunTime, this.clObject });
            this.dgvScene.Location = new Point(12, 12);
            this.dgvScene.Name = "dgvScene";
            this.dgvScene.RowHeadersVisible = false;
            this.dgvScene.Size = new Size(536, 300);
            this.btnSure.Location = new Point(392, 322);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(75, 26);
            this.btnSure.Text = "OK";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.btnCancel.Location = new Point(473, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 26);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(560, 360);
            this.Controls.Add(this.dgvScene);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSceneRuntime";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Scene run time";
            this.ResumeLayout(false);
        }
    }
}
