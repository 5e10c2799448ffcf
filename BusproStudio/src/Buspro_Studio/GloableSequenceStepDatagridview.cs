/*
 * Shows the steps of one lighting sequence as grid rows and writes the user's edits back into the
 * step objects. The constructor binds a device, and ShowChannelInfo fills the scene drop-down for
 * a zone before AddObject adds one row per step. Each row keeps its step object in a hidden cell.
 * CellValueChanged turns a chosen scene text or run-time text back into that step's fields, and
 * CellEndEdit normalizes run-time text first. Devices in the DALI list encode a scene as zone and
 * loop, while other devices use a plain scene number, so the drop-down text and the stored ID
 * differ by device type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using Microsoft.Win32;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class GloableSequenceStepDatagridview : BaseDataGirdViewControl
    {

        private DataGridViewTextBoxColumn clGuid;
        private byte CurrentZoneID { get; set; }
        private DataGridViewTextBoxColumn clIndex;
        private CustomComboBoxDatagridvieColumn clSceneNo;
        public CustomComboBoxDatagridvieColumn clRunTime;
        public DataGridViewTextBoxColumn clSequenceObject;

        public GloableSequenceStepDatagridview()
        {
            InitializeComponent();
        }

        LightDeviceBasic LightDeviceBasicTmp;
        public GloableSequenceStepDatagridview(LightDeviceBasic temp)
        {
            LightDeviceBasicTmp = temp;
            InitializeComponent();
            clSceneNo.Items.Clear();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            // For devices in the DALI list the run-time header uses a different language entry.
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
            {
                clRunTime.HeaderText = ControlCommonCscont.myLanguageList[(int)Languages.DisplayComponent.SequenceStep_clRunTime_2753].CurrentDisplay;
            }
        }

        private bool isLoad = false;

        /// <summary>
        /// Used for DALI devices only: entry i is the scene behind drop-down item i, so
        /// CellValueChanged can map a chosen text back to its zone and loop.
        /// </summary>
        private ObservableCollection<LightSceneClass> myLightSceneClassCurrentShow = new ObservableCollection<LightSceneClass>();

        public void ShowChannelInfo(byte ZoneID, LightSequenceClass sequence)
        {

            {
                clSceneNo.Items.Clear();
                for (int i = 0; i < LightDeviceBasicTmp.MaxSceneCount; i++)
                    clSceneNo.Items.Add(i.ToString());
            }
            List<LightSceneClass> NameListTemp;
            CurrentZoneID = ZoneID;
            // Rows are cleared before the re-entry guard, so a nested call still empties the grid.
            this.Rows.Clear();
            if (isLoad) return;
            isLoad = true;
            try
            {
            clSceneNo.Items.Clear();
            // In the non-DALI branch, position i of this LoopID-ordered list supplies the name for
            // scene number i.
            NameListTemp = LightDeviceBasicTmp.myLightSceneClass.Where(p => p.ZoneID == ZoneID).OrderBy(p => p.LoopID).ToList();
            myLightSceneClassCurrentShow.Clear();
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
            {
                ObservableCollection<Dimmer.DALIGroupObj> DALIGroupListsTmp = (LightDeviceBasicTmp as Dimmer).DALIGroupLists;
                for (int iIndex = 0; iIndex < DALIGroupListsTmp.Count; iIndex++)
                {

                    // Groups whose bytType is 240 contribute no scenes.
                    if (DALIGroupListsTmp[iIndex].bytType != 240)
                    {
                        // Zone IDs are one-based group positions, so group index 0 reads zone 1.
                        // Scenes without a name are left out.
                        NameListTemp = LightDeviceBasicTmp.myLightSceneClass.Where(p => !string.IsNullOrEmpty(p.Name) && p.ZoneID == iIndex + 1).OrderBy(p => p.LoopID).ToList();
                        for (int i = 0; i < NameListTemp.Count; i++)
                        {
                            LightSceneClass s = NameListTemp[i];
                            string StrTmp = i.ToString() + "-";
                            StrTmp = s.ZoneID + "(" + ControlCommonCscont.myLanguageList[(int)Languages.DisplayComponent.listitem_double_colon_2067].CurrentDisplay.Trim() + ") " + s.LoopID + "(" + ControlCommonCscont.myLanguageList[(int)Languages.DisplayComponent.Sensor_Setting_Uid_229].CurrentDisplay + ") " + s.Name;
                            clSceneNo.Items.Add(StrTmp);
                            myLightSceneClassCurrentShow.Add(s);
                        }
                    }
                }
            }
            else
            {
                // The loop runs to MaxSceneCount inclusive. With MaxSceneCount 12 it gives 13
                // items, "0-" to "12-". Item 3 becomes "3-" plus NameListTemp[3].Name when at
                // least four scenes exist.
                for (int i = 0; i <= LightDeviceBasicTmp.MaxSceneCount; i++)
                {
                    string StrTmp = i.ToString() + "-";
                    if (NameListTemp.Count > i)
                        StrTmp += NameListTemp[i].Name.ToString();
                    clSceneNo.Items.Add(StrTmp);
                }
            }

            if (sequence != null)
            {
                // The grid always gets TotalStepCount rows. Steps missing from mySequenStepSetting
                // are created with a one-based SequenStepID and appended, which assumes existing
                // entries sit in step order.
                for (int i = 0; i < sequence.TotalStepCount; i++)
                {
                    if (sequence.mySequenStepSetting.Count > i)
                    {
                        LightSequenceClass.SequenStepSetting tmp = sequence.mySequenStepSetting[i];
                        AddObject(LightDeviceBasicTmp, tmp);
                    }
                    else
                    {
                        LightSequenceClass.SequenStepSetting tmp = new LightSequenceClass.SequenStepSetting();
                        tmp.SequenStepID = (byte)(i + 1);
                        tmp.isSaveSequenStepSetting = true;
                        sequence.mySequenStepSetting.Add(tmp);
                        AddObject(LightDeviceBasicTmp, tmp);
                    }
                }
            }
            }
            finally
            {
                isLoad = false;
            }
        }

        private void AddObject(LightDeviceBasic LightDeviceBasicTmp, LightSequenceClass.SequenStepSetting tmp)
        {
            string strSceneDisplay = "";
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
            {
                // StepSenceID packs the zone above the low 8 bits. For example, 770 gives zone 3
                // and scene 2. If no scene matches, the cell stays blank.
                int bytZoneID = tmp.StepSenceID / 256;
                int bytSceneID = tmp.StepSenceID % 256;
                LightSceneClass SceneItem = LightDeviceBasicTmp.myLightSceneClass.Where(p => p.ZoneID == bytZoneID && p.LoopID == bytSceneID).FirstOrDefault();
                if (SceneItem != null)
                {
                    strSceneDisplay = SceneItem.ZoneID + "(" + ControlCommonCscont.myLanguageList[(int)Languages.DisplayComponent.listitem_double_colon_2067].CurrentDisplay.Trim() + ") " + SceneItem.LoopID + "(" + ControlCommonCscont.myLanguageList[(int)Languages.DisplayComponent.Sensor_Setting_Uid_229].CurrentDisplay + ") " + SceneItem.Name;
                }
            }
            else
            {
                // The drop-down items start at "0-", so the item index equals the scene number.
                if (tmp.StepSenceID >= 0 && tmp.StepSenceID < clSceneNo.Items.Count)
                    strSceneDisplay = clSceneNo.Items[tmp.StepSenceID].ToString();
            }

            // The order must match the column order set in InitializeComponent. The last cell
            // holds the step object itself, which edit handlers read back.
            object[] obj = new object[]
            {
                                LightDeviceBasicTmp.DeviceGuid.ToString(),
                                tmp.SequenStepID.ToString(),
                                strSceneDisplay,
                                tmp.strRunTime,
                                tmp
            };
            this.Rows.Add(obj);
        }

        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
                // Copies the new value into selected cells of the same column, so a multi-row
                // selection is edited together.
                for (int i = 0; i < SelectedCells.Count; i++)
                {
                    if (this.SelectedCells[i].ColumnIndex == e.ColumnIndex)
                    {
                        this.SelectedCells[i].Value = this[e.ColumnIndex, e.RowIndex].Value;
                    }
                }
                string strValue;

                // Empty text leaves the step unchanged.
                if (this[e.ColumnIndex, e.RowIndex].Value.ToString() == "") return;
                strValue = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The step object stored by AddObject in the hidden column is the target of the
                // edit.
                LightSequenceClass.SequenStepSetting obj = (LightSequenceClass.SequenStepSetting)this[this.clSequenceObject.Index, e.RowIndex].Value;
                if (e.ColumnIndex == clSceneNo.Index)
                {
                    if (obj != null)
                    {
                        //DALI stroe Zone id and Loop id, non dali is literal sense of index, so need special treatment
                        if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
                        {
                            // The text's position in the drop-down is looked up in
                            // myLightSceneClassCurrentShow. A scene with zone 2 and loop 5 is
                            // stored as 2*256+5 = 517.
                            if (this.clSceneNo.Items.IndexOf(strValue) < myLightSceneClassCurrentShow.Count)
                            {
                                LightSceneClass tmp = myLightSceneClassCurrentShow[this.clSceneNo.Items.IndexOf(strValue)];

                                obj.StepSenceID = tmp.ZoneID * 256 + tmp.LoopID;
                            }
                        }
                        else
                        {
                            // The item index is the scene number, so "7-Name" stores 7.
                            obj.StepSenceID = this.clSceneNo.Items.IndexOf(strValue);
                        }

                    }
                }
                else if (e.ColumnIndex == clRunTime.Index)
                {
                    if (obj != null)
                    {
                        // Run-time text in mm:ss.SSS form is parsed into intRunTime.
                        obj.intRunTime = PublicFunction.GetMSSTimeFromString(strValue);
                    }
                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd-numbered rows get a light grey background to stripe the grid.
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }


        #region MyRegion

        /// <summary>
        /// The column order set here is the order AddObject fills. clGuid and clSequenceObject are
        /// hidden and only carry data.
        /// </summary>
        private void InitializeComponent()
        {
            this.clGuid = new DataGridViewTextBoxColumn();
            this.clIndex = new DataGridViewTextBoxColumn();
            this.clSceneNo = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clRunTime = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clSequenceObject = new DataGridViewTextBoxColumn();
            // 
            // MainGrid
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = BorderStyle.None;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.Columns.AddRange(new DataGridViewColumn[] {
                this.clGuid,
                this.clIndex,
                this.clSceneNo,
                this.clRunTime,
                this.clSequenceObject
            });
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.Location = new System.Drawing.Point(0, 0);
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 420);
            this.TabIndex = 51;
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MainGrid_CellPainting);
            this.CellValueChanged += new DataGridViewCellEventHandler(MainGrid_CellValueChanged);
            this.CellEndEdit += new DataGridViewCellEventHandler(GloableSequenceStepDatagridview_CellEndEdit);
            this.RowsAdded += new DataGridViewRowsAddedEventHandler(MainGrid_RowsAdded);

            // 
            // clGuid
            // 
            this.clGuid.HeaderText = "";
            this.clGuid.Name = "clGuid";
            this.clGuid.Visible = false;
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clIndex
            // 
            this.clIndex.FillWeight = 9.96F;
            this.clIndex.HeaderText = "Step No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clIndex.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clSceneNo
            // 
            this.clSceneNo.FillWeight = 26.62F;
            this.clSceneNo.HeaderText = "Scene No.";
            this.clSceneNo.Name = "clSceneNo";
            this.clSceneNo.ReadOnly = false;
            this.clSceneNo.isDropDown = true;
            this.clSceneNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clSceneNo.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            // 
            // clRunTime
            // 
            this.clRunTime.FillWeight = 26.62F;
            this.clRunTime.HeaderText = "Running time";
            this.clRunTime.Name = "clRunTime";
            this.clRunTime.ReadOnly = false;
            this.clRunTime.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clRunTime.DefaultCellStyle.Padding = new Padding(4, 0, 1, 0);
            // 
            // clSceneObject
            // 
            this.clSequenceObject.FillWeight = 24.54F;
            this.clSequenceObject.HeaderText = "";
            this.clSequenceObject.Name = "clSceneObject";
            this.clSequenceObject.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clSequenceObject.Visible = false;

        }

        #endregion

        private void GloableSequenceStepDatagridview_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == clRunTime.Index)
            {
                // CheckMSSTime normalizes the typed run time. Writing it back raises
                // CellValueChanged, so intRunTime is parsed from the normalized text.
                string strValue = PublicFunction.CheckMSSTime(this[e.ColumnIndex, e.RowIndex].Value.ToString());
                this[e.ColumnIndex, e.RowIndex].Value = strValue;
            }
        }

        /// <summary>
        /// Paints each cell fully and sets Handled so default painting is skipped.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clRunTime.Index)
                {
                    string strType = "(mm:ss.SSS)";
                    // The Contains check keeps the "(mm:ss.SSS)" suffix from being appended again
                    // on every repaint of the header.
                    if (!this.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(strType))
                        this.Columns[e.ColumnIndex].HeaderCell.Value = this.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + strType;

                }
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }


    }


}
