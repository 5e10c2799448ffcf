/*
 * Lists every light channel of the IOU module as one grid row and writes edits back, in one of two
 * modes set by whichever Show method ran last. ShowChannelInfo clears the hotel scene, so the
 * enable and remark cells edit each LightBasic directly. ShowHotelSceneInfo keeps the scene, so
 * the enable, brightness and run-time cells edit the scene's per-channel lists instead. Both
 * refill the grid through AddChannels, which stores the LightBasic itself in the hidden last
 * column so the change handler can find it again. While rows are filled or a cell is rewritten,
 * isLoad is raised so those changes are not taken as user edits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// IOU 与酒店主机的灯光回路表：使能、回路、备注、区域、负载类型、回路的组合用途（空调、地暖、风机、窗帘、门铃）；
    /// 在酒店场景里显示各回路是否参与场景、亮度与运行时间
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class IOUChannelDataGirdView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Hidden column that holds the module's DeviceGuid text in every row.
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;
        public CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clChn;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clZone;
        public DataGridViewTextBoxColumn clType;
        public DataGridViewTextBoxColumn clBind;
        public DataGridViewTextBoxColumn clBrightness;
        public DataGridViewTextBoxColumn clRunTime;
        /// <summary>
        /// Hidden column that holds the row's LightBasic object; MainGrid_CellValueChanged reads it
        /// back instead of matching by channel number.
        /// </summary>
        public DataGridViewTextBoxColumn clObject;

        private IOU IOUTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// Null outside scene mode; when it is not null, both AddChannels and the change handler
        /// edit the scene rather than the lights.
        /// </summary>
        private HotelHost.HotelSceneInfo HotelSceneInfoTmp;
        private bool isLoad = false;

        /// <summary>
        /// Without an IOU, IOUTmp stays null, so AddChannels adds no rows and the grid stays empty.
        /// </summary>
        public IOUChannelDataGirdView()
        {
            Initialize();
        }

        public IOUChannelDataGirdView(IOU temp, ProjectStruct project, UserMainControl main)
        {
            IOUTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Initialize();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // The channel header is set after the text loader has run, so this language entry is
            // the text that stays shown.
            clChn.HeaderText = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
        }

        /// <summary>
        /// 显示回路（各页面同一张表，页面只决定外面显示哪些列）
        /// </summary>
        public void ShowChannelInfo(ControlCommonCscont.PanelPageDefine page)
        {
            // Clearing the scene first sends later edits to the lights, not to a scene left over
            // from an earlier ShowHotelSceneInfo call.
            HotelSceneInfoTmp = null;
            clBrightness.Visible = false;
            clRunTime.Visible = false;
            AddChannels();
        }

        /// <summary>
        /// 显示酒店场景中的灯光：参与场景按位记在 SceneFunctionEnableList 第 3 字节起，亮度与运行时间按回路号
        /// </summary>
        public void ShowHotelSceneInfo(HotelHost.HotelSceneInfo scene)
        {
            HotelSceneInfoTmp = scene;
            clBrightness.Visible = true;
            clRunTime.Visible = true;
            clBind.Visible = false;
            AddChannels();
        }

        private void AddChannels()
        {
            // Rows.Clear and Rows.Add raise CellValueChanged; the flag stops the handler from
            // writing those values back.
            isLoad = true;
            Rows.Clear();
            if (IOUTmp != null)
            {
                // For hotel hosts this runs before BindString reads each light's combination
                // flags.
                if (IOUTmp is HotelHost) (IOUTmp as HotelHost).CheckLightChannelCombinationInfo();
                foreach (LightBasic light in IOUTmp.myLightDimmerList)
                {
                    bool enable = light.FunctionEnable == 1;
                    string brightness = "", runTime = "";
                    if (HotelSceneInfoTmp != null)
                    {
                        // Example: LoopID 10 reads bit 1 of byte 4. If the list is too short to
                        // hold that byte, the channel counts as not in the scene.
                        int index = SceneEnableIndex(light);
                        bool inScene = HotelSceneInfoTmp.SceneFunctionEnableList.Count > index && CommonFunction.GetBit(HotelSceneInfoTmp.SceneFunctionEnableList[index], (light.LoopID - 1) % 8) == 1;
                        // On the hotel-host types in this list, a channel that is not in the scene
                        // gets no row at all; on other types it is shown unticked.
                        if (!inScene && HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IOUTmp.DeviceType)) continue;
                        enable = inScene;
                        // A list shorter than the channel number leaves the cell empty instead of
                        // indexing past its end; LoopID 5 needs at least 5 entries.
                        if (HotelSceneInfoTmp.SceneBrightnessList.Count >= light.LoopID) brightness = HotelSceneInfoTmp.SceneBrightnessList[light.LoopID - 1].ToString();
                        if (HotelSceneInfoTmp.SceneLightRunTime.Count >= light.LoopID) runTime = HotelSceneInfoTmp.SceneLightRunTime[light.LoopID - 1].ToString();
                    }
                    // The values follow the column order added in Initialize; changing one order
                    // without the other puts values in the wrong columns.
                    Rows.Add(IOUTmp.DeviceGuid.ToString(), enable, light.LoopID.ToString(), light.Name, light.strZone(IOUTmp), light.LoadType.ToString(), BindString(light), brightness, runTime, light);
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// Byte index of the channel's scene bit, with eight channels per byte starting at byte 3:
        /// LoopID 1 gives 3 and LoopID 9 gives 4. The bit within the byte is (LoopID - 1) % 8.
        /// </summary>
        private static int SceneEnableIndex(LightBasic light)
        {
            return (light.LoopID - 1) / 8 + 3;
        }

        /// <summary>
        /// The first flag that is set decides the text, checked in the order shown; a channel with
        /// none of them gets an empty cell.
        /// </summary>
        private static string BindString(LightBasic light)
        {
            if (light.isCombineAsAC) return ControlCommonCscont.myLanguageList[258].CurrentDisplay;
            if (light.isCombineAsCurtain) return ControlCommonCscont.myLanguageList[499].CurrentDisplay;
            if (light.isCombineAsFH) return ControlCommonCscont.myLanguageList[184].CurrentDisplay;
            if (light.isFanChannel) return ControlCommonCscont.myLanguageList[126].CurrentDisplay;
            if (light.isDoorbellChannel) return ControlCommonCscont.myLanguageList[67].CurrentDisplay;
            return "";
        }

        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indexes come from header cells. isLoad filters out grid fills and the
            // write-backs made further down.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            LightBasic light = this[clObject.Index, e.RowIndex].Value as LightBasic;
            if (light == null) return;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            string str = value == null ? "" : value.ToString();
            if (HotelSceneInfoTmp != null)
            {
                if (e.ColumnIndex == clEnable.Index)
                {
                    int index = SceneEnableIndex(light);
                    // If the list is too short for this channel's byte, the tick is not stored
                    // anywhere.
                    if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > index)
                        HotelSceneInfoTmp.SceneFunctionEnableList[index] = Convert.ToBoolean(value)
                            ? CommonFunction.SetBit(HotelSceneInfoTmp.SceneFunctionEnableList[index], (light.LoopID - 1) % 8)
                            : CommonFunction.ClearBit(HotelSceneInfoTmp.SceneFunctionEnableList[index], (light.LoopID - 1) % 8);
                }
                else if (e.ColumnIndex == clBrightness.Index && HotelSceneInfoTmp.SceneBrightnessList.Count >= light.LoopID)
                {
                    // The text passes through IsNumStringMode with the range 0–100, and the stored
                    // byte is written back, so the cell shows what the scene now holds.
                    HotelSceneInfoTmp.SceneBrightnessList[light.LoopID - 1] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 100));
                    // isLoad wraps the write-back so it does not re-enter this handler.
                    isLoad = true; this[e.ColumnIndex, e.RowIndex].Value = HotelSceneInfoTmp.SceneBrightnessList[light.LoopID - 1].ToString(); isLoad = false;
                }
                else if (e.ColumnIndex == clRunTime.Index && HotelSceneInfoTmp.SceneLightRunTime.Count >= light.LoopID)
                {
                    HotelSceneInfoTmp.SceneLightRunTime[light.LoopID - 1] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255));
                    isLoad = true; this[e.ColumnIndex, e.RowIndex].Value = HotelSceneInfoTmp.SceneLightRunTime[light.LoopID - 1].ToString(); isLoad = false;
                }
                // In scene mode the handler stops here, so remark edits made in this mode are not
                // saved to the light.
                return;
            }
            // Outside scene mode only the enable and remark columns write back: a tick stores
            // FunctionEnable 1 and an untick stores 0.
            if (e.ColumnIndex == clEnable.Index)
                light.FunctionEnable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
            else if (e.ColumnIndex == clName.Index)
                light.Name = str;
        }

        private void Initialize()
        {
            clGuid = new DataGridViewTextBoxColumn { Name = "clGuid", Visible = false };
            clEnable = new CustomCheckBoxColumn { Name = "clEnable", HeaderText = "", FillWeight = 5F };
            clChn = new DataGridViewTextBoxColumn { Name = "clChn", HeaderText = "CH", ReadOnly = true, FillWeight = 8F, SortMode = DataGridViewColumnSortMode.NotSortable };
            // MaxInputLength caps remarks at 20 characters; the brightness and run-time columns
            // below are capped at 3 digits.
            clName = new DataGridViewTextBoxColumn { Name = "clName", HeaderText = "Remark", FillWeight = 20F, MaxInputLength = 20, SortMode = DataGridViewColumnSortMode.NotSortable };
            clZone = new DataGridViewTextBoxColumn { Name = "clZone", HeaderText = "Zone", ReadOnly = true, FillWeight = 12F, SortMode = DataGridViewColumnSortMode.NotSortable };
            clType = new DataGridViewTextBoxColumn { Name = "clType", HeaderText = "Type", ReadOnly = true, FillWeight = 10F, SortMode = DataGridViewColumnSortMode.NotSortable };
            clBind = new DataGridViewTextBoxColumn { Name = "clBind", HeaderText = "Bind", ReadOnly = true, FillWeight = 14F, SortMode = DataGridViewColumnSortMode.NotSortable };
            // Brightness and run time stay hidden until ShowHotelSceneInfo shows them.
            clBrightness = new DataGridViewTextBoxColumn { Name = "clBrightness", HeaderText = "Brightness(0-100)", FillWeight = 12F, MaxInputLength = 3, Visible = false, SortMode = DataGridViewColumnSortMode.NotSortable };
            clRunTime = new DataGridViewTextBoxColumn { Name = "clRunTime", HeaderText = "Running time(0-255s)", FillWeight = 12F, MaxInputLength = 3, Visible = false, SortMode = DataGridViewColumnSortMode.NotSortable };
            clObject = new DataGridViewTextBoxColumn { Name = "clObject", Visible = false };
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new DataGridViewColumn[] { clGuid, clEnable, clChn, clName, clZone, clType, clBind, clBrightness, clRunTime, clObject });
            // EditOnEnter opens the cell editor as soon as a cell becomes current.
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = Color.White;
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 26;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = new Size(766, 420);
            // A check box normally commits only when its cell loses focus. Committing on the dirty
            // state makes CellValueChanged fire as soon as the box is clicked, so the tick is
            // stored at once.
            this.CurrentCellDirtyStateChanged += (s, e) => { if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit); };
            this.CellValueChanged += new DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
