/*
 * Edits one hotel-host scene in a dialog with tabs for lights, AC, curtains, fans, doorbell, panel
 * filters, dry contacts and external targets. On load it builds one child control per tab, keeps
 * or drops tabs and delete menus by whether the host's device type is in the generation-two list,
 * and fills the scene combo. Choosing a scene makes it the current scene and calls ShowInfo on
 * every child control, then reports the choice to the owning HotelHostSceneControl. The Add
 * buttons open a chooser for the current scene and refresh the matching control after it closes.
 * Delete menu items clear enable bits in that scene's byte lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SplashForm;
using DeviceCommon;
using CommonUserControl;
namespace Buspro_Studio
{
    public partial class FrmSetHotelSceneParam : AlphaForm
    {
        HotelHostSceneLightControl HotelHostSceneLightControlTmp;
        HotelHostSceneCurtainControl HotelHostSceneCurtainControlTmp;
        HotelHostSceneFanControl HotelHostSceneFanControlTmp;
        HotelHostSceneDoorbellControl HotelHostSceneDoorbellControlTmp;
        HotelHostSceneACControl HotelHostSceneACControlTmp;
        HotelHostScenePanelFilterControl HotelHostScenePanelFilterControlTmp;
        HotelHostSceneDryContactControl HotelHostSceneDryContactControlTmp;
        TargetDataGridView TargetDataGridViewTmp;
        ProjectStruct ProjectStructTmp;
        HotelHost HotelHostTmp;
        /// <summary>
        /// The scene currently shown. Every add, delete and refresh handler reads this field, so it
        /// must already point at the newly chosen scene before any child control is refreshed.
        /// </summary>
        HotelHost.HotelSceneInfo HotelSceneInfoTmp;
        UserMainControl UserMainControlTmp;
        HotelHostSceneControl HotelHostSceneControlTmp;
        /// <summary>
        /// Created on the first Add Target click and reused afterwards until it is disposed.
        /// </summary>
        CommonFunctionControl UserFunctionControlTmp;
        public FrmSetHotelSceneParam()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The arguments are only stored here; nothing reads them until the Load handler runs, so
        /// they must be set before the form is shown.
        /// </summary>
        public FrmSetHotelSceneParam(ProjectStruct porject, UserMainControl main, HotelHostSceneControl control, HotelHost hotel, HotelHost.HotelSceneInfo scene)
        {
            ProjectStructTmp = porject;
            UserMainControlTmp = main;
            HotelHostSceneControlTmp = control;
            HotelHostTmp = hotel;
            HotelSceneInfoTmp = scene;
            InitializeComponent();
        }
        bool isLoad = false;
        private void FrmACSlaveList_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
             
           
            // The child controls are built before the scene combo is filled. Setting
            // cbScene.SelectedIndex below raises SelectedIndexChanged, and that handler fills
            // these controls.
            HotelHostSceneLightControlTmp = new HotelHostSceneLightControl(HotelHostTmp, ProjectStructTmp, UserMainControlTmp);
          
           
            HotelHostSceneLightControlTmp.Dock = DockStyle.Fill;
            // For devices in the generation-two list, the light, curtain, fan, AC and dry-contact
            // grids get a Delete context menu. Other devices get no delete menu on these grids.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                HotelHostSceneLightControlTmp.ContextMenuStrip = this.cmsLight;
            pnlLightFill.Controls.Add(HotelHostSceneLightControlTmp);
            HotelHostSceneCurtainControlTmp = new HotelHostSceneCurtainControl(HotelHostTmp, ProjectStructTmp);
            if ( HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                HotelHostSceneCurtainControlTmp.ContextMenuStrip = this.cmsCurtain;
            HotelHostSceneCurtainControlTmp.Dock = DockStyle.Fill;
            pnlCurtainFill.Controls.Add(HotelHostSceneCurtainControlTmp);
            HotelHostSceneFanControlTmp = new HotelHostSceneFanControl(HotelHostTmp, ProjectStructTmp);
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                HotelHostSceneFanControlTmp.ContextMenuStrip = this.cmsFan;
            HotelHostSceneFanControlTmp.Dock = DockStyle.Fill;
            pnlFanFill.Controls.Add(HotelHostSceneFanControlTmp);
            HotelHostSceneDoorbellControlTmp = new HotelHostSceneDoorbellControl(HotelHostTmp, ProjectStructTmp);
            HotelHostSceneDoorbellControlTmp.Dock = DockStyle.Fill;
            this.tabDoorbell.Controls.Add(HotelHostSceneDoorbellControlTmp);

            HotelHostSceneACControlTmp = new HotelHostSceneACControl(HotelHostTmp, ProjectStructTmp);
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                HotelHostSceneACControlTmp.ContextMenuStrip = this.cmsAC;
            HotelHostSceneACControlTmp.Dock = DockStyle.Fill;
            pnlACFill.Controls.Add(HotelHostSceneACControlTmp);
            HotelHostScenePanelFilterControlTmp = new HotelHostScenePanelFilterControl(HotelHostTmp, ProjectStructTmp);
            HotelHostScenePanelFilterControlTmp.Dock = DockStyle.Fill;
            this.tabPanel.Controls.Add(HotelHostScenePanelFilterControlTmp);
            HotelHostSceneDryContactControlTmp = new HotelHostSceneDryContactControl(HotelHostTmp, ProjectStructTmp);
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                HotelHostSceneDryContactControlTmp.ContextMenuStrip = this.cmsDryContact;
            HotelHostSceneDryContactControlTmp.Dock = DockStyle.Fill;
            pnlDryConatctFill.Controls.Add(HotelHostSceneDryContactControlTmp);
            // The dry-contact control and the target grid are built for every device type, even
            // when their tabs are removed below. Their fields are therefore not null, so the
            // change handler still refreshes them.
            TargetDataGridViewTmp = new TargetDataGridView(0);
            TargetDataGridViewTmp.Dock = DockStyle.Fill;
            pnlTargetFill.Controls.Add(TargetDataGridViewTmp);
            // Generation-two devices lose the panel-filter tab. All other devices lose the
            // dry-contact and external-target tabs.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
              
                this.tabConfig.TabPages.Remove(tabPanel);
            }
            else
            {
                this.tabConfig.TabPages.Remove(tabDrycontact);
                this.tabConfig.TabPages.Remove(tabTarget);
            }
            
            // Each entry is shown as "LoopID-Name", and its index matches myHotelSceneInfo, so the
            // change handler can index the list with SelectedIndex. Selecting the entry equal to
            // the passed scene fills the tabs. If no entry matches, nothing is selected and the
            // tabs stay empty.
            cbScene.Items.Clear();
            for (int i = 0; i < HotelHostTmp.myHotelSceneInfo.Count; i++)
            {
                cbScene.Items.Add(HotelHostTmp.myHotelSceneInfo[i].LoopID + "-" + HotelHostTmp.myHotelSceneInfo[i].Name);
                if (HotelHostTmp.myHotelSceneInfo[i].Equals(HotelSceneInfoTmp))
                    cbScene.SelectedIndex = i; 
            }
            // The Add buttons are hidden by default. Only generation-two devices show them here.
            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                this.btnAddLight.Visible = true;
              this.btnAddAC.Visible=true;
              this.btnAddFan.Visible=true;
                this.btnAddCurtain.Visible = true;
                
                this.btnAddDrycontact.Visible = true;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The index is checked against the list before it is used. An out-of-range index keeps the
        /// previous scene, and that scene is still shown.
        /// </summary>
        private void cbScene_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbScene.SelectedIndex >= 0 && cbScene.SelectedIndex < HotelHostTmp.myHotelSceneInfo.Count)
                HotelSceneInfoTmp = HotelHostTmp.myHotelSceneInfo[cbScene.SelectedIndex];
            // Runs before any ShowInfo call, so the child controls render whatever state this call
            // leaves in the scene.
            HotelHostSceneControlTmp.CheckSceneParamRead(HotelSceneInfoTmp);
            // The null checks allow this handler to run before the Load handler has created the
            // child controls.
            if (HotelHostSceneLightControlTmp != null)
                HotelHostSceneLightControlTmp.ShowInfo(HotelSceneInfoTmp);
            if (HotelHostSceneCurtainControlTmp != null)
                HotelHostSceneCurtainControlTmp.ShowInfo(HotelSceneInfoTmp);
            if (HotelHostSceneFanControlTmp != null)
                HotelHostSceneFanControlTmp.ShowInfo(HotelSceneInfoTmp);
            if (HotelHostSceneDoorbellControlTmp != null)
                HotelHostSceneDoorbellControlTmp.ShowInfo(HotelSceneInfoTmp);
            if (HotelHostSceneACControlTmp != null)
                HotelHostSceneACControlTmp.ShowInfo(HotelSceneInfoTmp);
            if (HotelHostScenePanelFilterControlTmp != null)
                HotelHostScenePanelFilterControlTmp.ShowInfo(HotelSceneInfoTmp);
            if (HotelHostSceneDryContactControlTmp != null)
                HotelHostSceneDryContactControlTmp.ShowInfo(HotelSceneInfoTmp);
            if (TargetDataGridViewTmp != null)
                TargetDataGridViewTmp.showHotelHostSceneInfo(HotelSceneInfoTmp);
            if (isLoad)
                return;
            // Reports the chosen scene back to the owning HotelHostSceneControl so its selection
            // follows this dialog.
            HotelHostSceneControlTmp.SetSceneSelected(HotelSceneInfoTmp);
        }
        /// <summary>
        /// Redraws the target grid from the current scene without touching the other tabs.
        /// </summary>
        public void ShowTargetInfo()
        {
            if (TargetDataGridViewTmp != null)
                TargetDataGridViewTmp.showHotelHostSceneInfo(HotelSceneInfoTmp);
        }

        /// <summary>
        /// Rows are visited from last to first. Each selected row's clObject cell holds the AC's
        /// FunctionBasic. For LoopID 3 the bit position is (3-1)%8 = 2 in byte 0 of
        /// SceneFunctionEnableList. The byte is only changed when the list is not empty and the
        /// device is in the generation-two list. Rows are not removed here; ShowInfo redraws the
        /// grid from the scene afterwards.
        /// </summary>
        private void tsmDeleteAC_Click(object sender, EventArgs e)
        {
             if (HotelHostSceneACControlTmp != null)
            {
                for (int i = this.HotelHostSceneACControlTmp.HVACDataGridViewTmp.RowCount - 1; i >= 0; i--)
                {
                    if (HotelHostSceneACControlTmp.HVACDataGridViewTmp.Rows[i].Selected)
                    {
                        FunctionBasic selectedFunction = this.HotelHostSceneACControlTmp.HVACDataGridViewTmp.Rows[i].Cells[this.HotelHostSceneACControlTmp.HVACDataGridViewTmp.clObject.Index].Value as FunctionBasic;
                     
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 0)
                        {
                            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                            {
                                HotelSceneInfoTmp.SceneFunctionEnableList[0] = CommonFunction.ClearBit(HotelSceneInfoTmp.SceneFunctionEnableList[0], (selectedFunction.LoopID - 1) % 8);
                            }
                        }
                    }
                }
                HotelHostSceneACControlTmp.ShowInfo(HotelSceneInfoTmp);
            }
        }

        /// <summary>
        /// Curtains use byte 2 of SceneFunctionEnableList with bit position (LoopID-1)%8, so LoopID
        /// 5 maps to bit 4. The Count &gt; 2 guard skips the change when that byte does not exist.
        /// </summary>
        private void tsmDeleteCurtain_Click(object sender, EventArgs e)
        {
            if (HotelHostSceneCurtainControlTmp != null)
            {
                for (int i = this.HotelHostSceneCurtainControlTmp.HotelHostCurtainDataGirdViewTmp.RowCount - 1; i >= 0; i--)
                {
                    if (HotelHostSceneCurtainControlTmp.HotelHostCurtainDataGirdViewTmp.Rows[i].Selected)
                    {
                        FunctionBasic selectedFunction = this.HotelHostSceneCurtainControlTmp.HotelHostCurtainDataGirdViewTmp.Rows[i].Cells[this.HotelHostSceneCurtainControlTmp.HotelHostCurtainDataGirdViewTmp.clObject.Index].Value as FunctionBasic;
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 2)
                            HotelSceneInfoTmp.SceneFunctionEnableList[2] = CommonFunction.ClearBit(HotelSceneInfoTmp.SceneFunctionEnableList[2], (selectedFunction.LoopID - 1) % 8);
                    }
                }
                HotelHostSceneCurtainControlTmp.ShowInfo(HotelSceneInfoTmp);
            }
        }

        /// <summary>
        /// Fans use byte 1 of SceneFunctionEnableList with bit position (LoopID-1)%8. The Count
        /// &gt; 1 guard requires that byte to exist.
        /// </summary>
        private void tsmDeleteFan_Click(object sender, EventArgs e)
        {
            if (HotelHostSceneFanControlTmp != null)
            {
                for (int i = this.HotelHostSceneFanControlTmp.HotelHostFanDataGirdViewTmp.RowCount - 1; i >= 0; i--)
                {
                    if (HotelHostSceneFanControlTmp.HotelHostFanDataGirdViewTmp.Rows[i].Selected)
                    {
                        FunctionBasic selectedFunction = this.HotelHostSceneFanControlTmp.HotelHostFanDataGirdViewTmp.Rows[i].Cells[this.HotelHostSceneFanControlTmp.HotelHostFanDataGirdViewTmp.clObject.Index].Value as FunctionBasic;
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 1)
                            HotelSceneInfoTmp.SceneFunctionEnableList[1] = CommonFunction.ClearBit(HotelSceneInfoTmp.SceneFunctionEnableList[1], (selectedFunction.LoopID - 1) % 8);
                    }
                }
                HotelHostSceneFanControlTmp.ShowInfo(HotelSceneInfoTmp);
            }
        }

        /// <summary>
        /// Dry contacts use their own SceneDryContact list, eight per byte. LoopID 10 gives byte
        /// (10-1)/8 = 1 and bit 9%8 = 1. When that byte is beyond the list, the row is skipped
        /// without a change.
        /// </summary>
        private void tsmDeleteDryConatct_Click(object sender, EventArgs e)
        {
            if (HotelHostSceneDryContactControlTmp != null)
            {
                for (int i = this.HotelHostSceneDryContactControlTmp.DryContactDataGridViewTmp.RowCount - 1; i >= 0; i--)
                {
                    if (HotelHostSceneDryContactControlTmp.DryContactDataGridViewTmp.Rows[i].Selected)
                    {
                        FunctionBasic selectedFunction = this.HotelHostSceneDryContactControlTmp.DryContactDataGridViewTmp.Rows[i].Cells[this.HotelHostSceneDryContactControlTmp.DryContactDataGridViewTmp.clObject.Index].Value as FunctionBasic;
                        if (HotelSceneInfoTmp.SceneDryContact.Count > (selectedFunction.LoopID - 1) / 8)
                            HotelSceneInfoTmp.SceneDryContact[(selectedFunction.LoopID - 1) / 8] = CommonFunction.ClearBit(HotelSceneInfoTmp.SceneDryContact[(selectedFunction.LoopID - 1) / 8], (selectedFunction.LoopID - 1) % 8);
                    }
                }
                HotelHostSceneDryContactControlTmp.ShowInfo(HotelSceneInfoTmp);
            }
        }

        /// <summary>
        /// Lights start at byte 3 of SceneFunctionEnableList, eight per byte. LoopID 10 gives byte
        /// (9/8)+3 = 4 and bit 1, while LoopID 1 gives byte 3 and bit 0. The Count guard skips
        /// lights whose byte is missing.
        /// </summary>
        private void tsmDeleteLight_Click(object sender, EventArgs e)
        {
            if (HotelHostSceneLightControlTmp != null)
            {
                List<int> listIndex = new List<int>();
                for (int i = this.HotelHostSceneLightControlTmp.IOUChannelDataGirdViewTmp.RowCount - 1; i >= 0; i--)
                {
                    if (HotelHostSceneLightControlTmp.IOUChannelDataGirdViewTmp.Rows[i].Selected)
                    {
                        FunctionBasic selectedFunction = this.HotelHostSceneLightControlTmp.IOUChannelDataGirdViewTmp.Rows[i].Cells[this.HotelHostSceneLightControlTmp.IOUChannelDataGirdViewTmp.clObject.Index].Value as FunctionBasic;
                       
                        // The rows are collected from the bottom up, so listIndex is in descending
                        // order.
                        listIndex.Add(i);
                        if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > (selectedFunction.LoopID - 1) / 8 + 3)
                            HotelSceneInfoTmp.SceneFunctionEnableList[(selectedFunction.LoopID - 1) / 8 + 3] = CommonFunction.ClearBit(HotelSceneInfoTmp.SceneFunctionEnableList[(selectedFunction.LoopID - 1) / 8 + 3], (selectedFunction.LoopID - 1) % 8);
                    }
                }
                // Rows are removed in descending index order, so each removal leaves the smaller
                // indices still to be removed unchanged. Unlike the other delete handlers, this
                // one removes rows directly instead of calling ShowInfo.
                listIndex.ForEach(t => { this.HotelHostSceneLightControlTmp.IOUChannelDataGirdViewTmp.Rows.RemoveAt(t); });

            }
        }

        /// <summary>
        /// ShowDialog blocks until the chooser closes, so the refresh afterwards shows the current
        /// scene as it stands at that point. The AC, curtain, dry-contact and fan Add handlers
        /// follow the same pattern with their own item kind and control.
        /// </summary>
        private void btnAddLight_Click(object sender, EventArgs e)
        {
            FrmChooseItemToHotelScene tmpFrm = new FrmChooseItemToHotelScene(HotelHostTmp, HotelSceneInfoTmp, FrmChooseItemToHotelScene.ChooseItemToSceneEnum.Light);
            tmpFrm.ShowDialog(this);
            tmpFrm.Dispose();
            if (HotelHostSceneLightControlTmp != null)
                HotelHostSceneLightControlTmp.ShowInfo(HotelSceneInfoTmp);
        }

        private void btnAddAC_Click(object sender, EventArgs e)
        {
             FrmChooseItemToHotelScene tmpFrm = new FrmChooseItemToHotelScene(HotelHostTmp, HotelSceneInfoTmp, FrmChooseItemToHotelScene.ChooseItemToSceneEnum.AC);
             tmpFrm.ShowDialog(this);
             tmpFrm.Dispose();
             if (HotelHostSceneACControlTmp != null)
                 HotelHostSceneACControlTmp.ShowInfo(HotelSceneInfoTmp);
        }

        private void btnAddCurtain_Click(object sender, EventArgs e)
        {
            FrmChooseItemToHotelScene tmpFrm = new FrmChooseItemToHotelScene(HotelHostTmp, HotelSceneInfoTmp, FrmChooseItemToHotelScene.ChooseItemToSceneEnum.Curtain);
            tmpFrm.ShowDialog(this);
            tmpFrm.Dispose();
            if (HotelHostSceneCurtainControlTmp != null)
                HotelHostSceneCurtainControlTmp.ShowInfo(HotelSceneInfoTmp);
        }


        private void btnAddDrycontact_Click(object sender, EventArgs e)
        {
             FrmChooseItemToHotelScene tmpFrm = new FrmChooseItemToHotelScene(HotelHostTmp, HotelSceneInfoTmp, FrmChooseItemToHotelScene.ChooseItemToSceneEnum.DryContact);
             tmpFrm.ShowDialog(this);
             tmpFrm.Dispose();
             if (HotelHostSceneDryContactControlTmp != null)
                 HotelHostSceneDryContactControlTmp.ShowInfo(HotelSceneInfoTmp);
        }

        private void btnAddTarget_Click(object sender, EventArgs e)
        {
            // A new picker is created only when none exists or the old one has been disposed.
            // Otherwise the same instance is shown again on top.
            if (UserFunctionControlTmp == null || UserFunctionControlTmp.IsDisposed)
            {
                UserFunctionControlTmp = new CommonFunctionControl();
                UserFunctionControlTmp.SetHeight();
                this.Controls.Add(UserFunctionControlTmp);
            }
            // The picker is made 100 pixels shorter than the form. With the fixed 710-pixel form
            // that gives 610.
            UserFunctionControlTmp.Height = this.Height - 100;
            UserFunctionControlTmp.BringToFront();
            UserFunctionControlTmp.Visible = true;
            // The project context comes from the main control, not from the ProjectStruct passed
            // to this form.
            UserFunctionControlTmp.CompanyProjectTmp = UserMainControlTmp.CompanyProjectTmp;
            UserFunctionControlTmp.ProjectStructTmp = UserMainControlTmp.CurrentSelectedProject;
            UserFunctionControlTmp.UserMainControlTmp = UserMainControlTmp;
            UserFunctionControlTmp.SetCurrentcbFunctionShowType(null, false);
            UserFunctionControlTmp.SetCurrentDeviceType(CommonFunctionControl.AddTargetType.HotelHost);
            // The btnMax_Click call comes before positioning, so the centering below uses whatever
            // size it leaves. If the height stays at 610, the top edge is (710-610)/2 = 50.
            UserFunctionControlTmp.btnMax_Click(UserFunctionControlTmp.btnMax, null);
            UserFunctionControlTmp.Location = new Point((this.Width - UserFunctionControlTmp.Width) / 2, (this.Height - UserFunctionControlTmp.Height) / 2);
        }

        private void btnDeleteTarget_Click(object sender, EventArgs e)
        {
            // The target grid decides which rows go and updates its own data.
            TargetDataGridViewTmp.RemoveSelectedRow();
        }

        private void btnAddFan_Click(object sender, EventArgs e)
        {
             FrmChooseItemToHotelScene tmpFrm = new FrmChooseItemToHotelScene(HotelHostTmp, HotelSceneInfoTmp, FrmChooseItemToHotelScene.ChooseItemToSceneEnum.Fan);
             tmpFrm.ShowDialog(this);
             tmpFrm.Dispose();
             if (HotelHostSceneFanControlTmp != null)
                 HotelHostSceneFanControlTmp.ShowInfo(HotelSceneInfoTmp);
        }
    }
}
