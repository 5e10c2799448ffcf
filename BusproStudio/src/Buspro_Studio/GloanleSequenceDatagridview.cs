/*
 * Shows and edits the sequences of one light device within one zone, one grid row per sequence
 * slot from 1 to MaxSequenceCount. ShowChannelInfo finds or creates the LightSequenceClass for
 * each slot in the device's list, and AddObject turns it into a row whose hidden last cell holds
 * the object. MainGrid_CellValueChanged writes edits back to the object found by zone and slot
 * number, and the device's PropertyChanged handler sets the matching save flags. The isLoad flag
 * blocks write-back while rows are rebuilt. Only the constructor that takes a device sets the
 * device these methods read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
   public class GloanleSequenceDatagridview : BaseDataGirdViewControl
    {
        DataGridViewTextBoxColumn clGuid;
        CustomCheckBoxColumn clCheck;
        DataGridViewTextBoxColumn clSequence;
        public CustomComboBoxDatagridvieColumn clName;
        CustomComboBoxDatagridvieColumn clMode;
        CustomComboBoxDatagridvieColumn clStep;
        CustomComboBoxDatagridvieColumn clRunTime;
        DataGridViewImageTextColumn clTest;
        public DataGridViewTextBoxColumn clSequenceObject;

        /// <summary>
        /// 是否正在执行显示数据操作（此状态防止出现Bug）
        /// </summary>
        public bool isLoad { get; set; }

        /// <summary>
        /// 当前插入表的id号
        /// </summary>
        public readonly int SequenceID = 2;

        /// <summary>
        /// 当前区域ID-
        /// </summary>
        byte CurrentZoneID { get; set; }

        /// <summary>
        /// 灯对象
        /// </summary>
        LightDeviceBasic LightDeviceBasicTmp;

        /// <summary>
        /// Raised after a step-count edit has been written to the sequence, passing the grid's own
        /// cell event arguments.
        /// </summary>
        public event DataGridViewCellEventHandler StepCountChange;  //步数发生了改变

        public GloanleSequenceDatagridview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 详细设置界面
        /// </summary>
        /// <param name="temp"></param>
        public GloanleSequenceDatagridview(LightDeviceBasic temp)
        {
            LightDeviceBasicTmp = temp;
            InitializeComponent();

            //场景配置
            clMode.Items.Clear();
            // Item order matters: item 0 stands for any SequenMode other than 0 to 3, and items 1,
            // 2, 3 and 4 stand for SequenMode 3, 2, 1 and 0. AddObject and
            // MainGrid_CellValueChanged both rely on this order.
            clMode.Items.Add(ControlCommonCscont.myLanguageList[570].CurrentDisplay);
            clMode.Items.Add(ControlCommonCscont.myLanguageList[565].CurrentDisplay);
            clMode.Items.Add(ControlCommonCscont.myLanguageList[566].CurrentDisplay);
            clMode.Items.Add(ControlCommonCscont.myLanguageList[567].CurrentDisplay);
            clMode.Items.Add(ControlCommonCscont.myLanguageList[568].CurrentDisplay);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Removed again in Dispose.
            LightDeviceBasicTmp.PropertyChanged += new LightDeviceBasic.PropertyChangeDelegate(DimmerTmp_PropertyChanged);

            //填充步数
            clStep.Items.Clear();
            // Inclusive range: bytMaxSteps 24 gives the 25 entries "0" to "24".
            for (int i = 0; i <= LightDeviceBasicTmp.bytMaxSteps ; i++)
            {
                clStep.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// 显示场景信息
        /// </summary>
        /// <param name="ZoneID"></param>
        public void ShowChannelInfo(byte ZoneID)
        {
            CurrentZoneID = ZoneID;
            Rows.Clear();
            // While isLoad is true, MainGrid_CellValueChanged returns at once, so adding rows
            // below does not write back into the sequence objects.
            if (isLoad) return;
            isLoad = true;

            List<LightSequenceClass> listtmp = null;

            if (LightDeviceBasicTmp.myLightSequenceClass.Count > 0)
                listtmp = LightDeviceBasicTmp.myLightSequenceClass.Where(p => p.ZoneID == ZoneID).OrderBy(p => p.LoopID).ToList();

            // A slot with no stored object gets a new one, with mode 4 and both save flags set. It
            // is appended to the device list so later edits find it by ZoneID and LoopID.
            for (byte i = 1; i <= LightDeviceBasicTmp.MaxSequenceCount; i++)
            {
                LightSequenceClass tmp = new LightSequenceClass(LightDeviceBasicTmp.DeviceGuid, LightDeviceBasicTmp.ProjectGuid);

                if (LightDeviceBasicTmp.myLightSequenceClass.Where(p => p.ZoneID == ZoneID && p.LoopID == i).Count() > 0)
                {
                    tmp = LightDeviceBasicTmp.myLightSequenceClass.Where(p => p.ZoneID == ZoneID && p.LoopID == i).FirstOrDefault();
                }
                else //上面是找到了自己的
                {
                    tmp.LoopID = i;
                    tmp.ZoneID = ZoneID;
                    tmp.isSaveName = true;
                    tmp.isSaveSequenConfig = true;
                    tmp.SequenMode = 4;
                    LightDeviceBasicTmp.myLightSequenceClass.Add(tmp);
                }

                // For DMX 99-serial and old high-performance dimmer types, disabled slots get no
                // row. Other device types show every slot.
                if ((DMXDeviceTypeList.DMXHas99SerialDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType) || DimmerDeviceType.DimmerModuleOldHighPerfoMance.Contains(LightDeviceBasicTmp.DeviceType)) && tmp.FunctionEnable != 1) continue;

                AddObject(tmp);
            }
            isLoad = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && LightDeviceBasicTmp != null)
                LightDeviceBasicTmp.PropertyChanged -= new LightDeviceBasic.PropertyChangeDelegate(DimmerTmp_PropertyChanged);
            base.Dispose(disposing);
        }

        void AddObject(LightSequenceClass tmp)
        {
            // Example: SequenMode 2 shows clMode item 2. Mode 4, or any value outside 0 to 3,
            // shows text 570.
            string strmode = ControlCommonCscont.myLanguageList[570].CurrentDisplay;
            if (tmp.SequenMode == 3)
                strmode = clMode.Items[1].ToString();
            else if (tmp.SequenMode == 2)
                strmode = clMode.Items[2].ToString();
            else if (tmp.SequenMode == 1)
                strmode = clMode.Items[3].ToString();
            else if (tmp.SequenMode == 0)
                strmode = clMode.Items[4].ToString();

            Image img = Properties.Resources.OFF;

            if (LightDeviceBasicTmp.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.ADVANCED)
                img = Properties.Resources.LightTest;

            string strruntime = tmp.RunTimes.ToString();
            // A stored 255 is displayed as "0".
            if (tmp.RunTimes == 255)
            {
                strruntime = "0";
            }

            // Values follow the column order set in InitializeComponent: guid, enable, number,
            // name, mode, steps, run times, test icon and the sequence object.
            Rows.Add(new object[] { LightDeviceBasicTmp.DeviceGuid.ToString(), tmp.FunctionEnable == 1,
                      tmp.LoopID.ToString(),tmp.Name,strmode, tmp.TotalStepCount.ToString(),strruntime,img, tmp});
        }

        void DimmerTmp_PropertyChanged(object obj, object function, object property, string propertyname)
        {
            // Names not listed here are ignored.
            if (propertyname == "myLightSequenceClass_Name" && function is LightSequenceClass)
            {
                (function as LightSequenceClass).isSaveName = true;
            }
            else if ((propertyname == "myLightSequenceClass_SequenConfig" || propertyname == "myLightSequenceClass_FunctionEnable") && function is LightSequenceClass)
            {
                (function as LightSequenceClass).isSaveSequenConfig = true;
            }
            else if (propertyname == "myLightSequenceClass_mySequenStepSetting_StepSetting" && property is LightSequenceClass.SequenStepSetting)
            {
                (property as LightSequenceClass.SequenStepSetting).isSaveSequenStepSetting = true;
            }
        }

        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad) return;

                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null) return;

                // The row's sequence number and the current zone identify the stored object, e.g.
                // row "5" in zone 2 is the sequence with ZoneID 2 and LoopID 5.
                int SceneID = Convert.ToInt32(this[clSequence.Index, e.RowIndex].Value.ToString());
                LightSequenceClass tmp = LightDeviceBasicTmp.myLightSequenceClass.Where(p => p.ZoneID == CurrentZoneID && p.LoopID == SceneID).FirstOrDefault();

                string value = this[e.ColumnIndex, e.RowIndex].Value.ToString();

                if (e.ColumnIndex == clCheck.Index)
                {
                    // Enabling resets the row to mode item 1, step "1" and run times "0". These
                    // assignments re-enter this handler, which writes mode 3, TotalStepCount 1 and
                    // RunTimes 0 to the sequence and raises StepCountChange.
                    if (value.ToLower() == "true")
                    {
                        //使能后表示数据会被记录到底层
                        this[clMode.Index, e.RowIndex].Value = clMode.Items[1].ToString();
                        this[clStep.Index, e.RowIndex].Value = "1";
                        this[clRunTime.Index, e.RowIndex].Value = "0";
                        if(tmp != null) tmp.FunctionEnable = 1;

                        tmp.SequenMode = 3;
                        SetReOnly(e.RowIndex, false);
                    }
                    else
                    {
                        // Disabling locks the row's editable cells and clears its test icon.
                        if (tmp != null) tmp.FunctionEnable = 0;
                        SetReOnly(e.RowIndex, true);
                    }
                }
                else if (e.ColumnIndex == clName.Index)
                {
                    if (tmp != null)
                    {
                        tmp.Name = value;
                    }
                }
                else if (e.ColumnIndex == clMode.Index)
                {
                    if (tmp != null)
                    {
                        // Reverse of the mapping in AddObject. Text not among items 1 to 4 stores
                        // mode 4.
                        if (clMode.Items.IndexOf(value) == 1)
                            tmp.SequenMode = 3;
                        else if (clMode.Items.IndexOf(value) == 2)
                            tmp.SequenMode = 2;
                        else if (clMode.Items.IndexOf(value) == 3)
                            tmp.SequenMode = 1;
                        else if (clMode.Items.IndexOf(value) == 4)
                            tmp.SequenMode = 0;
                        else
                            tmp.SequenMode = 4;
                    }
                }
                else if (e.ColumnIndex == clStep.Index)
                {
                    if (tmp != null)
                    {
                        // The edited text goes through IsNumStringMode with the range 0 to
                        // bytMaxSteps before it is stored as a byte.
                        tmp.TotalStepCount = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, LightDeviceBasicTmp.bytMaxSteps, this[e.ColumnIndex, e.RowIndex], false, false));
                        if (StepCountChange != null) StepCountChange(this, e);
                    }
                }
                else if (e.ColumnIndex == clRunTime.Index)
                {
                    if (tmp != null)
                    {
                        // Same handling with the range 0 to 99.
                        tmp.RunTimes = Convert.ToByte(ControlCommonFunction.IsNumStringMode(value, 0, 99, this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// TF true makes name, mode, steps and run times read-only and clears the test icon. TF
        /// false unlocks them and sets the icon by device add type.
        /// </summary>
        void SetReOnly(int RowIndex, bool TF)
        {
            this[clName.Index, RowIndex].ReadOnly = TF;
            this[clMode.Index, RowIndex].ReadOnly = TF;
            this[clStep.Index, RowIndex].ReadOnly = TF;
            this[clRunTime.Index, RowIndex].ReadOnly = TF;

            //只读状态不能显示图标
            if (TF)
                this[clTest.Index, RowIndex].Value = null;
            else
            {
                if (LightDeviceBasicTmp.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.BASIC)
                    this[clTest.Index, RowIndex].Value = Properties.Resources.OFF;
                else
                    this[clTest.Index, RowIndex].Value = Properties.Resources.LightTest;
            }

        }

        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //交替行颜色变化,从0开始
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }


        #region Test 没有连接高端电源做负载的设备（比如：ON/OFF场景）
        private void DimmerDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;

            //没有连接高端电源做负载的设备（比如：ON/OFF场景）
            if (e.ColumnIndex == clTest.Index && LightDeviceBasicTmp.DeviceAddType == DeviceCommon.CommonEnum.DeviceAddType.BASIC)
            {
                //[0] 区域 [1]场景
                byte[] TestData = new byte[2];
                TestData[0] = CurrentZoneID;//区域
                DataGridViewCell dataGridViewCell = this[e.ColumnIndex, e.RowIndex];

                if (dataGridViewCell.Tag == null || (dataGridViewCell.Tag != null && Convert.ToByte(dataGridViewCell.Tag) == 0))
                {
                    // Example: zone 2, row "5". The first click sends {2, 5} and the next click
                    // sends {2, 0}, because the sequence byte is filled only when the Tag was 0.
                    TestData[1] = Convert.ToByte(this[clSequence.Index, e.RowIndex].Value.ToString()); //场景索引
                    this[e.ColumnIndex, e.RowIndex].Value = Properties.Resources.ON;
                    dataGridViewCell.Tag = (byte)1;
                }
                else
                {
                    this[e.ColumnIndex, e.RowIndex].Value = Properties.Resources.OFF;
                    dataGridViewCell.Tag = (byte)0;
                }
                //调用指令
                HDLUDP.AddBufToSndList(ref TestData, 0x1A/*场景*/, LightDeviceBasicTmp.SubnetID, LightDeviceBasicTmp.DeviceID, false, false, false, LightDeviceBasicTmp.DeviceIP, LightDeviceBasicTmp);
            }
        }
        #endregion

        /// <summary>
        /// The columns are added in the index order that AddObject's value arrays and the numeric
        /// column indexes depend on. Cell events are wired to this grid's handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle testCellStyle = new DataGridViewCellStyle();
            clGuid = new DataGridViewTextBoxColumn();
            clCheck = new CustomCheckBoxColumn();
            clSequence = new DataGridViewTextBoxColumn();
            clName = new CustomComboBoxDatagridvieColumn();
            clMode = new CustomComboBoxDatagridvieColumn();
            clStep = new CustomComboBoxDatagridvieColumn();
            clRunTime = new CustomComboBoxDatagridvieColumn();
            clTest = new DataGridViewImageTextColumn();
            clSequenceObject = new DataGridViewTextBoxColumn();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
            this.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new DataGridViewColumn[] { clGuid, clCheck, clSequence, clName, clMode, clStep, clRunTime, clTest, clSequenceObject });
            this.Cursor = Cursors.Default;
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = Color.White;
            this.Location = new Point(0, 0);
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = new Size(766, 420);
            this.TabIndex = 51;
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MainGrid_CellPainting);
            this.CellValueChanged += new DataGridViewCellEventHandler(MainGrid_CellValueChanged);
            this.RowsAdded += new DataGridViewRowsAddedEventHandler(MainGrid_RowsAdded);
            this.CellMouseClick += new DataGridViewCellMouseEventHandler(DimmerDataGridView_CellMouseClick);
            // clGuid
            clGuid.HeaderText = "";
            clGuid.Name = "clGuid";
            clGuid.Visible = false;
            clGuid.ReadOnly = true;
            clGuid.SortMode = DataGridViewColumnSortMode.NotSortable;
            // clCheck
            clCheck.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            clCheck.MinimumWidth = 40;
            clCheck.FillWeight = 5.405f;
            clCheck.HeaderText = "Enable";
            clCheck.Name = "clCheck";
            clCheck.ReadOnly = false;
            clCheck.Visible = false;
            clCheck.SortMode = DataGridViewColumnSortMode.NotSortable;
            clCheck.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // clSequence
            clSequence.FillWeight = 6.9f;
            clSequence.HeaderText = "No.";
            clSequence.Name = "clSequence";
            clSequence.ReadOnly = true;
            clSequence.SortMode = DataGridViewColumnSortMode.NotSortable;
            clSequence.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // clName
            clName.FillWeight = 18.33f;
            clName.HeaderText = "Seq. name";
            clName.isDrawBorder = true;
            clName.Name = "clName";
            clName.SortMode = DataGridViewColumnSortMode.NotSortable;
            clName.DefaultCellStyle.Padding = new Padding(8, 4, 8, 5);
            // clMode
            clMode.FillWeight = 14.23f;
            clMode.HeaderText = "Running mode";
            clMode.isDropDown = true;
            clMode.Name = "clMode";
            clMode.SortMode = DataGridViewColumnSortMode.NotSortable;
            clMode.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // clStep
            clStep.FillWeight = 12.648f;
            clStep.HeaderText = "Step";
            clStep.Name = "clStep";
            clStep.SortMode = DataGridViewColumnSortMode.NotSortable;
            clStep.isDropDown = true;
            clStep.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // clRunTime
            clRunTime.FillWeight = 16.648f;
            clRunTime.HeaderText = "Running times";
            clRunTime.Name = "clRunTime";
            clRunTime.isDrawBorder = true;
            clRunTime.ReadOnly = false;
            clRunTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            clRunTime.DefaultCellStyle.Padding = new Padding(8, 4, 8, 5);
            // clTest
            clTest.DefaultCellStyle = testCellStyle;
            clTest.FillWeight = 6.9f;
            clTest.HeaderText = "Test";
            clTest.Name = "clTest";
            clTest.ReadOnly = true;
            clTest.Resizable = DataGridViewTriState.True;
            clTest.DefaultCellStyle.Padding = new Padding(7, 0, 0, 0);
            // clSequenceObject
            clSequenceObject.FillWeight = 24.54f;
            clSequenceObject.HeaderText = "";
            clSequenceObject.Name = "clSceneObject";
            clSequenceObject.SortMode = DataGridViewColumnSortMode.NotSortable;
            clSequenceObject.Visible = false;
        }

        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                // Header padding is reset each time a header cell is painted.
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clStep.Index || e.ColumnIndex == clRunTime.Index)
                {
                    string range = "(0-" + LightDeviceBasicTmp.bytMaxSteps + ")";
                    if (e.ColumnIndex == clRunTime.Index)
                    {
                        range = ControlCommonCscont.myLanguageList[569].CurrentDisplay;
                        // The run-times header gets text 569 appended once; the Contains check
                        // stops it being added again on every repaint.
                        if (!this.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(range))
                            this.Columns[e.ColumnIndex].HeaderCell.Value = this.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + range;
                    }
                }
            }
            e.PaintContent(e.CellBounds);
            // The background and content are already drawn above, so default painting is
            // suppressed.
            e.Handled = true;
        }
    }
}
