/*
 * Edits one dimmer module in a tabbed panel and sends scene, colour and test frames to it over
 * HDLUDP. The constructor picks one of two channel grids by device type and builds the scene and
 * sequence sub-controls. Load builds the sequence grids or the DALI2 driver page, fills the filter
 * lists and drops tabs the type does not use. ShowInfo is the single refresh path, dispatching on
 * the selected tab and on bytCurrentDaliChannelShow. The isLoad flag is raised while code writes
 * controls, so change handlers skip writing back to DimmerTmp; user edits go straight into
 * DimmerTmp's lists and isSave… flags.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Hidden from the toolbox. Only the three-argument constructor sets DimmerTmp,
    /// ProjectStructTmp and UserConfigControlTmp, and Load and nearly every handler read these
    /// fields.
    /// </summary>
    [ToolboxItem(false)]
    public class UserDimmerControl : CustomUserControl
    {
        /// <summary>
        /// Fills tabScene. It is built in the constructor and refreshed by ShowInfo while that tab
        /// is selected.
        /// </summary>
        private UserLightSceneControl UserLightSceneControlTmp;
        /// <summary>
        /// Fills tabDALISequence. It is hidden for DALI types that are not DALI2, where the two
        /// sequence grids built in Load are used instead.
        /// </summary>
        private UserLightSequenceControl UserLightSequenceControlTmp;
        /// <summary>
        /// Right-hand step grid of the sequence tab, created in Load only for non-DALI2 devices. It
        /// shows and edits the steps of the sequence selected in DALISequenceDatagridviewTmp.
        /// </summary>
        private DimmerDataGirdView DALISequenceDimmerDataGirdViewTmp;
        /// <summary>
        /// Left-hand sequence list. The clObject cell of its current row holds the
        /// LightSequenceClass that the step grid's edit handlers change.
        /// </summary>
        private DALISequenceDatagridview DALISequenceDatagridviewTmp;
        /// <summary>
        /// Load creates only one of the two driver pages, UserDALIBallasts or UserDALI2Ballasts,
        /// depending on whether the device is DALI2; the other stays null.
        /// </summary>
        private UserDALIBallasts UserDALIBallastsTmp;
        private UserDALI2Ballasts UserDALI2BallastsTmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// The module being edited; handlers read it and write to it directly rather than through a
        /// copy.
        /// </summary>
        private Dimmer DimmerTmp;
        private FrmDimmingCurve FrmDimmingCurveTmp;
        private UserConfigControl UserConfigControlTmp;
        public NeoTabControlLibrary.NeoTabWindow tabConfig;
        private NeoTabControlLibrary.NeoTabPage tabBasic;
        private CommonUserControl.CustomRoundPathPanel P2;
        private NeoTabControlLibrary.NeoTabPage tabScene;
        private NeoTabControlLibrary.NeoTabPage tabDALISequence;
        private CommonUserControl.CustomRoundPathPanel pnlSeq2;
        private System.Windows.Forms.Label label2;
        private CommonUserControl.CustomRoundPathPanel pnlSeq1;
        private System.Windows.Forms.Label label1;
        private NeoTabControlLibrary.NeoTabPage tabBallasts;
        private System.Windows.Forms.LinkLabel lbCurve;
        private System.Windows.Forms.Label lb1;
        private CommonUserControl.UserStringComboBox txtSearch;
        private CommonUserControl.CustomRoundPathPanel pnlFloorAndRoom;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.Label lbFoorAndRoom;
        public CommonUserControl.ImageCombo cbFunction1;
        private System.Windows.Forms.ContextMenuStrip cmsFloorAndRoom;
        private CommonUserControl.CustomRoundPathPanel PnlGroup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbSelectDALIChannel;
        public CommonUserControl.CustomButton btnClearSelection;
        public CommonUserControl.CustomButton btnCurve;
        private CommonUserControl.UserPaintPanel P1;
        private System.Windows.Forms.Label lbTip;
        private CommonUserControl.UserPaintPanel P4;
        private CommonUserControl.CustomRadioButton chbTrailing;
        private CommonUserControl.CustomRadioButton chbLeading;
        private System.Windows.Forms.Label lbDimmingEdge;
        private CommonUserControl.UserPaintPanel P3;
        private CommonUserControl.CustomRadioButton chb110;
        private System.Windows.Forms.Label lbVoltage;
        private CommonUserControl.CustomRadioButton chb220;
        private CommonUserControl.UserPaintPanel P5;
        private System.Windows.Forms.Label lbBroadcast;
        private CommonUserControl.UserCheckBox chbBroadcast;
        public CommonUserControl.CustomButton btnChannelSetting;
        public CommonUserControl.CustomButton btnZoneOrGroup;
        private CommonUserControl.BaseDataGirdViewControl dgvDALI2ChannelSelectForZoneOrGroup;
        private CommonUserControl.CustomCheckBoxColumn clCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private CommonUserControl.BaseDataGirdViewControl DgvBallasts;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLoop;
        private System.Windows.Forms.DataGridViewTextBoxColumn clZoneOrGroup;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clDALIGroupType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clBallastsGroupNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clLoopRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn clZoneZone;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCurrentCT;
        private System.Windows.Forms.DataGridViewTextBoxColumn clOldAdrres;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clFunctionType;
        private System.Windows.Forms.DataGridViewImageColumn clTest;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDaliChannelExtend;
        private CommonUserControl.UserPaintPanel pnlTemp;
        private System.Windows.Forms.Label lbTempValue;
        private System.Windows.Forms.Label lbTemp;
        /// <summary>
        /// The constructor creates exactly one of MainGrid and MainGridDali2, by device type. The
        /// other stays null, so the sizing and refresh code checks both.
        /// </summary>
        private DimmerDataGirdView MainGrid = null;
        private DALI2DimmerChannelDataGirdView MainGridDali2 = null;
        /// <summary>
        /// Raised while this code sets control values itself. The CheckedChanged,
        /// SelectedIndexChanged and CellValueChanged handlers return early while it is true, so a
        /// redraw does not write back to DimmerTmp or re-run a filter.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Held around the refresh that the search, zone and room filters trigger.
        /// </summary>
        private SimpleThReadLock SearchLock = new CommonUserControl.SimpleThReadLock();
        /// <summary>
        /// 0 shows the channel grid host P2 on the basic tab and 1 shows the zone/group panel
        /// PnlGroup. The two switch buttons set it, and ShowInfo reads it.
        /// </summary>
        public byte bytCurrentDaliChannelShow = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls; DimmerTmp, ProjectStructTmp and UserConfigControlTmp stay
        /// null.
        /// </summary>
        public UserDimmerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps references to the module, project and shared config control, then builds the
        /// channel area for the device type.
        /// </summary>
        public UserDimmerControl(Dimmer temp, ProjectStruct project, UserConfigControl userConfig)
        {
            this.DimmerTmp = temp;
            this.ProjectStructTmp = project;
            this.UserConfigControlTmp = userConfig;
            // Removing before adding leaves one subscription if this instance's handler is already
            // attached to the shared control. The Disposed handler removes it again.
            this.UserConfigControlTmp.UploadClick -= new System.EventHandler(UserConfigControlTmp_UploadClick);
            this.UserConfigControlTmp.UploadClick += new System.EventHandler(UserConfigControlTmp_UploadClick);
            InitializeComponent();

            // DALI2 devices get the DALI2 channel grid and the dimming-curve button instead of the
            // link. Its clLightZone column is hidden because zone membership for DALI2 is edited
            // in PnlGroup.
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                MainGridDali2 = new DALI2DimmerChannelDataGirdView(DimmerTmp, ProjectStructTmp, this);
                MainGridDali2.clLightZone.Visible = false;
                // Moving the grid runs P2_SizeChanged, which sizes the grid from its own Left and
                // Top to fill P2.
                MainGridDali2.LocationChanged += P2_SizeChanged;
                P2.Controls.Add(MainGridDali2);//bug:导致第一次显示时的位置不正常，解决办法是设置其外框的位置
                MainGridDali2.Tag = "0:0:12:38:12:26:26";
                // The position is set after the grid is added to P2, so the LocationChanged hook
                // above fires and fits the grid to P2.
                MainGridDali2.Location = new Point(12, 38);
                lbCurve.Visible = false;
                btnCurve.Visible = true;
                lb1.Visible = false;
                P2.Tag = "0:0:12:50:0";
                PnlGroup.Tag = "0:0:12:50:0";
                // These headers come from the language table and replace the fixed English texts
                // set in InitializeComponent.
                dataGridViewTextBoxColumn1.HeaderText = ControlCommonCscont.myLanguageList[2940].CurrentDisplay;//"频道";
                clLoop.HeaderText = ControlCommonCscont.myLanguageList[2940].CurrentDisplay;//"频道";
                dataGridViewTextBoxColumn2.HeaderText = ControlCommonCscont.myLanguageList[173].CurrentDisplay;//"频道名称";
                txtSearch.Tag = "200:26:12:6:0";
                pnlFloorAndRoom.Tag = "200:26:224:6:0";
                cbFunction1.Tag = "200:0:436:6:0";
            }
            else
            {
                // Non-DALI2 devices use the classic grid. It is sized by the same hook as the
                // DALI2 grid.
                MainGrid = new DimmerDataGirdView(DimmerTmp, ProjectStructTmp, this);
                MainGrid.LocationChanged += P2_SizeChanged;//bug:导致第一次显示时的位置不正常，解决办法是设置其外框的位置
                P2.Controls.Add(MainGrid);
                // Devices with a built-in or custom curve get the curve link lbCurve and the
                // caption lb1, with the grid placed at (12, 38) below them.
                if (DimmerDeviceType.DALIDimmerWithCurveDeviceTyple.Contains(DimmerTmp.DeviceType) || DimmerDeviceType.DimmerWithCustomCurveDeviceType.Contains(DimmerTmp.DeviceType))
                {
                    MainGrid.Tag = "0:0:12:38:12:26:26";
                    MainGrid.Location = new Point(12, 38);
                    lbCurve.Visible = true;
                    lb1.Visible = true;
                }
            }
            // The search box, zone filter and room filter start hidden and are shown only for DALI
            // devices.
            if (DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                txtSearch.Visible = true;
                cbFunction1.Visible = true;
                pnlFloorAndRoom.Visible = true;
            }

            // The scene and sequence controls are built for every device; Load may later remove
            // their tabs.
            UserLightSceneControlTmp = new UserLightSceneControl(DimmerTmp, ProjectStructTmp, UserConfigControlTmp);
            UserLightSceneControlTmp.Dock = DockStyle.Fill;
            this.tabScene.Controls.Add(UserLightSceneControlTmp);

            UserLightSequenceControlTmp = new UserLightSequenceControl(DimmerTmp, ProjectStructTmp);
            UserLightSequenceControlTmp.Dock = DockStyle.Fill;
            this.tabDALISequence.Controls.Add(UserLightSequenceControlTmp);

            // Plain DALI devices use the two sequence grids that Load builds, so this control is
            // hidden for them.
            if (DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType) && !DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
                UserLightSequenceControlTmp.Visible = false;
            // Paired with the subscription above, so the shared UserConfigControl stops calling
            // this panel once it is disposed.
            Disposed += UserDimmerControl_Disposed;
        }

        private void UserDimmerControl_Disposed(object sender, EventArgs e)
        {
            UserConfigControlTmp.UploadClick -= new System.EventHandler(UserConfigControlTmp_UploadClick);
            if (DimmerTmp != null)
                DimmerTmp.PropertyChanged -= new DeviceBasic.PropertyChangeDelegate(DimmerTmp_PropertyChanged);
        }

        /// <summary>
        /// Decides before an upload whether driver information goes with it. The flag is cleared
        /// first and raised only after the user answers OK. Only DALIHK device types are handled;
        /// for other types the flag stays false.
        /// </summary>
        private void UserConfigControlTmp_UploadClick(object sender, EventArgs e)
        {
            DimmerTmp.isUploadBallastInfo = false;
            if (DimmerDeviceType.DALIHKDimmerDeviceTypleList.Contains(DimmerTmp.DeviceType))
            {
                if (DimmerDeviceType.DaliModuleWithCustomSelectUpdateToBallasts.Contains(DimmerTmp.DeviceType))
                {
                    if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
                    {
                        // For DALI2 on the sequence tab, no driver selection is offered and the
                        // flag stays false.
                        if (tabConfig.SelectedTab != tabDALISequence)
                        {
                            FrmSelectUploadBallast FrmSelectUploadBallastTmp = new FrmSelectUploadBallast(DimmerTmp, UserConfigControlTmp, this);
                            if (FrmSelectUploadBallastTmp.ShowDialog(ParentForm) == DialogResult.OK)
                            {
                                DimmerTmp.isUploadBallastInfo = true;
                            }
                        }
                    }
                    else
                    {
                        // A confirmation prompt for types that have custom driver selection but
                        // are not DALI2. Only an OK result goes on.
                        FrmHint f = new CommonUserControl.FrmHint(ControlCommonCscont.myLanguageList[875].CurrentDisplay, DialogResult.Cancel);
                        if (f.ShowDialog(ParentForm) == DialogResult.OK)
                        {
                            if (tabConfig.SelectedTab == tabDALISequence || tabConfig.SelectedTab == tabBallasts)
                            {
                                // On the sequence or driver tab, no selection form is shown:
                                // bytUploadBallastType is set to 255 and the flag is raised at
                                // once.
                                DimmerTmp.bytUploadBallastType = 255;
                                DimmerTmp.isUploadBallastInfo = true;
                            }
                            else
                            {
                                // Unlike the DALI2 branch, this form receives null in place of
                                // this panel.
                                FrmSelectUploadBallast FrmSelectUploadBallastTmp = new FrmSelectUploadBallast(DimmerTmp, UserConfigControlTmp, null);
                                if (FrmSelectUploadBallastTmp.ShowDialog(ParentForm) == DialogResult.OK)
                                {
                                    DimmerTmp.isUploadBallastInfo = true;
                                }
                            }

                        }
                    }

                }
                else
                {
                    // Types without custom selection only ask for confirmation before the flag is
                    // raised.
                    FrmHint f = new CommonUserControl.FrmHint(ControlCommonCscont.myLanguageList[875].CurrentDisplay, DialogResult.Cancel);
                    if (f.ShowDialog(ParentForm) == DialogResult.OK)
                    {
                        DimmerTmp.isUploadBallastInfo = true;
                    }
                }

            }
        }

        private void UserDimmerControl_Load(object sender, EventArgs e)
        {
            // Sets the localised control texts on first show, before the lists below are filled.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                // Runs the tab handler once, so the read/upload buttons and the DALI2 switch
                // buttons match the initial tab.
                tabConfig_SelectedIndexChanged(null, null);
            }
            else
            {
                // Non-DALI2 devices get a sequence list on the left and a step grid on the right.
                // The list's selection and step-count events feed the step grid.
                DALISequenceDatagridviewTmp = new DALISequenceDatagridview(DimmerTmp, ProjectStructTmp);
                DALISequenceDatagridviewTmp.StepCountChange += new System.Windows.Forms.DataGridViewCellEventHandler(DALISequenceDatagridviewTmp_StepCountChange);
                DALISequenceDatagridviewTmp.SelectionChanged += new EventHandler(DALISequenceDatagridviewTmp_SelectionChanged);
                DALISequenceDatagridviewTmp.LocationChanged += new EventHandler(DALISequenceDatagridviewTmp_LocationChanged);
                pnlSeq1.Controls.Add(DALISequenceDatagridviewTmp);

                // In the step grid the zone columns are hidden and names are read-only. Only the
                // step scene and colour temperature are edited here, through the two events wired
                // below.
                DALISequenceDimmerDataGirdViewTmp = new DimmerDataGirdView(DimmerTmp, ProjectStructTmp, true);
                DALISequenceDimmerDataGirdViewTmp.Columns[DALISequenceDimmerDataGirdViewTmp.clZone.Index].Visible = false;
                DALISequenceDimmerDataGirdViewTmp.Columns[DALISequenceDimmerDataGirdViewTmp.clLightZone.Index].Visible = false;
                DALISequenceDimmerDataGirdViewTmp.Columns[DALISequenceDimmerDataGirdViewTmp.clName.Index].ReadOnly = true;
                DALISequenceDimmerDataGirdViewTmp.Columns[DALISequenceDimmerDataGirdViewTmp.clLightZone.Index].Visible = false;

                DALISequenceDimmerDataGirdViewTmp.SceneBrightnessChangeEvent += new System.Windows.Forms.DataGridViewCellEventHandler(DALISequenceDimmerDataGirdViewTmp_SceneBrightnessChangeEvent);
                DALISequenceDimmerDataGirdViewTmp.ColorTemperatureChangeEvent += new System.Windows.Forms.DataGridViewCellEventHandler(DALISequenceDimmerDataGirdViewTmp_ColorTemperatureChangeEvent);
                DALISequenceDimmerDataGirdViewTmp.LocationChanged += new EventHandler(DALISequenceDimmerDataGirdViewTmp_LocationChanged);
                DALISequenceDimmerDataGirdViewTmp.Tag = "0:657:12:38:12:26:26";
                pnlSeq2.Controls.Add(DALISequenceDimmerDataGirdViewTmp);
            }

            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                UserDALI2BallastsTmp = new UserDALI2Ballasts(DimmerTmp, UserConfigControlTmp);
                UserDALI2BallastsTmp.Dock = DockStyle.Fill;
                tabBallasts.Controls.Add(UserDALI2BallastsTmp);

                // The order of the type choices matters: DgvBallasts_CellValueChanged and
                // ShowGroupInfo compare cell text with these same two language entries.
                clDALIGroupType.Items.Add(ControlCommonCscont.myLanguageList[2704].CurrentDisplay);//"频道"
                clDALIGroupType.Items.Add(ControlCommonCscont.myLanguageList[2705].CurrentDisplay);//组地址
                // Seven function types. DgvBallasts_CellValueChanged stores an item's 1-based
                // position in bytFunctionType and ShowGroupInfo reads it back, so reordering the
                // list changes the stored values. For example, RGB is item 2 and is stored as 3.
                clFunctionType.Items.Add(ControlCommonCscont.myLanguageList[1051].CurrentDisplay);//单色温
                clFunctionType.Items.Add(ControlCommonCscont.myLanguageList[1052].CurrentDisplay);//双色温
                clFunctionType.Items.Add("RGB");
                clFunctionType.Items.Add("RGBW");
                clFunctionType.Items.Add("RGBCW");
                clFunctionType.Items.Add("RGBWAF");
                clFunctionType.Items.Add("XY");
                // The function column starts hidden and is shown only for the device types listed
                // here.
                if (DimmerDeviceType.DALIControlSceneCountNewAddWayDeviceTypeList.Contains(DimmerTmp.DeviceType))
                {
                    clFunctionType.Visible = true;
                }

            }
            else
            {
                UserDALIBallastsTmp = new UserDALIBallasts(DimmerTmp);
                UserDALIBallastsTmp.Dock = DockStyle.Fill;
                tabBallasts.Controls.Add(UserDALIBallastsTmp);
            }
            // isLoad stays up while the filter combo is filled, so setting SelectedIndex to 0 does
            // not run cbFunction1_SelectedIndexChanged.
            isLoad = true;
            pnlTemp.Visible = DimmerDeviceType.DimmerModuleHasTemperatureDeviceTypeList.Contains(DimmerTmp.DeviceType);
            // The panel starts with no room filter, covering the whole project.
            DimmerTmp.FileterProjectSelected = true;
            txtSearch.ToolTipHint = ControlCommonCscont.myLanguageList[2247].CurrentDisplay;//"灯具搜索";
            lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[1997].CurrentDisplay;//"全部项目";
            // Items 0 and 1 are fixed. ShowInfo appends zone items after them, so a combo index n
            // ≥ 2 stands for zone n − 1.
            cbFunction1.Items.Add(ControlCommonCscont.myLanguageList[230].CurrentDisplay);//"所有";
            cbFunction1.Items.Add(ControlCommonCscont.myLanguageList[2066].CurrentDisplay);//"未分组";
            cbFunction1.SelectedIndex = 0;
            isLoad = false;
            if (DimmerTmp != null)
            {
                // Property changes on the module set the matching isSave… flags; see
                // DimmerTmp_PropertyChanged.
                DimmerTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(DimmerTmp_PropertyChanged);
            }
            // Devices with channel remarks only lose the scene and sequence tabs.
            if (DimmerDeviceType.DimmerJustWithChannelRemark.Contains(DimmerTmp.DeviceType))
            {
                tabConfig.TabPages.Remove(tabScene);
                tabConfig.TabPages.Remove(tabDALISequence);

            }
            if (DimmerDeviceType.DimmerWithoutSequences.Contains(DimmerTmp.DeviceType))
                tabConfig.TabPages.Remove(tabDALISequence);
            // Non-DALI devices have no sequence grids and no driver tab.
            if (!DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                pnlSeq1.Visible = false;
                pnlSeq2.Visible = false;
                tabConfig.TabPages.Remove(tabBallasts);
            }
            // DALI2 uses UserLightSequenceControl instead of the two sequence panels.
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                //顺序变化需要改为新的设备场景设置 
                pnlSeq1.Visible = false;
                pnlSeq2.Visible = false;
            }
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                // Called again after tab removal, so button visibility follows whichever tab is
                // selected now.
                tabConfig_SelectedIndexChanged(null, null);
            }
        }

        private void DALISequenceDatagridviewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetDALISequenceDatagridviewTmpSize();
        }

        /// <summary>
        /// Fills pnlSeq1 to the right of and below the grid's own position, leaving a 12-pixel
        /// margin. For example, a 221×363 panel with the grid at (12, 38) gives 197×313.
        /// </summary>
        private void SetDALISequenceDatagridviewTmpSize()
        {
            if (DALISequenceDatagridviewTmp != null)
            {
                DALISequenceDatagridviewTmp.Width = pnlSeq1.Width - DALISequenceDatagridviewTmp.Left - 12;
                DALISequenceDatagridviewTmp.Height = pnlSeq1.Height - DALISequenceDatagridviewTmp.Top - 12;
            }
        }

        /// <summary>
        /// Writes an edited colour temperature into the selected sequence. The row's LoopID is a
        /// 1-based index into ColorTemperature, and IsNumStringMode limits the text to 0–20000
        /// before conversion. For example, LoopID 3 writes ColorTemperature[2], but only if the
        /// list has at least 3 entries.
        /// </summary>
        private void DALISequenceDimmerDataGirdViewTmp_ColorTemperatureChangeEvent(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DALISequenceDatagridviewTmp.CurrentRow != null)
            {
                LightSequenceClass LightSequenceClassTmp = (LightSequenceClass)DALISequenceDatagridviewTmp[DALISequenceDatagridviewTmp.clObject.Index, DALISequenceDatagridviewTmp.CurrentRow.Index].Value;
                if (LightSequenceClassTmp != null)
                {
                    int Sceneid = ((LightBasic)DALISequenceDimmerDataGirdViewTmp[DALISequenceDimmerDataGirdViewTmp.clObject.Index, e.RowIndex].Value).LoopID;
                    string value = DALISequenceDimmerDataGirdViewTmp[e.ColumnIndex, e.RowIndex].Value.ToString();
                    if (LightSequenceClassTmp.ColorTemperature.Count >= Sceneid)
                        LightSequenceClassTmp.ColorTemperature[Sceneid - 1] = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(value, 0, 20000, DALISequenceDimmerDataGirdViewTmp[e.ColumnIndex, e.RowIndex], false, false));

                }
            }
        }

        /// <summary>
        /// Stores an edited step scene number. The row's LoopID is matched against SequenStepID,
        /// and the value is limited to 0–100 before the byte conversion. A row with no matching
        /// step is ignored.
        /// </summary>
        private void DALISequenceDimmerDataGirdViewTmp_SceneBrightnessChangeEvent(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DALISequenceDatagridviewTmp.CurrentRow != null)
            {
                LightSequenceClass LightSequenceClassTmp = (LightSequenceClass)DALISequenceDatagridviewTmp[DALISequenceDatagridviewTmp.clObject.Index, DALISequenceDatagridviewTmp.CurrentRow.Index].Value;
                if (LightSequenceClassTmp != null)
                {
                    int StepID = ((LightBasic)DALISequenceDimmerDataGirdViewTmp[DALISequenceDimmerDataGirdViewTmp.clObject.Index, e.RowIndex].Value).LoopID;
                    LightSequenceClass.SequenStepSetting SequenStepSettingTmp = LightSequenceClassTmp.mySequenStepSetting.Where(p => p.SequenStepID == StepID).FirstOrDefault();
                    if (SequenStepSettingTmp != null)
                    {
                        string value = DALISequenceDimmerDataGirdViewTmp[e.ColumnIndex, e.RowIndex].Value.ToString();
                        SequenStepSettingTmp.StepSenceID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 100, DALISequenceDimmerDataGirdViewTmp[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }
            }
        }

        /// <summary>
        /// Keeps equal left and right margins: the width is the panel width minus twice the grid's
        /// Left, so a 456-wide panel with Left 12 gives 432. The handler is also wired to
        /// pnlSeq2.SizeChanged.
        /// </summary>
        private void DALISequenceDimmerDataGirdViewTmp_LocationChanged(object sender, EventArgs e)
        {
            if (DALISequenceDimmerDataGirdViewTmp != null)
                DALISequenceDimmerDataGirdViewTmp.Width = pnlSeq2.Width - 2 * DALISequenceDimmerDataGirdViewTmp.Left;
        }

        /// <summary>
        /// Shows the steps of the newly selected sequence. Each step's StepSenceID becomes one byte
        /// in a new list, which is passed to ShowChannelInfo together with the sequence's colour
        /// temperatures and TotalStepCount.
        /// </summary>
        private void DALISequenceDatagridviewTmp_SelectionChanged(object sender, EventArgs e)
        {
            if (DALISequenceDatagridviewTmp.CurrentRow != null)
            {
                LightSequenceClass LightSequenceClassTmp = (LightSequenceClass)DALISequenceDatagridviewTmp[DALISequenceDatagridviewTmp.clObject.Index, DALISequenceDatagridviewTmp.CurrentRow.Index].Value;
                ObservableCollection<byte> SceneIDList = new ObservableCollection<byte>();
                List<int> IDList = LightSequenceClassTmp.mySequenStepSetting.Select(p => p.StepSenceID).ToList();
                foreach (int i in IDList)
                    SceneIDList.Add((byte)i);

                if (DALISequenceDimmerDataGirdViewTmp != null)
                {
                    DALISequenceDimmerDataGirdViewTmp.ShowChannelInfo(false, SceneIDList, LightSequenceClassTmp.ColorTemperature, LightSequenceClassTmp.TotalStepCount);
                }


            }
        }

        /// <summary>
        /// Runs the same refresh as a selection change when the step count is edited, so the step
        /// grid follows the new TotalStepCount.
        /// </summary>
        private void DALISequenceDatagridviewTmp_StepCountChange(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DALISequenceDatagridviewTmp.CurrentRow != null)
            {
                LightSequenceClass LightSequenceClassTmp = (LightSequenceClass)DALISequenceDatagridviewTmp[DALISequenceDatagridviewTmp.clObject.Index, DALISequenceDatagridviewTmp.CurrentRow.Index].Value;
                ObservableCollection<byte> SceneIDList = new ObservableCollection<byte>();
                List<int> IDList = LightSequenceClassTmp.mySequenStepSetting.Select(p => p.StepSenceID).ToList();
                foreach (int i in IDList)
                    SceneIDList.Add((byte)i);

                if (DALISequenceDimmerDataGirdViewTmp != null)
                {
                    DALISequenceDimmerDataGirdViewTmp.ShowChannelInfo(false, SceneIDList, LightSequenceClassTmp.ColorTemperature, LightSequenceClassTmp.TotalStepCount);
                }
            }
        }

        /// <summary>
        /// Sends one channel's part of a scene to a DALI module, and only for manually added
        /// devices with isFieldOutput set. With isSetCustomBrightness, brightness comes from
        /// SceneBrightnessList instead of the scene. Both lists are indexed by LoopID − 1, and a
        /// missing entry leaves that byte at 0.
        /// </summary>
        public static void OutputDALICCT(LightDeviceBasic DimmerTmp, LightSceneClass temp, LightBasic LightBasicTmp, bool isSetCustomBrightness = false, List<byte> SceneBrightnessList = null)
        {
            if (DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                if (DimmerTmp.DeviceAddType == CommonEnum.DeviceAddType.Manually && DimmerTmp.isFieldOutput)
                {
                    if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
                    {
                        // DALI2 frame of 12 bytes: [0] channel, [1] brightness, [2] 0xfe, [5]
                        // channel type, [6..] the channel's colour values. All other bytes stay 0.
                        Byte[] buffer = new Byte[12];
                        buffer[0] = Convert.ToByte(LightBasicTmp.LoopID);
                        if (isSetCustomBrightness)
                        {
                            if (SceneBrightnessList.Count > LightBasicTmp.LoopID - 1)
                                buffer[1] = Convert.ToByte(SceneBrightnessList[LightBasicTmp.LoopID - 1]);
                        }
                        else
                        {
                            if (temp.SceneBrightnessList.Count > LightBasicTmp.LoopID - 1)
                                buffer[1] = Convert.ToByte(temp.SceneBrightnessList[LightBasicTmp.LoopID - 1]);
                        }

                        // A scene with LoopID 0 always sends brightness 0, whatever the lists
                        // hold.
                        if (temp.LoopID == 0)
                            buffer[1] = 0;
                        buffer[2] = 0xfe;
                        buffer[5] = (byte)LightBasicTmp.CurrentChannelType;
                        // The colour entry is looked up by chnid equal to this channel's LoopID.
                        // Without one, bytes 6 to 11 stay 0.
                        if (temp.SceneColorRGBList.Where(p => p.chnid == LightBasicTmp.LoopID).FirstOrDefault() != null)
                        {
                            LightSceneClass.ColorRGBListObj colorRGBListObj = temp.SceneColorRGBList.Where(p => p.chnid == LightBasicTmp.LoopID).FirstOrDefault();
                            // Copies the colour values from byte 6 onward; the 12-byte buffer
                            // leaves room for six.
                            for (int i = 0; i < colorRGBListObj.colorRGBList.Count; i++)
                            {
                                buffer[6 + i] = Convert.ToByte(colorRGBListObj.colorRGBList[i]);
                            }
                        }
                        HDLUDP.AddBufToSndList(ref buffer, 58460, DimmerTmp.SubnetID, DimmerTmp.DeviceID, false, false, false, DimmerTmp.DeviceIP, DimmerTmp);
                        CommonFunction.TimeBetwnNext(50, 3000);//这里降低发送速度
                    }
                    else
                    {
                        // Older DALI frame: the channel, then the colour temperature split into a
                        // high and a low byte. For example, 2700 gives 10 and 140. Both bytes stay
                        // 0 if the scene has no entry for the channel.
                        Byte[] buffer = new Byte[3];
                        buffer[0] = Convert.ToByte(LightBasicTmp.LoopID);
                        if (temp.SceneColorTemperatureList.Count > LightBasicTmp.LoopID - 1)
                        {
                            buffer[1] = Convert.ToByte(temp.SceneColorTemperatureList[LightBasicTmp.LoopID - 1] / 256);
                            buffer[2] = Convert.ToByte(temp.SceneColorTemperatureList[LightBasicTmp.LoopID - 1] % 256);
                        }
                        HDLUDP.AddBufToSndList(ref buffer, 6626, DimmerTmp.SubnetID, DimmerTmp.DeviceID, false, false, false, DimmerTmp.DeviceIP, DimmerTmp);
                    }
                }
            }
        }

        /// <summary>
        /// Sends a scene's brightness values for one zone. This happens only for manually added
        /// devices, and only when isFieldOutput is set or custom values are given. DALI2 devices
        /// that are not DMX send nothing here.
        /// </summary>
        public static void SceneBrightOnput(LightDeviceBasic DimmerTmp, LightSceneClass temp, bool isSetCustomBrightness = false, List<byte> SceneBrightnessList = null)
        {
            if (DimmerTmp.DeviceAddType == CommonEnum.DeviceAddType.Manually && (DimmerTmp.isFieldOutput || isSetCustomBrightness))
            {
                if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(DimmerTmp.DeviceType))
                {
                    int Length = DimmerTmp.myLightDimmerList.Where(p => p.ZoneID == temp.ZoneID).Count();
                    Byte[] buffer = new Byte[3 + Length];
                    // DMX frame: [0] zone, [1..2] scene number high byte first, then brightness
                    // values. For example, scene 300 gives bytes 1 and 44.
                    buffer[0] = temp.ZoneID;
                    int SceneID = temp.LoopID;
                    buffer[1] = Convert.ToByte(SceneID / 256);
                    buffer[2] = Convert.ToByte(SceneID % 256);
                    byte count = 0;
                    // count packs the zone's values side by side. If channels 0 and 2 are in the
                    // zone, their values go to bytes 3 and 4.
                    if (isSetCustomBrightness)
                    {
                        for (int i = 0; i < DimmerTmp.myLightDimmerList.Count; i++)
                        {
                            // Custom values share index i with the channel list, so entry i
                            // belongs to channel i. Entries beyond the list's end are skipped.
                            if (DimmerTmp.myLightDimmerList[i].ZoneID == temp.ZoneID && SceneBrightnessList.Count > i)
                            {
                                buffer[3 + count] = SceneBrightnessList[i];
                                count++;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < DimmerTmp.myLightDimmerList.Count; i++)
                        {
                            if (DimmerTmp.myLightDimmerList[i].ZoneID == temp.ZoneID && temp.SceneBrightnessList.Count > i)
                            {
                                buffer[3 + count] = temp.SceneBrightnessList[i];
                                count++;
                            }
                        }
                    }
                    HDLUDP.AddBufToSndList(ref buffer, 4384, DimmerTmp.SubnetID, DimmerTmp.DeviceID, true, false, false, DimmerTmp.DeviceIP, DimmerTmp);
                }
                else
                {
                    //应该就是非DALINew2的设场景和创建支线
                    if (!DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
                    {
                        int Length = DimmerTmp.myLightDimmerList.Where(p => p.ZoneID == temp.ZoneID).Count();
                        // Non-DMX frame: [0] zone, [1] scene number as one byte, then the zone's
                        // brightness values packed as in the DMX case.
                        Byte[] buffer = new Byte[2 + Length];
                        buffer[0] = temp.ZoneID;
                        buffer[1] = (byte)temp.LoopID;
                        byte count = 0;
                        if (isSetCustomBrightness)
                        {
                            for (int i = 0; i < DimmerTmp.myLightDimmerList.Count; i++)
                            {
                                if (DimmerTmp.myLightDimmerList[i].ZoneID == temp.ZoneID && SceneBrightnessList.Count > i)
                                {
                                    buffer[2 + count] = SceneBrightnessList[i];
                                    count++;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < DimmerTmp.myLightDimmerList.Count; i++)
                            {
                                if (DimmerTmp.myLightDimmerList[i].ZoneID == temp.ZoneID && temp.SceneBrightnessList.Count > i)
                                {
                                    buffer[2 + count] = temp.SceneBrightnessList[i];
                                    count++;
                                }
                            }
                        }
                        HDLUDP.AddBufToSndList(ref buffer, 61556, DimmerTmp.SubnetID, DimmerTmp.DeviceID, false, false, false, DimmerTmp.DeviceIP, DimmerTmp);
                    }

                }
            }
        }

        /// <summary>
        /// Sets the isSave… flag for whatever changed. Device-level names flag DimmerTmp, while
        /// curve data and sequence colour temperature flag the object passed as function. Other
        /// names are ignored.
        /// </summary>
        private void DimmerTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            if (propertyname == "BroadcastChannel")
            {
                DimmerTmp.isSaveBroadcastChannel = true;
            }
            else if (propertyname == "myDimmingCurveSetting_CurveData" && function is DimmingCurveSetting)
            {
                (function as DimmingCurveSetting).isSaveCurve = true;
            }
            else if (propertyname == "NetworkInfo")
            {
                DimmerTmp.isSaveNetworkInfo = true;
            }
            else if (propertyname == "DALIAddresList")
            {
                DimmerTmp.isSaveDALIAddresList = true;
            }
            else if (propertyname == "myDALICustomSequence_ColorTemperature" && function is LightSequenceClass)
            {
                (function as LightSequenceClass).isSaveColorTemperature = true;
            }
        }

        /// <summary>
        /// VoltageType 0 is 220V and 1 is 110V. Only the button that becomes checked writes, and
        /// nothing is written while isLoad is set.
        /// </summary>
        private void chb220_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (chb220.Checked)
                DimmerTmp.VoltageType = 0;
        }

        private void chb110_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (chb110.Checked)
                DimmerTmp.VoltageType = 1;
        }

        /// <summary>
        /// DimmingMode 1 is leading edge and 0 is trailing edge. As with voltage, only the newly
        /// checked button writes.
        /// </summary>
        private void chbLeading_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (this.chbLeading.Checked)
                DimmerTmp.DimmingMode = 1;
        }

        private void chbTrailing_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (this.chbTrailing.Checked)
                DimmerTmp.DimmingMode = 0;
        }

        /// <summary>
        /// The checkbox maps directly to BroadcastChannel 1 or 0.
        /// </summary>
        private void chbBroadcast_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (chbBroadcast.Checked)
                DimmerTmp.BroadcastChannel = 1;
            else
                DimmerTmp.BroadcastChannel = 0;
        }

        /// <summary>
        /// Maps the selected tab to the page to read or upload. The driver tab gives DALI2Ballasts
        /// only for DALI2 devices; every other case returns Null.
        /// </summary>
        public DeviceBasic.DeviceReadPageDefine GetDownloadOrUploadPageIndex()
        {
            DeviceBasic.DeviceReadPageDefine PageIndex = DeviceBasic.DeviceReadPageDefine.Null;
            if (tabConfig.SelectedTab == tabBasic)
                PageIndex = DeviceBasic.DeviceReadPageDefine.DimmerBasic;
            else if (tabConfig.SelectedTab == tabScene)
                PageIndex = DeviceBasic.DeviceReadPageDefine.Scene;
            else if (tabConfig.SelectedTab == tabDALISequence)
                PageIndex = DeviceBasic.DeviceReadPageDefine.LightSequence;
            else if (tabConfig.SelectedTab == tabBallasts)
            {
                if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
                {
                    PageIndex = DeviceBasic.DeviceReadPageDefine.DALI2Ballasts;
                }
                else
                {
                    PageIndex = DeviceBasic.DeviceReadPageDefine.Null;
                }
            }
            return PageIndex;
        }

        /// <summary>
        /// Clears the search text, the zone combo and the room filter back to "everything". isLoad
        /// keeps these resets from running their own filter handlers.
        /// </summary>
        private void AllNotFilter()
        {
            bool wasLoad = isLoad;
            isLoad = true;
            txtSearch.Text = "";
            cbFunction1.SelectedIndex = 0;
            lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[1997].CurrentDisplay;
            DimmerTmp.FileterProjectSelected = true;
            isLoad = wasLoad;
        }
        
        /// <summary>
        /// Refreshes whichever tab is selected. With isFilter true the current filters are kept;
        /// with false they are cleared first through AllNotFilter.
        /// </summary>
        public void ShowInfo(bool isFilter)
        {
            isLoad = true;
            if (tabConfig.SelectedTab == tabBasic)
            {
                lbTempValue.Text = DimmerTmp.strCurrentTemp;
                // Both switch buttons are visible only for DALI2, set in
                // tabConfig_SelectedIndexChanged. bytCurrentDaliChannelShow then picks channels or
                // zones and groups.
                if (btnChannelSetting.Visible && btnZoneOrGroup.Visible)
                {
                    if (bytCurrentDaliChannelShow == 0)
                    {
                        // Drops zone items beyond TotalArea, where index i stands for zone i − 1.
                        // With TotalArea 3 and 7 items, indices 6 and 5 are removed and 0–4 stay.
                        for (int i = cbFunction1.Items.Count - 1; i > 1; i--)
                        {
                            if (i - 1 > DimmerTmp.TotalArea)
                            {
                                cbFunction1.Items.RemoveAt(i);
                            }
                        }
                        // Adds missing zone items and renames changed ones. Zone i sits at index i
                        // + 1 with the text "i-" plus its remark, so zone 2 with remark Hall
                        // becomes "2-Hall" at index 3. A null remark leaves "2-".
                        for (int i = 1; i <= DimmerTmp.TotalArea; i++)
                        {
                            string strItemText = i.ToString() + "-";
                            if (DimmerTmp.myZoneRemark.Count > (i - 1) && DimmerTmp.myZoneRemark[i - 1].Remark != null)
                                strItemText += DimmerTmp.myZoneRemark[i - 1].Remark;
                            if (cbFunction1.Items.Count - 2 < i)
                                cbFunction1.Items.Add(strItemText);
                            if (cbFunction1.Items.Count > (i + 1) && cbFunction1.Items[(i + 1)].ToString() != strItemText)
                            {
                                cbFunction1.Items[(i + 1)] = strItemText;
                            }
                        }
                        // If the selected item was removed, the combo falls back to "all" and the
                        // zone filter is cleared.
                        if (cbFunction1.SelectedIndex < 0)
                        {
                            DimmerTmp.FilterZoneID = 0;
                            cbFunction1.SelectedIndex = 0;
                        }
                        if (!isFilter)
                            AllNotFilter();
                        showChannelInfo(isFilter);
                    }
                    else
                    {
                        ShowGroupInfo();
                    }
                }
                else
                {
                    // The same zone-list rebuild as above, for devices without the DALI2 switch
                    // buttons.
                    for (int i = cbFunction1.Items.Count - 1; i > 1; i--)
                    {
                        if (i - 1 > DimmerTmp.TotalArea)
                        {
                            cbFunction1.Items.RemoveAt(i);
                        }
                    }
                    for (int i = 1; i <= DimmerTmp.TotalArea; i++)
                    {
                        string strItemText = i.ToString() + "-";
                        if (DimmerTmp.myZoneRemark.Count > (i - 1) && DimmerTmp.myZoneRemark[i - 1].Remark != null)
                            strItemText += DimmerTmp.myZoneRemark[i - 1].Remark;
                        if (cbFunction1.Items.Count - 2 < i)
                            cbFunction1.Items.Add(strItemText);
                        if (cbFunction1.Items.Count > (i + 1) && cbFunction1.Items[(i + 1)].ToString() != strItemText)
                        {
                            cbFunction1.Items[(i + 1)] = strItemText;
                        }
                    }
                    if (cbFunction1.SelectedIndex < 0)
                    {
                        DimmerTmp.FilterZoneID = 0;
                        cbFunction1.SelectedIndex = 0;
                    }
                    if (!isFilter)
                        AllNotFilter();
                    showChannelInfo(isFilter);
                }
            }
            else if (tabConfig.SelectedTab == tabScene)
            {
                // The scene control redraws itself from DimmerTmp.
                if (UserLightSceneControlTmp != null)
                    UserLightSceneControlTmp.ShowInfo();
            }                
            else if (tabConfig.SelectedTab == tabDALISequence)
            {
                // Each sequence view refreshes only if it exists and is visible; which one exists
                // depends on the device type.
                if (DALISequenceDatagridviewTmp != null && DALISequenceDatagridviewTmp.Visible)
                    DALISequenceDatagridviewTmp.ShowChannelInfo();
                if (UserLightSequenceControlTmp != null && UserLightSequenceControlTmp.Visible)
                    UserLightSequenceControlTmp.ShowInfo();
            }                
            else if (tabConfig.SelectedTab == tabBallasts)
            {
                // Only DALI2 has a driver page that refreshes here; the plain DALI driver page is
                // not redrawn by ShowInfo.
                if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
                {
                    ShowBallasts();
                }
            }               
            isLoad = false;
        }

        private void ShowBallasts()
        {
            // Redraws the DALI2 driver list with that control's own isLoad raised around the call.
            if (UserDALI2BallastsTmp != null)
            {
                UserDALI2BallastsTmp.isLoad = true;
                UserDALI2BallastsTmp.showBallasts();
                UserDALI2BallastsTmp.isLoad = false;
            }
        }

        /// <summary>
        /// Shows the header panels the device type supports and copies voltage, dimming mode and
        /// broadcast state into their controls, then redraws the channel grid. P4 also appears for
        /// the listed problem types when the device has no per-channel dimming mode.
        /// </summary>
        void showChannelInfo(bool isFilter)
        {
            P3.Visible = DimmerDeviceType.DimmerModuleHasVoltageSelection.Contains(DimmerTmp.DeviceType);
            P5.Visible = DimmerTmp.isHaveBroadcastChannel;
            if (DimmerDeviceType.DimmerModuleThirdPartVirtualList.Contains(DimmerTmp.DeviceType))
            {
                P5.Visible = false;
            }
            P4.Visible = DimmerDeviceType.DimmerModuleHasTrailingLeading.Contains(DimmerTmp.DeviceType)
                || (DimmerDeviceType.DimmerTraidingLeadingProblemDeviceTypeList.Contains(DimmerTmp.DeviceType) && !DimmerTmp.isHasDimmingModeInEachChannel);
            if (P4.Visible)
            {
                chbLeading.Checked = this.DimmerTmp.DimmingMode == 1 ? true : false;
                this.chbTrailing.Checked = this.DimmerTmp.DimmingMode == 0 ? true : false;
            }
            chbBroadcast.Checked = this.DimmerTmp.BroadcastChannel == 1;
            chb220.Checked = this.DimmerTmp.VoltageType == 0 ? true : false;
            chb110.Checked = this.DimmerTmp.VoltageType == 1 ? true : false;
            // Only one of the two grids exists, and both calls pass null lists and a count of 0.
            if (MainGridDali2 != null)
                MainGridDali2.ShowChannelInfo(isFilter, null, null, 0);
            if (MainGrid != null)
                MainGrid.ShowChannelInfo(isFilter, null, null, 0);
        }

        /// <summary>
        /// Fills the zone/group list and the channel picker from DimmerTmp. Each DALIGroupLists
        /// entry becomes one row. Rows with bytType 0xf0 list the members of their group
        /// collection; other rows list the 1-based numbers of channels whose ZoneID equals the row
        /// number.
        /// </summary>
        private void ShowGroupInfo()
        {
            isLoad = true;
            DgvBallasts.Rows.Clear();
            dgvDALI2ChannelSelectForZoneOrGroup.Rows.Clear();
            for (int i = 0; i < DimmerTmp.DALIGroupLists.Count; i++)
            {
                string strZoneRemark = "";
                Dimmer.DALIGroupObj DALIGroupObj = DimmerTmp.DALIGroupLists[i];
                string strType = ControlCommonCscont.myLanguageList[2704].CurrentDisplay;
                string CurrentStatus = "";
                if (DALIGroupObj.bytType == 0xf0)
                {
                    strType = ControlCommonCscont.myLanguageList[2705].CurrentDisplay;
                    // Members are strings sorted by numeric value, so {"10","2","3"} shows as
                    // "2,3,10".
                    List<string> List = DALIGroupObj.group.ToList().OrderBy(P => Convert.ToInt16(P)).ToList<string>();
                    for (int j = 0; j < List.Count; j++)
                    {
                        if (j == List.Count - 1)
                        {
                            CurrentStatus += List[j].ToString();
                        }
                        else
                        {
                            CurrentStatus += List[j].ToString() + ",";
                        }
                    }
                }
                else
                {
                    strType = ControlCommonCscont.myLanguageList[2704].CurrentDisplay;
                    // Channels are listed by 1-based position. For example, channels 1 and 4 in
                    // zone 2 give "1,4" once the trailing comma is cut.
                    for (int j = 0; j < DimmerTmp.myLightDimmerList.Count; j++)
                    {
                        if (DimmerTmp.myLightDimmerList[j].ZoneID == i + 1)
                        {
                            CurrentStatus += (j + 1).ToString() + ",";
                        }
                    }

                    //去除末尾的 "," 符号
                    if (CurrentStatus.EndsWith(","))
                    {
                        CurrentStatus = CurrentStatus.Substring(0, CurrentStatus.Length - 1);
                    }
                }

                if (DimmerTmp.myZoneRemark.Count > i)
                    strZoneRemark = DimmerTmp.myZoneRemark[i].Remark;

                // The number shown is the row number, except that the sixteenth row shows 0.
                string id = (i + 1).ToString();
                if (i == 15)
                {
                    id = "0";
                }
                LightBasic LightBasicTmp = null;
                string strExternZone = "";
                // Rows with an extended channel show its region and get a RoomGuid listener.
                // Removing before adding keeps a single subscription across redraws.
                if (DimmerTmp.myExtendChannels.Count > i)
                {
                    LightBasicTmp = DimmerTmp.myExtendChannels[i];
                    strExternZone = LightBasicTmp.strRegion;
                    LightBasicTmp.PropertyChanged -= new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                    LightBasicTmp.PropertyChanged += new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);//改变房间位置后，测试列设备广播找不到回路的BUG解决
                }
                // A bytFunctionType of 1–7 shows item n − 1; 0 or any other value shows the first
                // item.
                string FunctionText = clFunctionType.Items[0].ToString();
                if (DALIGroupObj.bytFunctionType >= 1 && DALIGroupObj.bytFunctionType <= 7)
                {
                    FunctionText = clFunctionType.Items[(DALIGroupObj.bytFunctionType - 1)].ToString();
                }
                // Cells follow the DgvBallasts column order. clLoop gets id + 64, clOldAdrres
                // holds the DALIGroupObj itself, clTest starts with the OFF image, and
                // clDaliChannelExtend holds the LightBasic. The handlers read these objects back.
                object[] items = new object[] { DALIGroupObj.id + 64, (i + 1).ToString(), strType, id, strZoneRemark, strExternZone, CurrentStatus, DALIGroupObj, FunctionText, Properties.Resources.OFF, LightBasicTmp };
                // Membership changes update the address cell through Group_CollectionChanged;
                // removing before adding prevents duplicate handlers.
                DALIGroupObj.group.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Group_CollectionChanged);
                DALIGroupObj.group.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Group_CollectionChanged);
                DgvBallasts.Rows.Add(items);
            }

            // Picker rows follow myLightDimmerList order, so picker row i is channel i. The check
            // handlers rely on this index match.
            for (int i = 0; i < DimmerTmp.myLightDimmerList.Count; i++)
            {
                LightBasic LightBasicTmp = DimmerTmp.myLightDimmerList[i];
                string strZone = LightBasicTmp.strZone(DimmerTmp);
                object[] items = new object[] { false, LightBasicTmp.LoopID.ToString(), LightBasicTmp.Name, LightBasicTmp.strRegion };
                dgvDALI2ChannelSelectForZoneOrGroup.Rows.Add(items);
            }
            // Ticks the picker rows for the current DgvBallasts row.
            SetDALI2ChannelSelected();
            isLoad = false;
        }

        /// <summary>
        /// Ticks the picker rows that belong to the current DgvBallasts row. For group rows a
        /// channel is ticked if (i + 1) is in group; for zone rows, if its ZoneID equals the row
        /// number. At most 64 rows are visited, and any exception, such as no current row, is only
        /// written to the debug output.
        /// </summary>
        void SetDALI2ChannelSelected()
        {
            try
            {
                isLoad = true;
                Dimmer.DALIGroupObj DALIGroupObjTmd = (Dimmer.DALIGroupObj)DgvBallasts.Rows[DgvBallasts.CurrentRow.Index].Cells[clOldAdrres.Index].Value;
                int iCurrentSelectedId = DgvBallasts.CurrentRow.Index + 1;
                for (byte i = 0; i < 64; i++)
                {
                    if (dgvDALI2ChannelSelectForZoneOrGroup.Rows.Count <= i)
                    {
                        break;
                    }
                    if (DALIGroupObjTmd.bytType == 0xf0)
                    {
                        if (DALIGroupObjTmd != null && DALIGroupObjTmd.group != null && DALIGroupObjTmd.group.Contains((i + 1).ToString()))
                        {
                            dgvDALI2ChannelSelectForZoneOrGroup[clCheck.Index, i].Value = true;
                        }
                        else
                        {
                            dgvDALI2ChannelSelectForZoneOrGroup[clCheck.Index, i].Value = false;
                        }
                    }
                    else
                    {
                        if (DimmerTmp.myLightDimmerList != null && DimmerTmp.myLightDimmerList[i].ZoneID == iCurrentSelectedId)
                        {
                            dgvDALI2ChannelSelectForZoneOrGroup[clCheck.Index, i].Value = true;
                        }
                        else
                        {
                            dgvDALI2ChannelSelectForZoneOrGroup[clCheck.Index, i].Value = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            isLoad = false;
        }

        /// <summary>
        /// After any membership change, rebuilds the current row's address text from its group and
        /// marks that group for saving. It is skipped under isLoad, and errors are swallowed.
        /// </summary>
        private void Group_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                string CurrentStatus = "";
                List<string> List = DimmerTmp.DALIGroupLists[DgvBallasts.CurrentRow.Index].group.ToList().OrderBy(P => Convert.ToInt16(P)).ToList<string>();
                for (int j = 0; j < List.Count; j++)
                {
                    if (j == List.Count - 1)
                    {
                        CurrentStatus += List[j].ToString();
                    }
                    else
                    {
                        CurrentStatus += List[j].ToString() + ",";
                    }
                }
                DimmerTmp.DALIGroupLists[DgvBallasts.CurrentRow.Index].isSaveGroupInfo = true;
                DgvBallasts.Rows[DgvBallasts.CurrentRow.Index].Cells[clCurrentCT.Index].Value = CurrentStatus;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-fits every panel to the new control size.
        /// </summary>
        private void UserDimmerControl_SizeChanged(object sender, EventArgs e)
        {
            SetP2Size();
            SetPnlGroupSize();
            SetPnlSeqWidth();
            SetDALIBallastsWidth();
            SetpnlSeq1Size();
            SetPnlSeqWidth();
        }

        /// <summary>
        /// P2 fills the control's width and the basic tab's height, minus a 12-pixel right and
        /// bottom margin. For example, Width 1304 with Left 28 gives 1264.
        /// </summary>
        private void SetP2Size()
        {
            P2.Width = Width - P2.Left - 12;
            P2.Height = tabBasic.Height - P2.Top - 12;
        }

        /// <summary>
        /// Both driver pages take the full control width; only the one that was created is touched.
        /// </summary>
        private void SetDALIBallastsWidth()
        {
            if (UserDALIBallastsTmp != null)
                UserDALIBallastsTmp.Width = Width;
            if (UserDALI2BallastsTmp != null)
                UserDALI2BallastsTmp.Width = Width;
        }

        /// <summary>
        /// When P2 changes, the channel grid is re-fitted and the curve link and button move to its
        /// right edge.
        /// </summary>
        private void P2_SizeChanged(object sender, EventArgs e)
        {
            SetMainGridSize();
            SetlbCurveLocation();
        }

        /// <summary>
        /// Each grid fills P2 from its own Left and Top, minus a 12-pixel margin; only the grid
        /// that exists is sized.
        /// </summary>
        private void SetMainGridSize()
        {
            if (MainGrid != null)
            {
                MainGrid.Width = P2.Width - MainGrid.Left - 12;
                MainGrid.Height = P2.Height - MainGrid.Top - 12;
            }
            if (MainGridDali2 != null)
            {
                MainGridDali2.Width = P2.Width - MainGridDali2.Left - 12;
                MainGridDali2.Height = P2.Height - MainGridDali2.Top - 12;
            }
        }

        private void pnlSeq2_LocationChanged(object sender, EventArgs e)
        {
            SetPnlSeqWidth();
        }

        /// <summary>
        /// pnlSeq2 fills the space to its right and bottom, minus a 12-pixel margin.
        /// </summary>
        private void SetPnlSeqWidth()
        {
            pnlSeq2.Width = Width - pnlSeq2.Left - 12;
            pnlSeq2.Height = tabDALISequence.Height - pnlSeq2.Top - 12;
        }

        /// <summary>
        /// Opens the curve editor as a modal dialog over the parent form, the same as btnCurve
        /// does.
        /// </summary>
        private void LbCurve_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FrmDimmingCurveTmp = new FrmDimmingCurve(DimmerTmp, 0);
            FrmDimmingCurveTmp.ShowDialog(ParentForm);
        }

        private void LbCurve_SizeChanged(object sender, EventArgs e)
        {
            SetlbCurveLocation();
        }

        /// <summary>
        /// Right-aligns both curve controls inside P2 with a 12-pixel margin, whichever one is
        /// visible.
        /// </summary>
        private void SetlbCurveLocation()
        {
            lbCurve.Left = P2.Width - lbCurve.Width - 12;
            btnCurve.Left = P2.Width - btnCurve.Width - 12;
        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Size();
        }

        /// <summary>
        /// Only the height follows the tab; the sequence list keeps its designed width.
        /// </summary>
        private void SetpnlSeq1Size()
        {
            pnlSeq1.Height = tabDALISequence.Height - pnlSeq1.Top - 12;
        }

        private void pnlSeq1_LocationChanged(object sender, EventArgs e)
        {
            SetpnlSeq1Size();
        }

        /// <summary>
        /// Applies the trimmed search text as the name filter and redraws with the filters kept.
        /// The zone and room filters also call this method directly as their refresh path.
        /// </summary>
        private void txtSearch_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            DimmerTmp.FilterName = txtSearch.Text.Trim();
            SearchLock.Enter();
            ShowInfo(true);
            SearchLock.Leave();
        }

        /// <summary>
        /// Maps the combo index to FilterZoneID: 0 gives 0 (all), 1 gives 0xff, and n ≥ 2 gives
        /// zone n − 1, so index 4 filters zone 3.
        /// </summary>
        private void cbFunction1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (cbFunction1.SelectedIndex == 0)
            {
                DimmerTmp.FilterZoneID = 0;
            }
            else if (cbFunction1.SelectedIndex == 1)
            {
                DimmerTmp.FilterZoneID = 0xff;
            }
            else
            {
                DimmerTmp.FilterZoneID = Convert.ToByte(cbFunction1.SelectedIndex - 1);
            }
            txtSearch_AccountChanged(txtSearch, e);
        }      

        /// <summary>
        /// Rebuilds the room filter menu each time it opens. It holds an all-project item, an
        /// unassigned item, then top-level buildings (no parent, or of type Building) with their
        /// children as submenus, and is shown just under pnlFloorAndRoom.
        /// </summary>
        private void lbFoorAndRoom_Click(object sender, EventArgs e)
        {
            cmsFloorAndRoom.Items.Clear();
            DeviceCommonCustomMenuStripMenuItem node = new DeviceCommonCustomMenuStripMenuItem(ControlCommonCscont.myLanguageList[1997].CurrentDisplay);//"全部项目");
            node.AutoSize = true;
            node.isProjectNode = true;
            node.Click += new System.EventHandler(this.FunctionBuilding_Click);
            node.Padding = new System.Windows.Forms.Padding(0, 6, 0, 7);
            node.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            node.TextAlign = ContentAlignment.MiddleLeft;
            node.Font = cmsFloorAndRoom.Font;
            node.ForeColor = this.lbFoorAndRoom.ForeColor;
            node.BackColor = Color.White;
            cmsFloorAndRoom.Items.Add(node);

            node = new DeviceCommonCustomMenuStripMenuItem(ControlCommonCscont.myLanguageList[155].CurrentDisplay);// "未分配");
            node.AutoSize = true;
            node.isUnAssignedNode = true;
            node.Click += new System.EventHandler(this.FunctionBuilding_Click);
            node.Padding = new System.Windows.Forms.Padding(0, 6, 0, 7);
            node.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            node.TextAlign = ContentAlignment.MiddleLeft;
            node.Font = cmsFloorAndRoom.Font;
            node.ForeColor = this.lbFoorAndRoom.ForeColor;
            node.BackColor = Color.White;
            cmsFloorAndRoom.Items.Add(node);

            if (ProjectStructTmp != null)
            {

                // Takes one snapshot of the project list, used both for the top level and for the
                // children search.
                List<BuildingStruct> MyBuildingList = ProjectStructTmp.myBuildingList.ToList();
                List<BuildingStruct> MyBuildingList2 = MyBuildingList.Where(p => p.ParentGuid == Guid.Empty || p.roomType == RoomType.Building).ToList();
                foreach (BuildingStruct Building in MyBuildingList2)
                {
                    node = new DeviceCommonCustomMenuStripMenuItem(Building.Room);
                    node.AutoSize = true;
                    node.Padding = new System.Windows.Forms.Padding(0, 6, 0, 7);
                    node.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    node.TextAlign = ContentAlignment.MiddleLeft;
                    node.Font = cmsFloorAndRoom.Font;
                    node.ForeColor = this.lbFoorAndRoom.ForeColor;
                    node.BuildingStructTmp = Building;
                    node.Click += new System.EventHandler(this.FunctionBuilding_Click);
                    node.BackColor = Color.White;
                    LoadBuildingList(node, MyBuildingList, Building);
                    cmsFloorAndRoom.Items.Add(node);
                }

            }
            //推出菜单页面
            cmsFloorAndRoom.Show(pnlFloorAndRoom, 0, pnlFloorAndRoom.Height);
        }

        /// <summary>
        /// Adds the buildings whose ParentGuid is this building's guid. It does not recurse, so
        /// only one level of children appears.
        /// </summary>
        private void LoadBuildingList(DeviceCommonCustomMenuStripMenuItem node, List<BuildingStruct> myBuildingList, BuildingStruct building)
        {
            List<BuildingStruct> MyBuildingList2 = myBuildingList.Where(P => P.ParentGuid == building.BuildingGuid).ToList();
            foreach (BuildingStruct Building in MyBuildingList2)
            {
                DeviceCommonCustomMenuStripMenuItem ItemTmp = new DeviceCommonCustomMenuStripMenuItem(Building.Room);
                ItemTmp.AutoSize = true;
                ItemTmp.Padding = new System.Windows.Forms.Padding(0, 6, 0, 7);
                ItemTmp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                ItemTmp.TextAlign = ContentAlignment.MiddleLeft;
                ItemTmp.BuildingStructTmp = Building;
                ItemTmp.Click += new System.EventHandler(this.FunctionBuilding_Click);
                ItemTmp.Font = cmsFloorAndRoom.Font;
                ItemTmp.ForeColor = this.lbFoorAndRoom.ForeColor;
                ItemTmp.BackColor = Color.White;
                node.DropDownItems.Add(ItemTmp);
                node.IsShowItemHint = true;
                ItemTmp.Width = node.DropDown.Width;
            }
        }

        /// <summary>
        /// Applies the chosen menu item as the room filter and redraws. Any item first clears
        /// FileterProjectSelected, and only the project item sets it back. Nothing happens without
        /// ProjectStructTmp.
        /// </summary>
        private void FunctionBuilding_Click(object sender, EventArgs e)
        {
            if (sender is DeviceCommonCustomMenuStripMenuItem)
            {
                if (ProjectStructTmp != null)
                {
                    DimmerTmp.FileterProjectSelected = false;
                    DeviceCommonCustomMenuStripMenuItem ItemTmp = (DeviceCommonCustomMenuStripMenuItem)sender;
                    if (ItemTmp.isProjectNode)
                    {
                        DimmerTmp.FileterProjectSelected = true;
                        lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[1997].CurrentDisplay;//"全部项目";
                    }
                    else if (ItemTmp.isUnAssignedNode)
                    {
                        DimmerTmp.FileterRoomGuid = Guid.Empty;
                        lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[155].CurrentDisplay;//"未分配";
                    }
                    else if (ItemTmp.BuildingStructTmp != null)
                    {
                        DimmerTmp.FileterRoomGuid = ItemTmp.BuildingStructTmp.BuildingGuid;
                        // A building shows its own name; a room shows its full path from
                        // GetZoneAllName.
                        if (ItemTmp.BuildingStructTmp.roomType == RoomType.Building)
                            lbFoorAndRoom.Text = ItemTmp.BuildingStructTmp.Room;
                        else
                            lbFoorAndRoom.Text = BuildingStruct.GetZoneAllName(ItemTmp.BuildingStructTmp, ProjectStructTmp);
                    }

                    txtSearch_AccountChanged(txtSearch, null);
                }
            }
        }        

        /// <summary>
        /// For manually added devices, hides the shared control's read and upload buttons on the
        /// driver tab and shows them on all other tabs. For DALI2 it also shows the channel/zone
        /// switch buttons that ShowInfo checks to pick the view.
        /// </summary>
        private void tabConfig_SelectedIndexChanged(object sender, NeoTabControlLibrary.SelectedIndexChangedEventArgs e)
        {
            if (DimmerTmp.DeviceAddType == CommonEnum.DeviceAddType.Manually)
            {
                if (UserConfigControlTmp != null && tabConfig.SelectedTab == tabBallasts)
                {
                    UserConfigControlTmp.btnRead.Visible = false;
                    UserConfigControlTmp.btnUpload.Visible = false;
                }
                else
                {
                    UserConfigControlTmp.btnUpload.Visible = true;
                    UserConfigControlTmp.btnRead.Visible = true;
                }
            }
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(DimmerTmp.DeviceType))
            {
                lbBroadcast.Visible = false;
                btnChannelSetting.Visible = true;
                btnZoneOrGroup.Visible = true;
                lb1.Visible = false;
            }
        }

        private void pnlSeq1_SizeChanged(object sender, EventArgs e)
        {
            SetDALISequenceDatagridviewTmpSize();
        }

        private void PnlGroup_LocationChanged(object sender, EventArgs e)
        {
            SetPnlGroupSize();
        }

        /// <summary>
        /// Right-aligns the channel picker in PnlGroup and gives the rest to DgvBallasts, with
        /// 12-pixel gaps. For example, a panel width of 1012 and a picker width of 461 put the
        /// picker at 539 and make DgvBallasts 515 wide.
        /// </summary>
        private void SetPnlGroupSize()
        {
            PnlGroup.Width = Width - PnlGroup.Left - 12;
            PnlGroup.Height = tabBasic.Height - PnlGroup.Top - 12;
            dgvDALI2ChannelSelectForZoneOrGroup.Left = PnlGroup.Width - 12 - dgvDALI2ChannelSelectForZoneOrGroup.Width;
            lbSelectDALIChannel.Left = dgvDALI2ChannelSelectForZoneOrGroup.Left;
            DgvBallasts.Width = PnlGroup.Width - 12 - dgvDALI2ChannelSelectForZoneOrGroup.Width - 12 - 12;
            // Keeps the clear button at the picker's top right.
            btnClearSelection.Location = new Point(dgvDALI2ChannelSelectForZoneOrGroup.Location.X + dgvDALI2ChannelSelectForZoneOrGroup.Width - 12 - btnClearSelection.Width, btnClearSelection.Location.Y);
        }

        private void PnlGroup_SizeChanged(object sender, EventArgs e)
        {
            SetDgvBallastSize();
        }

        /// <summary>
        /// Both grids in PnlGroup share one height: the panel height minus the DgvBallasts top and
        /// a 12-pixel margin.
        /// </summary>
        void SetDgvBallastSize()
        {
            if (DgvBallasts != null)
            {
                DgvBallasts.Height = PnlGroup.Height - DgvBallasts.Top - 12;
                dgvDALI2ChannelSelectForZoneOrGroup.Height = DgvBallasts.Height;
            }
        }

        /// <summary>
        /// Opens a room picker for a DgvBallasts row just below the clicked cell, or above it if it
        /// would pass the bottom of the primary screen's working area. The row's extended channel
        /// supplies the current room, and the choice returns through FrmZone_SureEvent.
        /// </summary>
        private void ShowZoneForm(int columnindex, int rowindex)
        {
            if (ProjectStructTmp != null)
            {
                FunctionBasic funTmp = DgvBallasts[clDaliChannelExtend.Index, rowindex].Value as FunctionBasic;
                if (funTmp == null)
                    return;
                Guid roomGuid = funTmp.RoomGuid;
                var FrmzoneTmp = new FrmNewChooseZone(ProjectStructTmp, roomGuid, rowindex, 0, false);
                FrmzoneTmp.Owner = DgvBallasts.FindForm();
                FrmzoneTmp.Deactivate += new EventHandler(FrmZone_Deactivate);
                FrmzoneTmp.SureEvent += new FrmNewChooseZone.SureDelegate(FrmZone_SureEvent);
                Point location = DgvBallasts.PointToScreen(DgvBallasts.GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                FrmzoneTmp.Location = new Point(location.X, location.Y + DgvBallasts[columnindex, rowindex].Size.Height);
                if (FrmzoneTmp.Top + FrmzoneTmp.Height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
                {
                    FrmzoneTmp.Top = FrmzoneTmp.Top - FrmzoneTmp.Height - DgvBallasts[columnindex, rowindex].Size.Height;
                }
                FrmzoneTmp.Show();
            }
        }

        /// <summary>
        /// Closing the picker when it loses focus makes it behave as a drop-down; focus goes back
        /// to its owner first.
        /// </summary>
        private void FrmZone_Deactivate(object sender, EventArgs e)
        {
            if (sender is System.Windows.Forms.Form)
            {
                if ((sender as System.Windows.Forms.Form).Owner != null)
                {
                    (sender as System.Windows.Forms.Form).Owner.Activate();
                }
                (sender as System.Windows.Forms.Form).Close();
            }
        }

        /// <summary>
        /// When an extended channel's room changes, rewrites the building cell of every row that
        /// holds that same object.
        /// </summary>
        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid" && obj is LightBasic)
            {
                for (int i = 0; i < DgvBallasts.RowCount; i++)
                {
                    LightBasic LightBasicTmp = (LightBasic)DgvBallasts[clDaliChannelExtend.Index, i].Value;
                    if (LightBasicTmp != null && LightBasicTmp.Equals(obj))
                        DgvBallasts[clZoneZone.Index, i].Value = (obj as LightBasic).strRegion;
                }
            }
        }

        /// <summary>
        /// Applies the chosen room to the clicked row and to every selected row holding a
        /// FunctionBasic. Their building cells then update through Function_PropertyChanged.
        /// </summary>
        private void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            for (int i = 0; i < DgvBallasts.RowCount; i++)
            {
                if ((i == RowIndex || DgvBallasts.Rows[i].Selected) && DgvBallasts[clDaliChannelExtend.Index, i].Value != null && DgvBallasts[clDaliChannelExtend.Index, i].Value is FunctionBasic)
                {
                    FunctionBasic funTmp = (FunctionBasic)DgvBallasts[clDaliChannelExtend.Index, i].Value;
                    funTmp.RoomGuid = roomGuid;
                }
            }
        }

        /// <summary>
        /// In the building column, selects the row and opens the room picker. In the Test column,
        /// for manually added devices only, toggles the row's brightness between 0 and 100, swaps
        /// the ON/OFF image and sends the new state.
        /// </summary>
        private void DgvBallasts_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex == clZoneZone.Index)
            {
                if (!DgvBallasts.Rows[e.RowIndex].Selected)
                {
                    DgvBallasts.Rows[e.RowIndex].Selected = true;
                }
                if (e.ColumnIndex == clZoneZone.Index)
                    ShowZoneForm(e.ColumnIndex, e.RowIndex);
            }
            else if (e.ColumnIndex == clTest.Index)
            {
                if (DimmerTmp.DeviceAddType == CommonEnum.DeviceAddType.Manually)
                {
                    if ((DgvBallasts[clOldAdrres.Index, e.RowIndex].Value as Dimmer.DALIGroupObj).bytBrightness == 100)
                    {
                        (DgvBallasts[clOldAdrres.Index, e.RowIndex].Value as Dimmer.DALIGroupObj).bytBrightness = 0;
                        DgvBallasts[e.ColumnIndex, e.RowIndex].Value = Properties.Resources.OFF;
                    }
                    else
                    {
                        (DgvBallasts[clOldAdrres.Index, e.RowIndex].Value as Dimmer.DALIGroupObj).bytBrightness = 100;
                        DgvBallasts[e.ColumnIndex, e.RowIndex].Value = Properties.Resources.ON;
                    }
                    // Test frame: the clLoop value (id + 64), the new brightness, then two zero
                    // bytes, queued with code 49.
                    Byte[] buffer = new Byte[] { Convert.ToByte(DgvBallasts[clLoop.Index, e.RowIndex].Value), (DgvBallasts[clOldAdrres.Index, e.RowIndex].Value as Dimmer.DALIGroupObj).bytBrightness, 0, 0 };
                    HDLUDP.AddBufToSndList(ref buffer, 49, DimmerTmp.SubnetID, DimmerTmp.DeviceID, false, false, false, DimmerTmp.DeviceIP, DimmerTmp);
                }

            }
        }

        /// <summary>
        /// Keeps the channel picker ticks in step with the current zone or group row.
        /// </summary>
        private void DgvBallasts_SelectionChanged(object sender, EventArgs e)
        {
            if (DgvBallasts.CurrentRow == null)
                return;
            SetDALI2ChannelSelected();
        }

        /// <summary>
        /// Wired to btnClearSelection. It empties the current row: zone rows release their channels
        /// back to ZoneID 0, and group rows clear their member list. It then unticks the picker and
        /// rebuilds every address cell.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (DgvBallasts.CurrentRow == null)
                return;
            Dimmer.DALIGroupObj DALIGroupObjTmd = (Dimmer.DALIGroupObj)DgvBallasts.Rows[DgvBallasts.CurrentRow.Index].Cells[clOldAdrres.Index].Value;
            if (DALIGroupObjTmd.bytType != 0xf0)
            {
                for (int i = 0; i < DimmerTmp.myLightDimmerList.Count; i++)
                {
                    if (DimmerTmp.myLightDimmerList[i].ZoneID == DgvBallasts.CurrentRow.Index + 1)
                    {
                        DimmerTmp.myLightDimmerList[i].ZoneID = 0;
                    }
                }
            }
            else
            {
                DALIGroupObjTmd.group.Clear();
            }
            DgvBallasts.Rows[DgvBallasts.CurrentRow.Index].Cells[clCurrentCT.Index].Value = "";
            for (int i = 0; i < dgvDALI2ChannelSelectForZoneOrGroup.RowCount; i++)
            {
                dgvDALI2ChannelSelectForZoneOrGroup[clCheck.Index, i].Value = false;
            }
            UpdateDgvGroupChannelInfo();
        }

        /// <summary>
        /// Rebuilds every row's address text in the same way as UpdateDgvGroupChannelInfo, and
        /// marks group rows for saving.
        /// </summary>
        void CustomGroup_SelectedEven(object sender, EventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                string CurrentStatus = "";
                for (int i = 0; i < DgvBallasts.Rows.Count; i++)
                {
                    CurrentStatus = "";
                    if (DimmerTmp.DALIGroupLists[i].bytType == 0xf0)
                    {
                        List<string> List = DimmerTmp.DALIGroupLists[i].group.ToList().OrderBy(P => Convert.ToInt16(P)).ToList<string>();
                        for (int j = 0; j < List.Count; j++)
                        {
                            if (j == List.Count - 1)
                            {
                                CurrentStatus += List[j].ToString();
                            }
                            else
                            {
                                CurrentStatus += List[j].ToString() + ",";
                            }
                        }
                        DimmerTmp.DALIGroupLists[i].isSaveGroupInfo = true;
                    }
                    else
                    {
                        for (int j = 0; j < DimmerTmp.myLightDimmerList.Count; j++)
                        {
                            if (DimmerTmp.myLightDimmerList[j].ZoneID == i + 1)
                            {
                                CurrentStatus += (j + 1).ToString() + ",";
                            }
                        }

                        //去除末尾的 "," 符号
                        if (CurrentStatus.EndsWith(","))
                        {
                            CurrentStatus = CurrentStatus.Substring(0, CurrentStatus.Length - 1);
                        }
                    }
                    DgvBallasts.Rows[i].Cells[clCurrentCT.Index].Value = CurrentStatus;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the address cell of every DgvBallasts row from DimmerTmp. Group rows use their
        /// sorted members and are marked for saving; zone rows use the channels whose ZoneID equals
        /// the row number. It expects one row per DALIGroupLists entry, as ShowGroupInfo builds
        /// them, and swallows errors.
        /// </summary>
        void UpdateDgvGroupChannelInfo()
        {
            try
            {
                if (isLoad)
                    return;
                string CurrentStatus = "";
                for (int i = 0; i < DgvBallasts.Rows.Count; i++)
                {
                    CurrentStatus = "";
                    if (DimmerTmp.DALIGroupLists[i].bytType == 0xf0)
                    {
                        List<string> List = DimmerTmp.DALIGroupLists[i].group.ToList().OrderBy(P => Convert.ToInt16(P)).ToList<string>();
                        for (int j = 0; j < List.Count; j++)
                        {
                            if (j == List.Count - 1)
                            {
                                CurrentStatus += List[j].ToString();
                            }
                            else
                            {
                                CurrentStatus += List[j].ToString() + ",";
                            }
                        }
                        DimmerTmp.DALIGroupLists[i].isSaveGroupInfo = true;
                    }
                    else
                    {
                        for (int j = 0; j < DimmerTmp.myLightDimmerList.Count; j++)
                        {
                            if (DimmerTmp.myLightDimmerList[j].ZoneID == i + 1)
                            {
                                CurrentStatus += (j + 1).ToString() + ",";
                            }
                        }

                        //去除末尾的 "," 符号
                        if (CurrentStatus.EndsWith(","))
                        {
                            CurrentStatus = CurrentStatus.Substring(0, CurrentStatus.Length - 1);
                        }
                    }
                    DgvBallasts.Rows[i].Cells[clCurrentCT.Index].Value = CurrentStatus;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles edits to the type, name and function columns of the zone/group list and writes
        /// them straight to DimmerTmp. It ignores edits under isLoad, header cells and null values.
        /// </summary>
        private void DgvBallasts_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (DgvBallasts[e.ColumnIndex, e.RowIndex].Value == null)
                return;
            string strvalue = DgvBallasts[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (e.ColumnIndex == clDALIGroupType.Index)
            {
                // Switching a row to the channel type sets bytType to the number of this zone's
                // scenes, or to 1 when the device has no scenes at all. The row's remark is kept
                // and its group members are dropped.
                if (strvalue == ControlCommonCscont.myLanguageList[2704].CurrentDisplay)//"频道"
                {
                    if (DimmerTmp.myLightSceneClass.Count > 0)
                    {
                        List<LightSceneClass> LightSceneClasslists = DimmerTmp.myLightSceneClass.Where(p => p.ZoneID == (DgvBallasts.CurrentRow.Index + 1)).OrderBy(p => p.LoopID).ToList();
                        if(LightSceneClasslists == null)
                        {
                            DimmerTmp.DALIGroupLists[e.RowIndex].bytType = 0x01;
                        }
                        else
                        {
                            DimmerTmp.DALIGroupLists[e.RowIndex].bytType = (byte)LightSceneClasslists.Count;
                        }                      
                    }
                    else
                    {
                        DimmerTmp.DALIGroupLists[e.RowIndex].bytType = 0x01;
                    }

                    // TotalArea follows the id of the last non-group entry in list order; if that
                    // entry has id 5, TotalArea becomes 5.
                    if (DimmerTmp.DALIGroupLists.Where(p => p.bytType != 0xf0).FirstOrDefault() != null)
                    {
                        List<Dimmer.DALIGroupObj> ListTmp = DimmerTmp.DALIGroupLists.Where(p => p.bytType != 0xf0).ToList();
                        DimmerTmp.TotalArea = ListTmp[ListTmp.Count - 1].id;
                    }
                    if (DgvBallasts[clLoopRemark.Index, e.RowIndex].Value != null)
                    {
                        DimmerTmp.myZoneRemark[e.RowIndex].Remark = DgvBallasts[clLoopRemark.Index, e.RowIndex].Value.ToString();
                    }
                    DimmerTmp.DALIGroupLists[e.RowIndex].group.Clear();
                    DgvBallasts[clCurrentCT.Index, e.RowIndex].Value = "";
                }
                else if (strvalue == ControlCommonCscont.myLanguageList[2705].CurrentDisplay)
                {
                    // Switching a row to the group type sets bytType to 0xf0 and returns every
                    // channel that was in this zone to ZoneID 0.
                    DimmerTmp.DALIGroupLists[e.RowIndex].bytType = 0xf0;
                    List<LightBasic> listchanneltmp = DimmerTmp.myLightDimmerList.Where(p => p.ZoneID == (DgvBallasts.CurrentRow.Index + 1)).ToList();
                    if (listchanneltmp != null && listchanneltmp.Count > 0)
                    {
                        for (int i = 0; i < listchanneltmp.Count; i++)
                        {
                            listchanneltmp[i].ZoneID = 0;
                        }
                    }
                    DgvBallasts[clCurrentCT.Index, e.RowIndex].Value = "";
                }
                // Either switch marks the zone/group layout for saving and re-ticks the picker.
                DimmerTmp.isSaveDali2ZoneOrGroup = true;
                SetDALI2ChannelSelected();
            }
            else if (e.ColumnIndex == clLoopRemark.Index)
            {
                // A name edit goes to the zone remark at the same row index and marks it for
                // saving.
                DimmerTmp.myZoneRemark[e.RowIndex].Remark = DgvBallasts[clLoopRemark.Index, e.RowIndex].Value.ToString();
                DimmerTmp.myZoneRemark[e.RowIndex].isSaveRemark = true;
            }
            else if (e.ColumnIndex == clFunctionType.Index)
            {
                // Stores the 1-based position of the chosen text, so "RGBW" at index 3 is stored
                // as 4.
                DimmerTmp.DALIGroupLists[e.RowIndex].bytFunctionType = Convert.ToByte(clFunctionType.Items.IndexOf(strvalue) + 1);
                DimmerTmp.isSaveDali2ZoneOrGroupFunctionType = true;
            }
        }

        /// <summary>
        /// Shades every second row light grey.
        /// </summary>
        private void DgvBallasts_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                DgvBallasts.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        private void DgvBallasts_LocationChanged(object sender, EventArgs e)
        {
            SetDgvBallastSize();
        }

        /// <summary>
        /// Paints the building column as a rounded white box with a grey border, inset 4 by 3
        /// pixels, and a drop arrow at its right. Every cell then gets its normal content, and
        /// Handled stops the default painting.
        /// </summary>
        private void DgvBallasts_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == clZoneZone.Index)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    Rectangle B = e.CellBounds;
                    B.Offset(4, 3);
                    B.Width = B.Width - 12 - 1;
                    B.Height = B.Height - 6;
                    System.Drawing.Drawing2D.GraphicsPath path = ControlCommonFunction.GetRoundRectPath(B, 2);
                    using (Brush brush = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(brush, path);
                    }
                    using (Pen pen = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(pen, path);
                    }
                    path.Dispose();
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                    // The arrow sits in the last 20 pixels of the box, where the column's 22-pixel
                    // right padding keeps the text clear.
                    RectangleF PlayRectangle = new RectangleF(B.X + B.Width - 20, B.Y + 4, 20, 20);
                    using (Image dropImage = Buspro_Studio.Properties.Resources.Drop1)
                        e.Graphics.DrawImage(dropImage, PlayRectangle.X, PlayRectangle.Y);
                }

            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        private void btnCurve_Click(object sender, EventArgs e)
        {
            FrmDimmingCurveTmp = new FrmDimmingCurve(DimmerTmp, 0);
            FrmDimmingCurveTmp.ShowDialog(ParentForm);
        }

        private void PnlGroup_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switches the basic tab to the channel view. It highlights this button, shows P2, hides
        /// the zone/group panel and tip, then redraws with the filters kept.
        /// </summary>
        private void btnChannelSetting_Click(object sender, EventArgs e)
        {
            btnChannelSetting.PathColor = Color.FromArgb(58, 133, 255);
            btnChannelSetting.ForeColor = Color.White;
            btnZoneOrGroup.PathColor = Color.White;
            btnZoneOrGroup.ForeColor = Color.FromArgb(58, 133, 255);
            bytCurrentDaliChannelShow = 0;
            P2.Visible = true;
            PnlGroup.Visible = false;
            lbTip.Visible = false;
            ShowInfo(true);
        }

        /// <summary>
        /// Switches to the zone/group view. PnlGroup is sized before it is shown, so the grids are
        /// laid out on first display.
        /// </summary>
        private void btnZoneOrGroup_Click(object sender, EventArgs e)
        {
            btnZoneOrGroup.PathColor = Color.FromArgb(58, 133, 255);
            btnZoneOrGroup.ForeColor = Color.White;
            btnChannelSetting.PathColor = Color.White;
            btnChannelSetting.ForeColor = Color.FromArgb(58, 133, 255);
            bytCurrentDaliChannelShow = 1;
            SetPnlGroupSize();
            P2.Visible = false;
            PnlGroup.Visible = true;
            lbTip.Visible = true;
            ShowInfo(true);
        }

        private void dgvDALI2ChannelSelectForZoneOrGroup_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void dgvDALI2ChannelSelectForZoneOrGroup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        /// <summary>
        /// Ticking or unticking a channel in the picker edits the current DgvBallasts row. Group
        /// rows add or remove the channel number (row + 1) as a string. Zone rows set the channel's
        /// ZoneID to the row number, or clear it only if it pointed at this zone.
        /// </summary>
        private void dgvDALI2ChannelSelectForZoneOrGroup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (dgvDALI2ChannelSelectForZoneOrGroup[e.ColumnIndex, e.RowIndex].Value == null)
                return;
            string strvalue = dgvDALI2ChannelSelectForZoneOrGroup[e.ColumnIndex, e.RowIndex].Value.ToString().ToLower();
            Dimmer.DALIGroupObj DALIGroupObjTmd = (Dimmer.DALIGroupObj)DgvBallasts.Rows[DgvBallasts.CurrentRow.Index].Cells[clOldAdrres.Index].Value;
            int iCurrentSelectedId = DgvBallasts.CurrentRow.Index + 1;
            if (DALIGroupObjTmd.bytType == 0xf0)
            {
                if (DALIGroupObjTmd != null && DALIGroupObjTmd.group != null)
                {
                    if (strvalue == "false")
                    {
                        //如果DALIGroupObjTmd.group里不包含 e.RowIndex + 1这个就不删除
                        if (DALIGroupObjTmd.group.Contains((e.RowIndex + 1).ToString()))
                            DALIGroupObjTmd.group.Remove((e.RowIndex + 1).ToString());
                    }
                    else if (strvalue == "true")
                        DALIGroupObjTmd.group.Add((e.RowIndex + 1).ToString());
                }
            }
            else
            {
                if (strvalue == "false")
                {
                    if (DimmerTmp.myLightDimmerList[e.RowIndex].ZoneID == iCurrentSelectedId)
                    {
                        DimmerTmp.myLightDimmerList[e.RowIndex].ZoneID = 0;
                    }
                }
                else if (strvalue == "true")
                {
                    DimmerTmp.myLightDimmerList[e.RowIndex].ZoneID = (byte)iCurrentSelectedId;

                    // When a channel joins a zone, each scene of that zone whose colour list is
                    // shorter than the zone's channel count gets a default six-value colour entry
                    // for every zone channel that lacks one. OutputDALICCT then finds an entry per
                    // channel.
                    List<LightBasic> listchanneltmp = DimmerTmp.myLightDimmerList.Where(p => p.ZoneID == (byte)iCurrentSelectedId).ToList();
                    if (listchanneltmp.Count > 0) {
                        if (DimmerTmp.myLightSceneClass.Where(p => p.ZoneID == (byte)iCurrentSelectedId).FirstOrDefault() != null)
                        {
                            List<LightSceneClass> listtmp= DimmerTmp.myLightSceneClass.Where(p => p.ZoneID == (byte)iCurrentSelectedId).ToList();
                            for (int i = 0; i < listtmp.Count; i++)
                            {
                                if (listtmp[i].SceneColorRGBList.Count < listchanneltmp.Count) {
                                    for (int j = 0; j < listchanneltmp.Count; j++)
                                    {
                                        LightSceneClass.ColorRGBListObj tmpcolorrgblist = new LightSceneClass.ColorRGBListObj();
                                        tmpcolorrgblist.chnid = listchanneltmp[j].LoopID;
                                        tmpcolorrgblist.colorRGBList.Add(15);
                                        tmpcolorrgblist.colorRGBList.Add(160);
                                        tmpcolorrgblist.colorRGBList.Add(0);
                                        tmpcolorrgblist.colorRGBList.Add(0);
                                        tmpcolorrgblist.colorRGBList.Add(0);
                                        tmpcolorrgblist.colorRGBList.Add(0);
                                        if (listtmp[i].SceneColorRGBList.Where(p => p.chnid == tmpcolorrgblist.chnid).FirstOrDefault() == null) 
                                        {
                                            listtmp[i].SceneColorRGBList.Add(tmpcolorrgblist);
                                        }
                                    }
                                }
                            }

                        }

                    }
                    
                }
            }
            // Refreshes every address cell after the change.
            UpdateDgvGroupChannelInfo();
        }

        /// <summary>
        /// Releases the container of components, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events: the tab pages, header panel
        /// P1, channel host P2, the zone/group panel with DgvBallasts and the channel picker, and
        /// the sequence panels. clOldAdrres and clDaliChannelExtend are hidden columns that carry
        /// objects for the handlers, and the clear-selection button is wired to btnUpload_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDimmerControl));
            this.cmsFloorAndRoom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabBallasts = new NeoTabControlLibrary.NeoTabPage();
            this.tabBasic = new NeoTabControlLibrary.NeoTabPage();
            this.PnlGroup = new CommonUserControl.CustomRoundPathPanel();
            this.dgvDALI2ChannelSelectForZoneOrGroup = new CommonUserControl.BaseDataGirdViewControl();
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbSelectDALIChannel = new System.Windows.Forms.Label();
            this.btnClearSelection = new CommonUserControl.CustomButton();
            this.DgvBallasts = new CommonUserControl.BaseDataGirdViewControl();
            this.clLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZoneOrGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDALIGroupType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clBallastsGroupNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clLoopRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZoneZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCurrentCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOldAdrres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();
            this.clDaliChannelExtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.P2 = new CommonUserControl.CustomRoundPathPanel();
            this.btnCurve = new CommonUserControl.CustomButton();
            this.txtSearch = new CommonUserControl.UserStringComboBox();
            this.pnlFloorAndRoom = new CommonUserControl.CustomRoundPathPanel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.lbFoorAndRoom = new System.Windows.Forms.Label();
            this.cbFunction1 = new CommonUserControl.ImageCombo();
            this.lb1 = new System.Windows.Forms.Label();
            this.lbCurve = new System.Windows.Forms.LinkLabel();
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.pnlTemp = new CommonUserControl.UserPaintPanel();
            this.lbTempValue = new System.Windows.Forms.Label();
            this.lbTemp = new System.Windows.Forms.Label();
            this.btnChannelSetting = new CommonUserControl.CustomButton();
            this.btnZoneOrGroup = new CommonUserControl.CustomButton();
            this.lbTip = new System.Windows.Forms.Label();
            this.P4 = new CommonUserControl.UserPaintPanel();
            this.chbTrailing = new CommonUserControl.CustomRadioButton();
            this.chbLeading = new CommonUserControl.CustomRadioButton();
            this.lbDimmingEdge = new System.Windows.Forms.Label();
            this.P3 = new CommonUserControl.UserPaintPanel();
            this.chb110 = new CommonUserControl.CustomRadioButton();
            this.lbVoltage = new System.Windows.Forms.Label();
            this.chb220 = new CommonUserControl.CustomRadioButton();
            this.P5 = new CommonUserControl.UserPaintPanel();
            this.lbBroadcast = new System.Windows.Forms.Label();
            this.chbBroadcast = new CommonUserControl.UserCheckBox();
            this.tabScene = new NeoTabControlLibrary.NeoTabPage();
            this.tabDALISequence = new NeoTabControlLibrary.NeoTabPage();
            this.pnlSeq2 = new CommonUserControl.CustomRoundPathPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlSeq1 = new CommonUserControl.CustomRoundPathPanel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.PnlGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDALI2ChannelSelectForZoneOrGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBallasts)).BeginInit();
            this.P2.SuspendLayout();
            this.pnlFloorAndRoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.P1.SuspendLayout();
            this.pnlTemp.SuspendLayout();
            this.P4.SuspendLayout();
            this.P3.SuspendLayout();
            this.P5.SuspendLayout();
            this.tabDALISequence.SuspendLayout();
            this.pnlSeq2.SuspendLayout();
            this.pnlSeq1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsFloorAndRoom
            // 
            this.cmsFloorAndRoom.BackColor = System.Drawing.Color.White;
            this.cmsFloorAndRoom.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmsFloorAndRoom.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsFloorAndRoom.Name = "cmsFloor";
            this.cmsFloorAndRoom.Size = new System.Drawing.Size(61, 4);
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabBallasts);
            this.tabConfig.Controls.Add(this.tabBasic);
            this.tabConfig.Controls.Add(this.tabScene);
            this.tabConfig.Controls.Add(this.tabDALISequence);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = true;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1304, 508);
            this.tabConfig.TabIndex = 1;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            // 
            // tabBallasts
            // 
            this.tabBallasts.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tabBallasts.IsCloseable = true;
            this.tabBallasts.Name = "tabBallasts";
            this.tabBallasts.Tag = "0:0:0:0:0";
            this.tabBallasts.Text = "Drives management";
            this.tabBallasts.ToolTipText = "Drives management";
            // 
            // tabBasic
            // 
            this.tabBasic.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.tabBasic.Controls.Add(this.PnlGroup);
            this.tabBasic.Controls.Add(this.P2);
            this.tabBasic.Controls.Add(this.P1);
            this.tabBasic.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tabBasic.IsCloseable = true;
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Tag = "0:0:0:0:0";
            this.tabBasic.Text = "Channel setting";
            this.tabBasic.ToolTipText = "Channel setting";
            // 
            // PnlGroup
            // 
            this.PnlGroup.BackColor = System.Drawing.Color.Transparent;
            this.PnlGroup.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.PnlGroup.BorderVisiable = false;
            this.PnlGroup.Controls.Add(this.dgvDALI2ChannelSelectForZoneOrGroup);
            this.PnlGroup.Controls.Add(this.lbSelectDALIChannel);
            this.PnlGroup.Controls.Add(this.btnClearSelection);
            this.PnlGroup.Controls.Add(this.DgvBallasts);
            this.PnlGroup.Controls.Add(this.label4);
            this.PnlGroup.Image = null;
            this.PnlGroup.Location = new System.Drawing.Point(0, 139);
            this.PnlGroup.Name = "PnlGroup";
            this.PnlGroup.PathColor = System.Drawing.Color.White;
            this.PnlGroup.Size = new System.Drawing.Size(1012, 363);
            this.PnlGroup.TabIndex = 2;
            this.PnlGroup.Tag = "0:0:12:78:0";
            this.PnlGroup.Visible = false;
            this.PnlGroup.LocationChanged += new System.EventHandler(this.PnlGroup_LocationChanged);
            this.PnlGroup.SizeChanged += new System.EventHandler(this.PnlGroup_SizeChanged);
            this.PnlGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlGroup_Paint);
            // 
            // dgvDALI2ChannelSelectForZoneOrGroup
            // 
            this.dgvDALI2ChannelSelectForZoneOrGroup.AllowUserToAddRows = false;
            this.dgvDALI2ChannelSelectForZoneOrGroup.AllowUserToDeleteRows = false;
            this.dgvDALI2ChannelSelectForZoneOrGroup.AllowUserToResizeColumns = false;
            this.dgvDALI2ChannelSelectForZoneOrGroup.AllowUserToResizeRows = false;
            this.dgvDALI2ChannelSelectForZoneOrGroup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDALI2ChannelSelectForZoneOrGroup.BackgroundColor = System.Drawing.Color.White;
            this.dgvDALI2ChannelSelectForZoneOrGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDALI2ChannelSelectForZoneOrGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDALI2ChannelSelectForZoneOrGroup.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvDALI2ChannelSelectForZoneOrGroup.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDALI2ChannelSelectForZoneOrGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDALI2ChannelSelectForZoneOrGroup.ColumnHeadersHeight = 26;
            this.dgvDALI2ChannelSelectForZoneOrGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDALI2ChannelSelectForZoneOrGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clCheck,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvDALI2ChannelSelectForZoneOrGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvDALI2ChannelSelectForZoneOrGroup.EnableHeadersVisualStyles = false;
            this.dgvDALI2ChannelSelectForZoneOrGroup.Location = new System.Drawing.Point(482, 48);
            this.dgvDALI2ChannelSelectForZoneOrGroup.Name = "dgvDALI2ChannelSelectForZoneOrGroup";
            this.dgvDALI2ChannelSelectForZoneOrGroup.RowHeadersVisible = false;
            this.dgvDALI2ChannelSelectForZoneOrGroup.RowHeadersWidth = 51;
            this.dgvDALI2ChannelSelectForZoneOrGroup.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvDALI2ChannelSelectForZoneOrGroup.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dgvDALI2ChannelSelectForZoneOrGroup.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvDALI2ChannelSelectForZoneOrGroup.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.dgvDALI2ChannelSelectForZoneOrGroup.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvDALI2ChannelSelectForZoneOrGroup.RowTemplate.Height = 26;
            this.dgvDALI2ChannelSelectForZoneOrGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDALI2ChannelSelectForZoneOrGroup.Size = new System.Drawing.Size(461, 327);
            this.dgvDALI2ChannelSelectForZoneOrGroup.TabIndex = 80;
            this.dgvDALI2ChannelSelectForZoneOrGroup.Tag = "482:0:826:46:12:26:26";
            this.dgvDALI2ChannelSelectForZoneOrGroup.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvDALI2ChannelSelectForZoneOrGroup.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvDALI2ChannelSelectForZoneOrGroup.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvDALI2ChannelSelectForZoneOrGroup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvDALI2ChannelSelectForZoneOrGroup_CellPainting);
            this.dgvDALI2ChannelSelectForZoneOrGroup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDALI2ChannelSelectForZoneOrGroup_CellValueChanged);
            this.dgvDALI2ChannelSelectForZoneOrGroup.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDALI2ChannelSelectForZoneOrGroup_ColumnHeaderMouseClick);
            // 
            // clCheck
            // 
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clCheck.DefaultCellStyle = dataGridViewCellStyle2;
            this.clCheck.FillWeight = 3F;
            this.clCheck.HeaderText = "";
            this.clCheck.Name = "clCheck";
            this.clCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn1.FillWeight = 3F;
            this.dataGridViewTextBoxColumn1.HeaderText = "CH No.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 54;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn2.FillWeight = 10F;
            this.dataGridViewTextBoxColumn2.HeaderText = "CH Name";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn3.FillWeight = 6F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Building";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbSelectDALIChannel
            // 
            this.lbSelectDALIChannel.AutoSize = true;
            this.lbSelectDALIChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSelectDALIChannel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbSelectDALIChannel.Location = new System.Drawing.Point(516, 29);
            this.lbSelectDALIChannel.Name = "lbSelectDALIChannel";
            this.lbSelectDALIChannel.Size = new System.Drawing.Size(132, 17);
            this.lbSelectDALIChannel.TabIndex = 79;
            this.lbSelectDALIChannel.Tag = "0:0:840:12:0";
            this.lbSelectDALIChannel.Text = "Select DALI Channel";
            // 
            // btnClearSelection
            // 
            this.btnClearSelection.BackColor = System.Drawing.Color.Transparent;
            this.btnClearSelection.BorderColor = System.Drawing.Color.Red;
            this.btnClearSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearSelection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSelection.ForeColor = System.Drawing.Color.Red;
            this.btnClearSelection.ImageAndTextDistance = 5;
            this.btnClearSelection.IRDeviceKeyID = 0;
            this.btnClearSelection.isDrawImageWhenMouseDown = true;
            this.btnClearSelection.isSelected = true;
            this.btnClearSelection.isShowMouseEnterColor = true;
            this.btnClearSelection.Location = new System.Drawing.Point(835, 24);
            this.btnClearSelection.Name = "btnClearSelection";
            this.btnClearSelection.PathColor = System.Drawing.Color.White;
            this.btnClearSelection.Size = new System.Drawing.Size(104, 26);
            this.btnClearSelection.TabIndex = 78;
            this.btnClearSelection.Tag = "0:0:1200:12:0";
            this.btnClearSelection.Text = "Clear selection";
            this.btnClearSelection.UseVisualStyleBackColor = false;
            this.btnClearSelection.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // DgvBallasts
            // 
            this.DgvBallasts.AllowUserToAddRows = false;
            this.DgvBallasts.AllowUserToDeleteRows = false;
            this.DgvBallasts.AllowUserToResizeColumns = false;
            this.DgvBallasts.AllowUserToResizeRows = false;
            this.DgvBallasts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvBallasts.BackgroundColor = System.Drawing.Color.White;
            this.DgvBallasts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvBallasts.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DgvBallasts.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.DgvBallasts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvBallasts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DgvBallasts.ColumnHeadersHeight = 26;
            this.DgvBallasts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvBallasts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clLoop,
            this.clZoneOrGroup,
            this.clDALIGroupType,
            this.clBallastsGroupNo,
            this.clLoopRemark,
            this.clZoneZone,
            this.clCurrentCT,
            this.clOldAdrres,
            this.clFunctionType,
            this.clTest,
            this.clDaliChannelExtend});
            this.DgvBallasts.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DgvBallasts.EnableHeadersVisualStyles = false;
            this.DgvBallasts.Location = new System.Drawing.Point(15, 36);
            this.DgvBallasts.Name = "DgvBallasts";
            this.DgvBallasts.RowHeadersVisible = false;
            this.DgvBallasts.RowHeadersWidth = 51;
            this.DgvBallasts.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.DgvBallasts.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DgvBallasts.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.DgvBallasts.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.DgvBallasts.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.DgvBallasts.RowTemplate.Height = 26;
            this.DgvBallasts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvBallasts.Size = new System.Drawing.Size(461, 327);
            this.DgvBallasts.TabIndex = 8;
            this.DgvBallasts.Tag = "802:0:12:46:12:26:26";
            this.DgvBallasts.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.DgvBallasts.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.DgvBallasts.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.DgvBallasts.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvBallasts_CellMouseClick);
            this.DgvBallasts.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DgvBallasts_CellPainting);
            this.DgvBallasts.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvBallasts_CellValueChanged);
            this.DgvBallasts.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgvBallasts_RowsAdded);
            this.DgvBallasts.SelectionChanged += new System.EventHandler(this.DgvBallasts_SelectionChanged);
            this.DgvBallasts.LocationChanged += new System.EventHandler(this.DgvBallasts_LocationChanged);
            // 
            // clLoop
            // 
            this.clLoop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLoop.DefaultCellStyle = dataGridViewCellStyle7;
            this.clLoop.FillWeight = 4.57F;
            this.clLoop.HeaderText = "CH No.";
            this.clLoop.Name = "clLoop";
            this.clLoop.ReadOnly = true;
            this.clLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clLoop.Width = 54;
            // 
            // clZoneOrGroup
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clZoneOrGroup.DefaultCellStyle = dataGridViewCellStyle8;
            this.clZoneOrGroup.FillWeight = 5.767056F;
            this.clZoneOrGroup.HeaderText = "Zone/Group No.";
            this.clZoneOrGroup.Name = "clZoneOrGroup";
            this.clZoneOrGroup.ReadOnly = true;
            this.clZoneOrGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDALIGroupType
            // 
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDALIGroupType.DefaultCellStyle = dataGridViewCellStyle9;
            this.clDALIGroupType.FillWeight = 5.767056F;
            this.clDALIGroupType.HeaderText = "Type";
            this.clDALIGroupType.isDrawBorder = false;
            this.clDALIGroupType.isDrawUnderLineWhenDrop = false;
            this.clDALIGroupType.isDropDown = true;
            this.clDALIGroupType.isHexInput = false;
            this.clDALIGroupType.isSingleNumberInput = false;
            this.clDALIGroupType.isTextInputAndHint = false;
            this.clDALIGroupType.MaxValue = 0;
            this.clDALIGroupType.MinValue = 0;
            this.clDALIGroupType.Name = "clDALIGroupType";
            this.clDALIGroupType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clDALIGroupType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clBallastsGroupNo
            // 
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clBallastsGroupNo.DefaultCellStyle = dataGridViewCellStyle10;
            this.clBallastsGroupNo.FillWeight = 7.689407F;
            this.clBallastsGroupNo.HeaderText = "Drives group No";
            this.clBallastsGroupNo.Name = "clBallastsGroupNo";
            this.clBallastsGroupNo.ReadOnly = true;
            this.clBallastsGroupNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clLoopRemark
            // 
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clLoopRemark.DefaultCellStyle = dataGridViewCellStyle11;
            this.clLoopRemark.FillWeight = 10.83245F;
            this.clLoopRemark.HeaderText = "Zone/Group Name";
            this.clLoopRemark.Name = "clLoopRemark";
            this.clLoopRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clZoneZone
            // 
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(4, 0, 22, 0);
            this.clZoneZone.DefaultCellStyle = dataGridViewCellStyle12;
            this.clZoneZone.FillWeight = 7.689407F;
            this.clZoneZone.HeaderText = "Building";
            this.clZoneZone.Name = "clZoneZone";
            this.clZoneZone.ReadOnly = true;
            this.clZoneZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clCurrentCT
            // 
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clCurrentCT.DefaultCellStyle = dataGridViewCellStyle13;
            this.clCurrentCT.FillWeight = 12.49529F;
            this.clCurrentCT.HeaderText = "Channel Address";
            this.clCurrentCT.Name = "clCurrentCT";
            this.clCurrentCT.ReadOnly = true;
            this.clCurrentCT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clOldAdrres
            // 
            this.clOldAdrres.FillWeight = 1F;
            this.clOldAdrres.HeaderText = "";
            this.clOldAdrres.MinimumWidth = 6;
            this.clOldAdrres.Name = "clOldAdrres";
            this.clOldAdrres.ReadOnly = true;
            this.clOldAdrres.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clOldAdrres.Visible = false;
            // 
            // clFunctionType
            // 
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clFunctionType.DefaultCellStyle = dataGridViewCellStyle14;
            this.clFunctionType.FillWeight = 6F;
            this.clFunctionType.HeaderText = "Function";
            this.clFunctionType.isDrawBorder = false;
            this.clFunctionType.isDrawUnderLineWhenDrop = false;
            this.clFunctionType.isDropDown = true;
            this.clFunctionType.isHexInput = false;
            this.clFunctionType.isSingleNumberInput = false;
            this.clFunctionType.isTextInputAndHint = false;
            this.clFunctionType.MaxValue = 0;
            this.clFunctionType.MinValue = 0;
            this.clFunctionType.Name = "clFunctionType";
            this.clFunctionType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clFunctionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clFunctionType.Visible = false;
            // 
            // clTest
            // 
            this.clTest.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.NullValue = null;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clTest.DefaultCellStyle = dataGridViewCellStyle15;
            this.clTest.FillWeight = 4F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clTest.Width = 70;
            // 
            // clDaliChannelExtend
            // 
            this.clDaliChannelExtend.HeaderText = "Column1";
            this.clDaliChannelExtend.Name = "clDaliChannelExtend";
            this.clDaliChannelExtend.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 17);
            this.label4.TabIndex = 7;
            this.label4.Tag = "0:0:12:12:0";
            this.label4.Text = "Channel group list";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.P2.BorderVisiable = false;
            this.P2.Controls.Add(this.btnCurve);
            this.P2.Controls.Add(this.txtSearch);
            this.P2.Controls.Add(this.pnlFloorAndRoom);
            this.P2.Controls.Add(this.cbFunction1);
            this.P2.Controls.Add(this.lb1);
            this.P2.Controls.Add(this.lbCurve);
            this.P2.Image = null;
            this.P2.Location = new System.Drawing.Point(28, 84);
            this.P2.Name = "P2";
            this.P2.PathColor = System.Drawing.Color.White;
            this.P2.Size = new System.Drawing.Size(1012, 363);
            this.P2.TabIndex = 1;
            this.P2.Tag = "0:0:12:78:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_LocationChanged);
            this.P2.SizeChanged += new System.EventHandler(this.P2_SizeChanged);
            // 
            // btnCurve
            // 
            this.btnCurve.BackColor = System.Drawing.Color.Transparent;
            this.btnCurve.BorderColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnCurve.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCurve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurve.ForeColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnCurve.ImageAndTextDistance = 5;
            this.btnCurve.IRDeviceKeyID = 0;
            this.btnCurve.isDrawImageWhenMouseDown = true;
            this.btnCurve.isSelected = true;
            this.btnCurve.isShowMouseEnterColor = true;
            this.btnCurve.Location = new System.Drawing.Point(822, 9);
            this.btnCurve.Name = "btnCurve";
            this.btnCurve.PathColor = System.Drawing.Color.White;
            this.btnCurve.Size = new System.Drawing.Size(146, 26);
            this.btnCurve.TabIndex = 79;
            this.btnCurve.Tag = "0:0:0:6:0";
            this.btnCurve.Text = "Dimming curve setting";
            this.btnCurve.UseVisualStyleBackColor = false;
            this.btnCurve.Visible = false;
            this.btnCurve.Click += new System.EventHandler(this.btnCurve_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txtSearch.BorderVisible = true;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSearch.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtSearch.Image = ((System.Drawing.Image)(resources.GetObject("txtSearch.Image")));
            this.txtSearch.intBtnListImageIndex = 0;
            this.txtSearch.isImageClicEnable = false;
            this.txtSearch.isShowList = false;
            this.txtSearch.isShowToolTipHint = true;
            this.txtSearch.isTipText = false;
            this.txtSearch.isUnderLine = false;
            this.txtSearch.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage1")));
            this.txtSearch.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage2")));
            this.txtSearch.Location = new System.Drawing.Point(146, 6);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearch.MaxLength = 32767;
            this.txtSearch.Multiline = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PasswordChar = '\0';
            this.txtSearch.ReadOnly = false;
            this.txtSearch.Size = new System.Drawing.Size(200, 26);
            this.txtSearch.TabIndex = 63;
            this.txtSearch.Tag = "200:26:146:6:0";
            this.txtSearch.TextBackColor = System.Drawing.Color.White;
            this.txtSearch.TextDisableForceColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.txtSearch.ToolTipHint = "";
            this.txtSearch.txtOffset = 8;
            this.txtSearch.UnderLineColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.txtSearch.Visible = false;
            this.txtSearch.AccountChanged += new System.EventHandler(this.txtSearch_AccountChanged);
            // 
            // pnlFloorAndRoom
            // 
            this.pnlFloorAndRoom.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlFloorAndRoom.Controls.Add(this.pic1);
            this.pnlFloorAndRoom.Controls.Add(this.lbFoorAndRoom);
            this.pnlFloorAndRoom.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlFloorAndRoom.Image = null;
            this.pnlFloorAndRoom.Location = new System.Drawing.Point(362, 6);
            this.pnlFloorAndRoom.Name = "pnlFloorAndRoom";
            this.pnlFloorAndRoom.PathColor = System.Drawing.Color.White;
            this.pnlFloorAndRoom.Size = new System.Drawing.Size(200, 26);
            this.pnlFloorAndRoom.TabIndex = 65;
            this.pnlFloorAndRoom.Tag = "200:26:362:6:0";
            this.pnlFloorAndRoom.Visible = false;
            this.pnlFloorAndRoom.Click += new System.EventHandler(this.lbFoorAndRoom_Click);
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(181, 6);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(12, 12);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic1.TabIndex = 1;
            this.pic1.TabStop = false;
            this.pic1.Tag = "";
            this.pic1.Click += new System.EventHandler(this.lbFoorAndRoom_Click);
            // 
            // lbFoorAndRoom
            // 
            this.lbFoorAndRoom.AutoSize = true;
            this.lbFoorAndRoom.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbFoorAndRoom.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbFoorAndRoom.Location = new System.Drawing.Point(5, 5);
            this.lbFoorAndRoom.Name = "lbFoorAndRoom";
            this.lbFoorAndRoom.Size = new System.Drawing.Size(0, 17);
            this.lbFoorAndRoom.TabIndex = 0;
            this.lbFoorAndRoom.Tag = "0:0:5:5:0";
            this.lbFoorAndRoom.Click += new System.EventHandler(this.lbFoorAndRoom_Click);
            // 
            // cbFunction1
            // 
            this.cbFunction1.BackColor = System.Drawing.Color.Transparent;
            this.cbFunction1.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbFunction1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFunction1.DropDownHeight = 242;
            this.cbFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFunction1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbFunction1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbFunction1.FormattingEnabled = true;
            this.cbFunction1.ItemIndex = 0;
            this.cbFunction1.Location = new System.Drawing.Point(578, 6);
            this.cbFunction1.Name = "cbFunction1";
            this.cbFunction1.PathColor = System.Drawing.Color.White;
            this.cbFunction1.Size = new System.Drawing.Size(200, 26);
            this.cbFunction1.TabIndex = 64;
            this.cbFunction1.Tag = "200:0:578:6:0";
            this.cbFunction1.Visible = false;
            this.cbFunction1.SelectedIndexChanged += new System.EventHandler(this.cbFunction1_SelectedIndexChanged);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lb1.Location = new System.Drawing.Point(12, 12);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(96, 17);
            this.lb1.TabIndex = 7;
            this.lb1.Tag = "0:0:12:12:0";
            this.lb1.Text = "Channel param";
            this.lb1.Visible = false;
            // 
            // lbCurve
            // 
            this.lbCurve.ActiveLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbCurve.AutoSize = true;
            this.lbCurve.DisabledLinkColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lbCurve.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbCurve.ForeColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbCurve.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbCurve.LinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbCurve.Location = new System.Drawing.Point(848, 36);
            this.lbCurve.Name = "lbCurve";
            this.lbCurve.Size = new System.Drawing.Size(113, 17);
            this.lbCurve.TabIndex = 6;
            this.lbCurve.TabStop = true;
            this.lbCurve.Tag = "0:0:0:12:0";
            this.lbCurve.Text = "Dimming curve>>";
            this.lbCurve.Visible = false;
            this.lbCurve.VisitedLinkColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.lbCurve.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LbCurve_LinkClicked);
            this.lbCurve.SizeChanged += new System.EventHandler(this.LbCurve_SizeChanged);
            // 
            // P1
            // 
            this.P1.Controls.Add(this.pnlTemp);
            this.P1.Controls.Add(this.btnChannelSetting);
            this.P1.Controls.Add(this.btnZoneOrGroup);
            this.P1.Controls.Add(this.lbTip);
            this.P1.Controls.Add(this.P4);
            this.P1.Controls.Add(this.P3);
            this.P1.Controls.Add(this.P5);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(1304, 78);
            this.P1.TabIndex = 0;
            this.P1.Tag = "0:78:0:0:0";
            // 
            // pnlTemp
            // 
            this.pnlTemp.Controls.Add(this.lbTempValue);
            this.pnlTemp.Controls.Add(this.lbTemp);
            this.pnlTemp.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTemp.Location = new System.Drawing.Point(692, 0);
            this.pnlTemp.Name = "pnlTemp";
            this.pnlTemp.Size = new System.Drawing.Size(238, 78);
            this.pnlTemp.TabIndex = 123;
            this.pnlTemp.Tag = "188:0:0:0:0";
            this.pnlTemp.Visible = false;
            // 
            // lbTempValue
            // 
            this.lbTempValue.AutoSize = true;
            this.lbTempValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTempValue.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbTempValue.Location = new System.Drawing.Point(12, 51);
            this.lbTempValue.Name = "lbTempValue";
            this.lbTempValue.Size = new System.Drawing.Size(0, 17);
            this.lbTempValue.TabIndex = 8;
            this.lbTempValue.Tag = "0:0:12:49:0";
            // 
            // lbTemp
            // 
            this.lbTemp.AutoSize = true;
            this.lbTemp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTemp.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbTemp.Location = new System.Drawing.Point(12, 26);
            this.lbTemp.Name = "lbTemp";
            this.lbTemp.Size = new System.Drawing.Size(46, 17);
            this.lbTemp.TabIndex = 0;
            this.lbTemp.Tag = "0:0:12:26:0";
            this.lbTemp.Text = "Temp.";
            // 
            // btnChannelSetting
            // 
            this.btnChannelSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnChannelSetting.BorderColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnChannelSetting.CornerRadius = 1;
            this.btnChannelSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChannelSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChannelSetting.ForeColor = System.Drawing.Color.White;
            this.btnChannelSetting.ImageAndTextDistance = 5;
            this.btnChannelSetting.IRDeviceKeyID = 0;
            this.btnChannelSetting.isDrawImageWhenMouseDown = true;
            this.btnChannelSetting.isSelected = true;
            this.btnChannelSetting.isShowMouseEnterColor = true;
            this.btnChannelSetting.Location = new System.Drawing.Point(925, 1);
            this.btnChannelSetting.Name = "btnChannelSetting";
            this.btnChannelSetting.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnChannelSetting.Size = new System.Drawing.Size(100, 26);
            this.btnChannelSetting.TabIndex = 122;
            this.btnChannelSetting.Tag = "0:0:12:12:12:0";
            this.btnChannelSetting.Text = "Channel setting";
            this.btnChannelSetting.UseVisualStyleBackColor = false;
            this.btnChannelSetting.Visible = false;
            this.btnChannelSetting.Click += new System.EventHandler(this.btnChannelSetting_Click);
            // 
            // btnZoneOrGroup
            // 
            this.btnZoneOrGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnZoneOrGroup.BorderColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnZoneOrGroup.CornerRadius = 1;
            this.btnZoneOrGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoneOrGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZoneOrGroup.ForeColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnZoneOrGroup.ImageAndTextDistance = 5;
            this.btnZoneOrGroup.IRDeviceKeyID = 0;
            this.btnZoneOrGroup.isDrawImageWhenMouseDown = true;
            this.btnZoneOrGroup.isSelected = true;
            this.btnZoneOrGroup.isShowMouseEnterColor = true;
            this.btnZoneOrGroup.Location = new System.Drawing.Point(1027, 1);
            this.btnZoneOrGroup.Name = "btnZoneOrGroup";
            this.btnZoneOrGroup.PathColor = System.Drawing.Color.White;
            this.btnZoneOrGroup.Size = new System.Drawing.Size(100, 26);
            this.btnZoneOrGroup.TabIndex = 120;
            this.btnZoneOrGroup.Tag = "0:0:112:12:12:0";
            this.btnZoneOrGroup.Text = "Zone Or Group";
            this.btnZoneOrGroup.UseVisualStyleBackColor = false;
            this.btnZoneOrGroup.Visible = false;
            this.btnZoneOrGroup.Click += new System.EventHandler(this.btnZoneOrGroup_Click);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.Location = new System.Drawing.Point(995, 26);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(1261, 17);
            this.lbTip.TabIndex = 119;
            this.lbTip.Tag = "0:0:222:18:12:0";
            this.lbTip.Text = resources.GetString("lbTip.Text");
            this.lbTip.Visible = false;
            // 
            // P4
            // 
            this.P4.Controls.Add(this.chbTrailing);
            this.P4.Controls.Add(this.chbLeading);
            this.P4.Controls.Add(this.lbDimmingEdge);
            this.P4.Dock = System.Windows.Forms.DockStyle.Left;
            this.P4.Location = new System.Drawing.Point(454, 0);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(238, 78);
            this.P4.TabIndex = 2;
            this.P4.Tag = "188:0:0:0:0";
            this.P4.Visible = false;
            // 
            // chbTrailing
            // 
            this.chbTrailing.AutoSize = true;
            this.chbTrailing.BackColor = System.Drawing.Color.Transparent;
            this.chbTrailing.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbTrailing.Location = new System.Drawing.Point(124, 49);
            this.chbTrailing.Name = "chbTrailing";
            this.chbTrailing.Size = new System.Drawing.Size(103, 21);
            this.chbTrailing.TabIndex = 3;
            this.chbTrailing.Tag = "0:0:99:49:0";
            this.chbTrailing.Text = "Trailing edge";
            this.chbTrailing.UseVisualStyleBackColor = false;
            this.chbTrailing.CheckedChanged += new System.EventHandler(this.chbTrailing_CheckedChanged);
            // 
            // chbLeading
            // 
            this.chbLeading.AutoSize = true;
            this.chbLeading.BackColor = System.Drawing.Color.Transparent;
            this.chbLeading.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbLeading.Location = new System.Drawing.Point(12, 49);
            this.chbLeading.Name = "chbLeading";
            this.chbLeading.Size = new System.Drawing.Size(106, 21);
            this.chbLeading.TabIndex = 2;
            this.chbLeading.Tag = "0:0:12:49:0";
            this.chbLeading.Text = "Leading edge";
            this.chbLeading.UseVisualStyleBackColor = false;
            this.chbLeading.CheckedChanged += new System.EventHandler(this.chbLeading_CheckedChanged);
            // 
            // lbDimmingEdge
            // 
            this.lbDimmingEdge.AutoSize = true;
            this.lbDimmingEdge.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbDimmingEdge.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbDimmingEdge.Location = new System.Drawing.Point(12, 26);
            this.lbDimmingEdge.Name = "lbDimmingEdge";
            this.lbDimmingEdge.Size = new System.Drawing.Size(43, 17);
            this.lbDimmingEdge.TabIndex = 0;
            this.lbDimmingEdge.Tag = "0:0:12:26:0";
            this.lbDimmingEdge.Text = "Mode";
            // 
            // P3
            // 
            this.P3.Controls.Add(this.chb110);
            this.P3.Controls.Add(this.lbVoltage);
            this.P3.Controls.Add(this.chb220);
            this.P3.Dock = System.Windows.Forms.DockStyle.Left;
            this.P3.Location = new System.Drawing.Point(188, 0);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(266, 78);
            this.P3.TabIndex = 4;
            this.P3.Tag = "188:0:0:0:0";
            this.P3.Visible = false;
            // 
            // chb110
            // 
            this.chb110.AutoSize = true;
            this.chb110.BackColor = System.Drawing.Color.Transparent;
            this.chb110.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chb110.Location = new System.Drawing.Point(81, 49);
            this.chb110.Name = "chb110";
            this.chb110.Size = new System.Drawing.Size(55, 21);
            this.chb110.TabIndex = 2;
            this.chb110.Tag = "0:0:81:49:0";
            this.chb110.Text = "110V";
            this.chb110.UseVisualStyleBackColor = false;
            this.chb110.CheckedChanged += new System.EventHandler(this.chb110_CheckedChanged);
            // 
            // lbVoltage
            // 
            this.lbVoltage.AutoSize = true;
            this.lbVoltage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbVoltage.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbVoltage.Location = new System.Drawing.Point(12, 26);
            this.lbVoltage.Name = "lbVoltage";
            this.lbVoltage.Size = new System.Drawing.Size(56, 17);
            this.lbVoltage.TabIndex = 0;
            this.lbVoltage.Tag = "0:0:12:26:0";
            this.lbVoltage.Text = "Voltage";
            // 
            // chb220
            // 
            this.chb220.AutoSize = true;
            this.chb220.BackColor = System.Drawing.Color.Transparent;
            this.chb220.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chb220.Location = new System.Drawing.Point(12, 49);
            this.chb220.Name = "chb220";
            this.chb220.Size = new System.Drawing.Size(55, 21);
            this.chb220.TabIndex = 1;
            this.chb220.Tag = "0:0:12:49:0";
            this.chb220.Text = "220V";
            this.chb220.UseVisualStyleBackColor = false;
            this.chb220.CheckedChanged += new System.EventHandler(this.chb220_CheckedChanged);
            // 
            // P5
            // 
            this.P5.Controls.Add(this.lbBroadcast);
            this.P5.Controls.Add(this.chbBroadcast);
            this.P5.Dock = System.Windows.Forms.DockStyle.Left;
            this.P5.Location = new System.Drawing.Point(0, 0);
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(188, 78);
            this.P5.TabIndex = 3;
            this.P5.Tag = "188:0:0:0:0";
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.AutoSize = true;
            this.lbBroadcast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbBroadcast.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbBroadcast.Location = new System.Drawing.Point(12, 26);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(109, 17);
            this.lbBroadcast.TabIndex = 1;
            this.lbBroadcast.Tag = "0:0:12:26:0";
            this.lbBroadcast.Text = "Broadcast status";
            // 
            // chbBroadcast
            // 
            this.chbBroadcast.AutoSize = true;
            this.chbBroadcast.BackColor = System.Drawing.Color.Transparent;
            this.chbBroadcast.CheckBackColor = System.Drawing.Color.FromArgb(35, 158, 255);
            this.chbBroadcast.CheckLineColor = System.Drawing.Color.White;
            this.chbBroadcast.CheckRectangleColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbBroadcast.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbBroadcast.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.chbBroadcast.isUseRadioImage = false;
            this.chbBroadcast.ItemIndex = 0;
            this.chbBroadcast.Location = new System.Drawing.Point(12, 49);
            this.chbBroadcast.Name = "chbBroadcast";
            this.chbBroadcast.Size = new System.Drawing.Size(155, 21);
            this.chbBroadcast.TabIndex = 0;
            this.chbBroadcast.Tag = "0:0:12:49:0";
            this.chbBroadcast.Text = "Broadcast loop status";
            this.chbBroadcast.UnCheckBackColor = System.Drawing.Color.White;
            this.chbBroadcast.UseVisualStyleBackColor = false;
            this.chbBroadcast.CheckedChanged += new System.EventHandler(this.chbBroadcast_CheckedChanged);
            // 
            // tabScene
            // 
            this.tabScene.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tabScene.IsCloseable = true;
            this.tabScene.Name = "tabScene";
            this.tabScene.Tag = "0:0:0:0:12";
            this.tabScene.Text = "Light scene";
            this.tabScene.ToolTipText = "Light scene";
            // 
            // tabDALISequence
            // 
            this.tabDALISequence.Controls.Add(this.pnlSeq2);
            this.tabDALISequence.Controls.Add(this.pnlSeq1);
            this.tabDALISequence.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tabDALISequence.IsCloseable = true;
            this.tabDALISequence.Name = "tabDALISequence";
            this.tabDALISequence.Tag = "0:0:0:0:12";
            this.tabDALISequence.Text = "Light sequence";
            this.tabDALISequence.ToolTipText = "Light sequence";
            // 
            // pnlSeq2
            // 
            this.pnlSeq2.BackColor = System.Drawing.Color.Transparent;
            this.pnlSeq2.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlSeq2.BorderVisiable = false;
            this.pnlSeq2.Controls.Add(this.label2);
            this.pnlSeq2.Image = null;
            this.pnlSeq2.Location = new System.Drawing.Point(280, 49);
            this.pnlSeq2.Name = "pnlSeq2";
            this.pnlSeq2.PathColor = System.Drawing.Color.White;
            this.pnlSeq2.Size = new System.Drawing.Size(456, 363);
            this.pnlSeq2.TabIndex = 6;
            this.pnlSeq2.Tag = "0:0:776:78:0";
            this.pnlSeq2.LocationChanged += new System.EventHandler(this.pnlSeq2_LocationChanged);
            this.pnlSeq2.SizeChanged += new System.EventHandler(this.DALISequenceDimmerDataGirdViewTmp_LocationChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label2.Location = new System.Drawing.Point(178, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 17);
            this.label2.TabIndex = 11;
            this.label2.Tag = "0:0:12:12:0";
            this.label2.Text = "Step list";
            // 
            // pnlSeq1
            // 
            this.pnlSeq1.BackColor = System.Drawing.Color.Transparent;
            this.pnlSeq1.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlSeq1.BorderVisiable = false;
            this.pnlSeq1.Controls.Add(this.label1);
            this.pnlSeq1.Image = null;
            this.pnlSeq1.Location = new System.Drawing.Point(30, 49);
            this.pnlSeq1.Name = "pnlSeq1";
            this.pnlSeq1.PathColor = System.Drawing.Color.White;
            this.pnlSeq1.Size = new System.Drawing.Size(221, 363);
            this.pnlSeq1.TabIndex = 5;
            this.pnlSeq1.Tag = "752:0:12:78:0";
            this.pnlSeq1.LocationChanged += new System.EventHandler(this.pnlSeq1_LocationChanged);
            this.pnlSeq1.SizeChanged += new System.EventHandler(this.pnlSeq1_SizeChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(63, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 17);
            this.label1.TabIndex = 10;
            this.label1.Tag = "0:0:12:12:0";
            this.label1.Text = "Light sequence";
            // 
            // UserDimmerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(243, 240, 243);
            this.Controls.Add(this.tabConfig);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.MinimumSize = new System.Drawing.Size(1304, 0);
            this.Name = "UserDimmerControl";
            this.Size = new System.Drawing.Size(1304, 508);
            this.Tag = "0:875:0:0:0";
            this.Load += new System.EventHandler(this.UserDimmerControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserDimmerControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.PnlGroup.ResumeLayout(false);
            this.PnlGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDALI2ChannelSelectForZoneOrGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvBallasts)).EndInit();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.pnlFloorAndRoom.ResumeLayout(false);
            this.pnlFloorAndRoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.pnlTemp.ResumeLayout(false);
            this.pnlTemp.PerformLayout();
            this.P4.ResumeLayout(false);
            this.P4.PerformLayout();
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            this.P5.ResumeLayout(false);
            this.P5.PerformLayout();
            this.tabDALISequence.ResumeLayout(false);
            this.pnlSeq2.ResumeLayout(false);
            this.pnlSeq2.PerformLayout();
            this.pnlSeq1.ResumeLayout(false);
            this.pnlSeq1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
