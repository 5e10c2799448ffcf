/*
 * Shows the universal-function entries of a four-channel IR sender, or the steps of one of its
 * sequences, as grid rows, and lets the user edit them. Edits are written straight into each
 * entry's FourChannelIRUVConfig byte array. ShowChannelInfo rebuilds the device-type list and adds
 * one row per entry through ShowOneUVInfo, which turns the bytes into cell text and keeps the
 * entry object in the hidden last column. As each row is added, MainGrid_RowsAdded sets its cell
 * layout through SetCellItems or SetInvalidReonly; later user edits reach
 * MusicDataGridView_CellValueChanged, which writes the new text back into the same bytes. The
 * shared isLoad flag stops those edits from being written while rows are being built, and config
 * byte 3 (1 or 2) decides what bytes 5 to 10 mean.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class FourChannelIRUVDataGirdView : CommonUserControl.BaseDataGirdViewControl
    {
        /// <summary>
        /// UV lists entries filtered by loop ID; Sequence lists the configured steps of one
        /// sequence and adds the delay column.
        /// </summary>
        public enum DisplayType
        {
            UV, Sequence
        }
        private DisplayType _myDisplayType = DisplayType.UV;
        /// <summary>
        /// In Sequence mode the setter re-weights every visible column so the extra delay column
        /// fits, and retitles the number column from language entry 865. It writes to columns, so
        /// it must only be set after InitializeComponent.
        /// </summary>
        private DisplayType myDisplayType
        {
            get { return _myDisplayType; }
            set
            {
                _myDisplayType = value;
                if (_myDisplayType == DisplayType.UV)
                {
                }
                else
                {
                    clChn.FillWeight = 5.8f;
                    clDelay.FillWeight = 5.8f;
                    clDeviceType.FillWeight = 19.37f;
                    clChannel.FillWeight = 9.375f;
                    clPower.FillWeight = 9.895f;
                    clFan.FillWeight = 9.895f;
                    clMode.FillWeight = 9.895f;
                    clAutoFan.FillWeight = 9.895f;
                    clFanAngle.FillWeight = 9.895f;
                    clTemp.FillWeight = 10.72f;
                    clChn.HeaderText = ControlCommonCscont.myLanguageList[865].CurrentDisplay;
                }
            }
        }
        /// <summary>
        /// Matches the position of clDeviceType in the designer's column order, after the hidden
        /// GUID, enable and number columns.
        /// </summary>
        public readonly int DeviceTypeIndex = 3;
        /// <summary>
        /// Builds the columns only; with no sender field set, ShowChannelInfo adds no rows.
        /// </summary>
        public FourChannelIRUVDataGirdView()
        {
            InitializeComponent();
        }  
        /// <summary>
        /// Stores the sender and project and builds the columns before applying the display type,
        /// because the myDisplayType setter needs the columns. It then fills the shared drop-down
        /// lists that type-1 rows use: channels 1..intMaxValue, two power texts, four fan texts,
        /// five mode texts, two auto texts and three numbered angle texts.
        /// </summary>
        public FourChannelIRUVDataGirdView(FourChannelIRSender temp, ProjectStruct project, DisplayType displayType)
        {
            FourChannelIRSenderTmp = temp;
            ProjectStructTmp = project;
            InitializeComponent();
            this.myDisplayType = displayType;
            this.Tag = "0:657:12:38:12:26:26";
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            FourChannelIRSenderTmp.PropertyChanged += new DeviceCommon.DeviceBasic.PropertyChangeDelegate(RelayTmp_PropertyChanged);
            // The delay column is shown only in Sequence mode, which is also the only mode in
            // which ShowOneUVInfo reads config byte 11.
            this.clDelay.Visible = this.myDisplayType == DisplayType.Sequence ? true : false;

            // Channel items are the strings "1" to intMaxValue, so stored channel n is item n-1,
            // and type-2 channel checks compare against this count.
            for (int i = 1; i <= FourChannelIRSenderTmp.intMaxValue; i++) clChannel.Items.Add(i.ToString());
            clPower.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
            clPower.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);

            // Fan texts come from language entries 265 to 268; a type-1 row stores the chosen
            // item's index directly in byte 7.
            for (int i = 265; i <= 268; i++) clFan.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            for (int i = 269; i <= 273; i++) clMode.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);

            clAutoFan.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
            clAutoFan.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);
            // Angle is stored 1-based: item k-1 stands for byte 9 value k, so "…-1" is stored as
            // 1.
            for (int i = 1; i <= 3; i++) clFanAngle.Items.Add(ControlCommonCscont.myLanguageList[864].CurrentDisplay + "-" + i.ToString());
        }     
        private void RelayTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {

        }

        /// <summary>
        /// True while ShowChannelInfo rebuilds the rows. CellValueChanged returns at once while it
        /// is set, so filling cells does not write back into the config bytes, and a nested
        /// ShowChannelInfo call does nothing.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Sequence mode shows the steps of the first sequence whose LoopID equals this value.
        /// </summary>
        private int CurrentSequenceID = 1;
        /// <summary>
        /// 顯示各Chn的信息
        /// </summary>
        public void ShowChannelInfo(byte byt1, byte byt2, int sequceid = 0)
        {
            // A call made while a rebuild is still running is dropped, not queued.
            if (isLoad) return;
            CurrentSequenceID = sequceid;
            try
            {
                if (FourChannelIRSenderTmp != null)
                {
                    isLoad = true;
                    // The rows and the device-type list are rebuilt together, because each row's
                    // device-type cell must hold one of the current item strings.
                    this.Rows.Clear();
                    clDeviceType.Items.Clear();
                    // Item 0 is the text of entry 582, which every handler treats as "no device".
                    // Items 1..MaxIRDevice are numbered IR entries, and the last item,
                    // MaxIRDevice+1, carries the learn text of entry 863.
                    clDeviceType.Items.Add(ControlCommonCscont.myLanguageList[582].CurrentDisplay);
                    for (int i = 1; i <= FourChannelIRSenderTmp.MaxIRDevice; i++)
                    {
                        var ss = i.ToString() + "-";
                        // Numbering restarts after intMaxValue: with intMaxValue 4 and MaxIRDevice
                        // 8, items 1-4 are labelled "1-" to "4-", and items 5-8 are also labelled
                        // "1-" to "4-". A name is appended only when NewIRCodes has an entry at
                        // that position.
                        if (i > FourChannelIRSenderTmp.intMaxValue) ss = (i - FourChannelIRSenderTmp.intMaxValue).ToString() + "-";
                        if (FourChannelIRSenderTmp.NewIRCodes.Count >= i)
                        {
                            ss += FourChannelIRSenderTmp.NewIRCodes[i - 1].Name;
                        }
                        clDeviceType.Items.Add(ss);
                    }
                    clDeviceType.Items.Add((FourChannelIRSenderTmp.MaxIRDevice + 1).ToString() + "-" + ControlCommonCscont.myLanguageList[863].CurrentDisplay);
                    if (myDisplayType == DisplayType.UV)
                    {
                        for (int i = 0; i < FourChannelIRSenderTmp.myUVList.Count; i++)
                        {
                            UniversalFunction uv = FourChannelIRSenderTmp.myUVList[i];
                            // The filter is inclusive at both ends: byt1 = 1 and byt2 = 10 show
                            // loops 1 through 10.
                            if (byt1 <= uv.LoopID && uv.LoopID <= byt2)
                            {
                                ShowOneUVInfo(uv);
                            }
                        }
                    }
                    else if (myDisplayType == DisplayType.Sequence)
                    {
                        // Only the first sequence with the requested LoopID is shown; with no
                        // match the grid stays empty.
                        FourChannelIRSender.UniversalSequence us = FourChannelIRSenderTmp.myUniversalSequence.Where(p => p.LoopID == CurrentSequenceID).FirstOrDefault();
                        if (us != null)
                        {
                            for (int i = 0; i < us.mySequceConfig.Count; i++)
                            {
                                ShowOneUVInfo(us.mySequceConfig[i]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. isLoad is cleared after the try block, so the grid never
                // stays locked after a failure.
                Debug.WriteLine(ex.ToString());
            }
            isLoad = false;
        }
        /// <summary>
        /// Turns one entry into the thirteen cell values of a row, in the designer's column order,
        /// and appends the row. Out-of-range bytes are also rewritten in the entry to the value
        /// shown, so the stored config and the row agree.
        /// </summary>
        private void ShowOneUVInfo(UniversalFunction temp)
        {
            var ChnIDText = temp.LoopID.ToString();
            // On device types in the 1301 list the number shown is shifted by 100, so LoopID 3
            // shows as "103".
            if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1301.Contains(this.FourChannelIRSenderTmp.DeviceType))
            {
                ChnIDText = (100 + temp.LoopID).ToString();
            }
            if (myDisplayType == DisplayType.UV)
            {
                // In UV mode the number gets a status suffix: entry 114 text when the status is 1,
                // entry 115 text for any other value.
                if (temp.FourChannelIRUVStatus == 1)
                {
                    ChnIDText = ChnIDText + "-" + ControlCommonCscont.myLanguageList[114].CurrentDisplay;
                }
                else
                {
                    ChnIDText = ChnIDText + "-" + ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                }
            }
            // These defaults (the "no device" item and "N/A" everywhere) stay in place whenever
            // the bytes fail the check below.
            var devicetype = this.clDeviceType.Items[0];
            string ChannelText = "N/A";
            string DelayText = "0";
            if (myDisplayType == DisplayType.Sequence)
            {
                // In Sequence mode the delay shown is byte 11 as raw seconds.
                DelayText = temp.FourChannelIRUVConfig[11].ToString();
            }
            var powerText = "N/A";
            var fanText = "N/A";
            var modeText = "N/A";
            var autoText = "N/A";
            var anleText = "N/A";
            var tempText = "N/A";
            // A row is decoded only if byte 4 lies in 1..MaxIRDevice+1 and byte 3 is 1 or 2.
            // Anything else shows as "no device" with N/A cells, which MainGrid_RowsAdded then
            // makes read-only.
            if (1 <= temp.FourChannelIRUVConfig[4] && temp.FourChannelIRUVConfig[4] <= FourChannelIRSenderTmp.MaxIRDevice + 1 && (temp.FourChannelIRUVConfig[3] == 1 || temp.FourChannelIRUVConfig[3] == 2))
            {
                if (temp.FourChannelIRUVConfig[3] == 1)
                {
                    // Type 1 is decoded only when byte 4 is within intMaxValue; a larger byte 4
                    // keeps the defaults.
                    if (temp.FourChannelIRUVConfig[4] <= FourChannelIRSenderTmp.intMaxValue)
                    {
                        if (temp.FourChannelIRUVConfig[2] != temp.FourChannelIRUVConfig[4])
                        {
                            temp.FourChannelIRUVConfig[2] = temp.FourChannelIRUVConfig[4];
                            //有出現過只顯示了操作頻道改為單機頻道，但實際是學習頻道。（必須一模一樣）
                        }
                        ChannelText = temp.FourChannelIRUVConfig[2].ToString();

                        devicetype = this.clDeviceType.Items[temp.FourChannelIRUVConfig[4]];
                        // Each index byte is checked against the size of its list. A value out of
                        // range shows the first item and is reset to 0 in the entry; for example,
                        // byte 5 = 7 with two power items becomes 0.
                        if (temp.FourChannelIRUVConfig[5] < clPower.Items.Count) powerText = clPower.Items[temp.FourChannelIRUVConfig[5]];
                        else
                        {
                            powerText = clPower.Items[0];
                            temp.FourChannelIRUVConfig[5] = 0;
                        }
                        if (temp.FourChannelIRUVConfig[6] < clMode.Items.Count)
                        {
                            modeText = clMode.Items[temp.FourChannelIRUVConfig[6]];
                        }
                        else
                        {
                            modeText = clMode.Items[0];
                            temp.FourChannelIRUVConfig[6] = 0;
                        }
                        if (temp.FourChannelIRUVConfig[7] < clFan.Items.Count)
                        {
                            fanText = clFan.Items[temp.FourChannelIRUVConfig[7]];
                        }
                        else
                        {
                            fanText = clFan.Items[0];
                            temp.FourChannelIRUVConfig[7] = 0;
                        }
                        if (temp.FourChannelIRUVConfig[8] < clAutoFan.Items.Count)
                        {
                            autoText = clAutoFan.Items[temp.FourChannelIRUVConfig[8]];
                        }
                        else
                        {
                            autoText = clAutoFan.Items[0];
                            temp.FourChannelIRUVConfig[8] = 0;
                        }
                        // Byte 9 must be 1..3 because it is 1-based; anything else shows the first
                        // angle and is stored back as 1.
                        if (1 <= temp.FourChannelIRUVConfig[9] && temp.FourChannelIRUVConfig[9] <= clFanAngle.Items.Count)
                        {
                            anleText = clFanAngle.Items[temp.FourChannelIRUVConfig[9] - 1];
                        }
                        else
                        {
                            anleText = clFanAngle.Items[0];
                            temp.FourChannelIRUVConfig[9] = 1;
                        }
                        // The temperature is shown as the raw byte value, 0 to 255.
                        tempText = temp.FourChannelIRUVConfig[10].ToString();
                    }
                }
                else
                {
                    // For type 2, byte 2 must be 1..intMaxValue; otherwise it is reset to 1 and
                    // channel "1" is shown.
                    if (1 <= temp.FourChannelIRUVConfig[2] && temp.FourChannelIRUVConfig[2] <= clChannel.Items.Count) ChannelText = temp.FourChannelIRUVConfig[2].ToString();
                    else
                    {
                        temp.FourChannelIRUVConfig[2] = 1;//有出現過
                        ChannelText = clChannel.Items[0].ToString();
                    }

                    // For the learn item, the power cell shows the learn text plus byte 5, in the
                    // "text-n" form that the power edit path splits again.
                    if (temp.FourChannelIRUVConfig[4] == FourChannelIRSenderTmp.MaxIRDevice + 1)
                    {
                        devicetype = clDeviceType.Items[clDeviceType.Items.Count - 1];
                        powerText = ControlCommonCscont.myLanguageList[863].CurrentDisplay + "-" + temp.FourChannelIRUVConfig[5].ToString();
                    }
                    else
                    {
                        // For type 2, byte 4 is relative. The row's device item is byte 4 + 3 on
                        // 6100-family devices and byte 4 + 4 on others, and the key library is
                        // searched for the NewIRCodes entry one below that item (its IRDeviceID +
                        // 1 as DeviceID) with KeyID equal to byte 5. The bound check leaves out
                        // the final learn item.
                        if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(this.FourChannelIRSenderTmp.DeviceType))
                        {
                            if (temp.FourChannelIRUVConfig[4] + 3 < clDeviceType.Items.Count - 1)
                            {
                                devicetype = clDeviceType.Items[temp.FourChannelIRUVConfig[4] + 3];
                                var irdevicelirbrary = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == FourChannelIRSenderTmp.NewIRCodes[temp.FourChannelIRUVConfig[4] + 2].IRDeviceID + 1 && p.KeyID == temp.FourChannelIRUVConfig[5]).FirstOrDefault();
                                // If no library key matches byte 5, the power cell keeps "N/A".
                                if (irdevicelirbrary != null)
                                {
                                    powerText = irdevicelirbrary.CurrentName;
                                }
                            }
                        }
                        else
                        {
                            if (temp.FourChannelIRUVConfig[4] + 4 < clDeviceType.Items.Count - 1)
                            {
                                devicetype = clDeviceType.Items[temp.FourChannelIRUVConfig[4] + 4];
                                var irdevicelirbrary = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == FourChannelIRSenderTmp.NewIRCodes[temp.FourChannelIRUVConfig[4] + 3].IRDeviceID + 1 && p.KeyID == temp.FourChannelIRUVConfig[5]).FirstOrDefault();
                                if (irdevicelirbrary != null)
                                {
                                    powerText = irdevicelirbrary.CurrentName;
                                }
                            }
                        }
                    }
                    // For type 2, byte 6 is the auto flag: 1 selects the second auto item, and any
                    // other value selects the first.
                    if (temp.FourChannelIRUVConfig[6] == 1) autoText = this.clAutoFan.Items[1];
                    else autoText = this.clAutoFan.Items[0];
                    // Bytes 7 and 8 form a 16-bit number, high byte first: bytes 3 and 232 show as
                    // 3*256+232 = 1000.
                    fanText = (temp.FourChannelIRUVConfig[7] * 256 + temp.FourChannelIRUVConfig[8]).ToString();
                    // Byte 9 is formatted by GetStringFromTime with '.' as separator; the edit
                    // path stores this byte as ten times the number typed in.
                    modeText = DeviceCommon.CommonFunction.GetStringFromTime(temp.FourChannelIRUVConfig[9], '.', false);
                }
            }
            // The first value fills the hidden GUID column, and the last keeps a reference to the
            // entry itself, which CellValueChanged casts back and writes into.
            object[] o = {
                            temp.FunctionGuid.ToString(),
                            false,
                            ChnIDText,
                            devicetype,
                            ChannelText,
                            DelayText,
                            powerText,
                            fanText,
                            modeText,
                            autoText,
                            anleText,
                            tempText,
                            temp };
            // Adding the row raises RowsAdded, which sets the row's layout; during
            // ShowChannelInfo, CellValueChanged ignores the cells filled here.
            this.Rows.Add(o);
        }
        /// <summary>
        /// Paints every cell itself and sets Handled at the end, so the grid's default painting
        /// never runs for any cell.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (e.RowIndex < 0)
            {
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == this.clTemp.Index || e.ColumnIndex == this.clDelay.Index)
                {
                    string maohao = "(" + DeviceCommon.CsConst.TemperatureUnitC + ")";
                    if (e.ColumnIndex == this.clDelay.Index) maohao = "(0-255s)";
                    // The Contains check stops the unit suffix from being added again on every
                    // repaint; for example, "Delay" becomes "Delay(0-255s)" only once.
                    if (!this.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(maohao)) this.Columns[e.ColumnIndex].HeaderCell.Value = this.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + maohao;
                }
            }
            e.PaintContent(e.CellBounds);
            if (e.RowIndex >= 0)
            {
                // For fan and mode cells in the typed-number layout (not a drop-down and not being
                // edited), a grey hint from entry 1133 or 1134 is drawn right after the text. Its
                // x position is the cell left + left padding + measured text width + 1, and it
                // sits 5 px below the cell top.
                if (e.ColumnIndex == this.clFan.Index || e.ColumnIndex == this.clMode.Index)
                {
                    if (!(((this[e.ColumnIndex, e.RowIndex]) as CustomComboBoxDatagridvieCell).isDropDown) && !(this[e.ColumnIndex, e.RowIndex].IsInEditMode) && e.Value != null)
                    {
                        SizeF s = e.Graphics.MeasureString(e.Value.ToString(), e.CellStyle.Font);
                        using (Brush b = new SolidBrush(Color.FromArgb(0x99, 0x99, 0x99)))
                        {
                            string maohao = "(" + ControlCommonCscont.myLanguageList[1133].CurrentDisplay + ")";
                            if (e.ColumnIndex == this.clMode.Index) maohao = "(" + ControlCommonCscont.myLanguageList[1134].CurrentDisplay + ")";
                            e.Graphics.DrawString(maohao, e.CellStyle.Font, b, e.CellBounds.X + e.CellStyle.Padding.Left + s.Width + 1f, e.CellBounds.Y + 5);
                        }
                    }
                }
            }
            // Smoothing is reset so later drawing on the same Graphics does not inherit
            // anti-aliasing.
            e.Graphics.SmoothingMode = SmoothingMode.None;
            e.Handled = true;
        }
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Every odd-indexed row gets a light grey background, giving alternating stripes.
            if (e.RowIndex % 2 != 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(0xF1, 0xF1, 0xF1);
            }
            // The layout is chosen from the device-type text. The "no device" text makes the whole
            // row read-only. A numbered item is passed to SetCellItems without changing values,
            // with isSetACItem set when its index is within intMaxValue.
            var devicetype = Rows[e.RowIndex].Cells[clDeviceType.Index].Value.ToString();
            if (devicetype == ControlCommonCscont.myLanguageList[582].CurrentDisplay)
            {
                SetInvalidReonly(e.RowIndex);
            }
            else if (devicetype.Contains("-"))
            {
                int intTmp = clDeviceType.Items.IndexOf(devicetype);
                if (intTmp > FourChannelIRSenderTmp.intMaxValue)
                {
                    SetCellItems(intTmp, e.RowIndex, false);
                }
                else
                {
                    SetCellItems(intTmp, e.RowIndex, false, true);
                }
            }
        }
        /// <summary>
        /// Switches one row between the two layouts. With isSetACItem false, the channel is a
        /// drop-down, fan and mode become typed numbers, auto gets its own two items, angle and
        /// temperature become N/A, and power lists learned slots or library keys. With it true, the
        /// channel is read-only and the other columns copy the shared lists. isSetValue also
        /// replaces values that do not fit with defaults, which is done on device-type edits and
        /// not when rows are first added.
        /// </summary>
        private void SetCellItems(int intTmp, int RowIndex, bool isSetValue, bool isSetACItem = false)
        {
            // Delay stays editable in both layouts.
            Rows[RowIndex].Cells[clDelay.Index].ReadOnly = false;
            if (!isSetACItem)
            {
                Rows[RowIndex].Cells[clChannel.Index].ReadOnly = false;
                (Rows[RowIndex].Cells[clChannel.Index] as CustomComboBoxDatagridvieCell).isDropDown = true;
                if (isSetValue && Rows[RowIndex].Cells[clChannel.Index].Value.ToString() == "N/A")
                {
                    Rows[RowIndex].Cells[clChannel.Index].Value = "1";
                }

                (Rows[RowIndex].Cells[clFan.Index] as CustomComboBoxDatagridvieCell).isDropDown = false;
                (Rows[RowIndex].Cells[clFan.Index] as CustomComboBoxDatagridvieCell).MaxInputLength = 5;
                // Fan is a typed 16-bit number here, up to five characters (65535); a leftover
                // non-number, such as an old drop-down text, becomes "0".
                if (isSetValue && !CommonUserControl.ControlCommonFunction.IsNumeric(Rows[RowIndex].Cells[clFan.Index].Value.ToString()))
                {
                    Rows[RowIndex].Cells[clFan.Index].Value = "0";
                }

                (Rows[RowIndex].Cells[clMode.Index] as CustomComboBoxDatagridvieCell).isDropDown = false;
                (Rows[RowIndex].Cells[clMode.Index] as CustomComboBoxDatagridvieCell).MaxInputLength = 4;
                float temp;
                // Mode is a typed decimal of up to four characters, such as "25.0"; anything that
                // does not parse as a float becomes "0.0".
                if (isSetValue && !float.TryParse(Rows[RowIndex].Cells[clMode.Index].Value.ToString(), out temp))
                {
                    Rows[RowIndex].Cells[clMode.Index].Value = "0.0";
                }

                (Rows[RowIndex].Cells[clAutoFan.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                (Rows[RowIndex].Cells[clAutoFan.Index] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
                (Rows[RowIndex].Cells[clAutoFan.Index] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);
                // Auto items are rebuilt on this cell alone, so the row's list does not depend on
                // the column's list. A value not in it falls back to the entry 115 text.
                if (isSetValue && !(Rows[RowIndex].Cells[clAutoFan.Index] as CustomComboBoxDatagridvieCell).Items.Contains(Rows[RowIndex].Cells[clAutoFan.Index].Value.ToString()))
                {
                    Rows[RowIndex].Cells[clAutoFan.Index].Value = ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                }

                // Angle and temperature have no meaning in this layout; they are forced to
                // read-only N/A even when isSetValue is false.
                Rows[RowIndex].Cells[clFanAngle.Index].ReadOnly = true;
                (Rows[RowIndex].Cells[clFanAngle.Index] as CustomComboBoxDatagridvieCell).isDropDown = false;
                if (Rows[RowIndex].Cells[clFanAngle.Index].Value.ToString() != "N/A") Rows[RowIndex].Cells[clFanAngle.Index].Value = "N/A";

                Rows[RowIndex].Cells[clTemp.Index].ReadOnly = true;
                if (Rows[RowIndex].Cells[clTemp.Index].Value.ToString() != "N/A") Rows[RowIndex].Cells[clTemp.Index].Value = "N/A";


                // The learn item lists "text-1" to "text-MaxIRLearnCount", the same form that the
                // power edit path splits at '-'.
                if (intTmp == FourChannelIRSenderTmp.MaxIRDevice + 1)
                {
                    (Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                    for (int i = 1; i <= FourChannelIRSenderTmp.MaxIRLearnCount; i++)
                    {
                        (Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[863].CurrentDisplay + "-" + i.ToString());
                    }
                    if (isSetValue && !(Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items.Contains(Rows[RowIndex].Cells[clPower.Index].Value.ToString()))
                    {
                        Rows[RowIndex].Cells[clPower.Index].Value = (Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items[0];
                    }
                }
                else
                {
                    // Library keys for NewIRCodes[intTmp - 1] are listed in Index order. If none
                    // exist, the power cell keeps its previous item list and value.
                    var irdevicelirbrary = DeviceCommon.CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == FourChannelIRSenderTmp.NewIRCodes[intTmp - 1].IRDeviceID + 1).OrderBy(p => p.Index).ToList();
                    if (irdevicelirbrary != null && irdevicelirbrary.Count > 0)
                    {
                        (Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                        foreach (var item in irdevicelirbrary)
                        {
                            (Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items.Add(item.CurrentName);
                        }
                        if (isSetValue && !(Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items.Contains(Rows[RowIndex].Cells[clPower.Index].Value.ToString()))
                        {
                            Rows[RowIndex].Cells[clPower.Index].Value = (Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items[0];
                        }
                    }
                }
            }
            else
            {
                // In this layout the channel follows the chosen device item and cannot be edited
                // directly.
                Rows[RowIndex].Cells[clChannel.Index].ReadOnly = true;
                (Rows[RowIndex].Cells[clChannel.Index] as CustomComboBoxDatagridvieCell).isDropDown = false;

                (Rows[RowIndex].Cells[clFan.Index] as CustomComboBoxDatagridvieCell).isDropDown = true;
                if (isSetValue && !clFan.Items.Contains(Rows[RowIndex].Cells[clFan.Index].Value.ToString()))
                {
                    Rows[RowIndex].Cells[clFan.Index].Value = clFan.Items[0];
                }

                (Rows[RowIndex].Cells[clMode.Index] as CustomComboBoxDatagridvieCell).isDropDown = true;
                if (isSetValue && !clMode.Items.Contains(Rows[RowIndex].Cells[clMode.Index].Value.ToString()))
                {
                    Rows[RowIndex].Cells[clMode.Index].Value = clMode.Items[0];
                }

                (Rows[RowIndex].Cells[clAutoFan.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                // The shared auto items are copied into this cell, replacing any per-row list left
                // by the other layout.
                for (int i = 0; i < clAutoFan.Items.Count; i++)
                {
                    (Rows[RowIndex].Cells[clAutoFan.Index] as CustomComboBoxDatagridvieCell).Items.Add(clAutoFan.Items[i]);
                }
                if (isSetValue && !clAutoFan.Items.Contains(Rows[RowIndex].Cells[clAutoFan.Index].Value.ToString()))
                {
                    Rows[RowIndex].Cells[clAutoFan.Index].Value = clAutoFan.Items[0];
                }

                Rows[RowIndex].Cells[clFanAngle.Index].ReadOnly = false;
                (Rows[RowIndex].Cells[clFanAngle.Index] as CustomComboBoxDatagridvieCell).isDropDown = true;
                if (isSetValue && !clFanAngle.Items.Contains(Rows[RowIndex].Cells[clFanAngle.Index].Value.ToString()))
                    Rows[RowIndex].Cells[clFanAngle.Index].Value = clFanAngle.Items[0];

                Rows[RowIndex].Cells[clTemp.Index].ReadOnly = false;
                // A non-numeric temperature left over from the other layout defaults to "20".
                if (isSetValue && !CommonUserControl.ControlCommonFunction.IsNumeric(Rows[RowIndex].Cells[clTemp.Index].Value.ToString()))
                    Rows[RowIndex].Cells[clTemp.Index].Value = "20";

                (Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                for (int i = 0; i < clPower.Items.Count; i++)
                {
                    (Rows[RowIndex].Cells[clPower.Index] as CustomComboBoxDatagridvieCell).Items.Add(clPower.Items[i]);
                }
                if (isSetValue && !clPower.Items.Contains(Rows[RowIndex].Cells[clPower.Index].Value.ToString()))
                {
                    Rows[RowIndex].Cells[clPower.Index].Value = clPower.Items[0];
                }
            }
        }
        /// <summary>
        /// Writes an edited cell back into the entry held in the hidden object column, choosing the
        /// byte by column and, for most columns, by whether the device item is within intMaxValue.
        /// Nothing is written while ShowChannelInfo runs. Exceptions are logged and shown in a
        /// message box.
        /// </summary>
        private void MusicDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
                var strTxt = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                var devicetype = this[clDeviceType.Index, e.RowIndex].Value.ToString();
                // Any cell that now holds N/A becomes read-only, and any other value makes it
                // editable again.
                if (strTxt == "N/A") this[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                else this[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                UniversalFunction temp = (UniversalFunction)this[clObject.Index, e.RowIndex].Value;
                if (e.ColumnIndex == clDeviceType.Index)
                {
                    // Choosing "no device" writes N/A into every editable cell and sets byte 4 to
                    // 0. Each N/A write re-enters this handler, which zeroes bytes 2, 5, 8, 9, 10
                    // and 11 in turn.
                    if (strTxt == ControlCommonCscont.myLanguageList[582].CurrentDisplay)
                    {
                        SetInvalidReonly(e.RowIndex, true);
                        temp.FourChannelIRUVConfig[4] = 0;
                    }
                    else if (strTxt.Contains("-"))
                    {
                        byte devicetypeindex = Convert.ToByte(clDeviceType.Items.IndexOf(strTxt));
                        // Only the learn item, or an IR code whose IRDeviceID is 5 or below, can
                        // be chosen; any other device shows the row as N/A.
                        if (devicetypeindex == this.FourChannelIRSenderTmp.MaxIRDevice + 1 || FourChannelIRSenderTmp.NewIRCodes[devicetypeindex - 1].IRDeviceID <= 5)
                        {
                            // Type 1: the channel is forced to the item index. For example, item 2
                            // gives bytes 2 and 4 = 2 and byte 3 = 1. Writing the channel cell
                            // re-enters the handler and stores the same value again.
                            if (devicetypeindex <= FourChannelIRSenderTmp.intMaxValue)
                            {
                                temp.FourChannelIRUVConfig[2] = devicetypeindex;
                                this[clChannel.Index, e.RowIndex].Value = devicetypeindex.ToString();
                                temp.FourChannelIRUVConfig[3] = 1;//单机
                                temp.FourChannelIRUVConfig[4] = devicetypeindex;
                            }
                            else
                            {
                                // Type 2 stores byte 4 relative to intMaxValue: with intMaxValue
                                // 4, item 6 stores 2. The learn item stores MaxIRDevice+1
                                // unchanged.
                                temp.FourChannelIRUVConfig[3] = 2;//空调
                                if (devicetypeindex == FourChannelIRSenderTmp.MaxIRDevice + 1)
                                {
                                    temp.FourChannelIRUVConfig[4] = (byte)(FourChannelIRSenderTmp.MaxIRDevice + 1);
                                }
                                else
                                {
                                    temp.FourChannelIRUVConfig[4] = (byte)(devicetypeindex - FourChannelIRSenderTmp.intMaxValue);
                                }
                            }
                            // The layout is switched with isSetValue true, so invalid leftovers
                            // are replaced by defaults; each replacement re-enters this handler
                            // and is stored.
                            if (devicetypeindex > FourChannelIRSenderTmp.intMaxValue)
                            {
                                SetCellItems(devicetypeindex, e.RowIndex, true);
                            }
                            else
                            {
                                SetCellItems(devicetypeindex, e.RowIndex, true, true);
                            }
                        }
                        else
                        {
                            SetInvalidReonly(e.RowIndex, true);
                        }
                    }
                }
                else if (e.ColumnIndex == clChannel.Index)
                {
                    if (strTxt == "N/A")
                    {
                        temp.FourChannelIRUVConfig[2] = 0;
                    }
                    else
                    {
                        // The channel text is passed to IsNumStringMode with bounds 1 and
                        // intMaxValue, and the result is stored as a byte.
                        temp.FourChannelIRUVConfig[2] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(strTxt, 1, FourChannelIRSenderTmp.intMaxValue, this[e.ColumnIndex, e.RowIndex]));
                    }
                }
                else if (e.ColumnIndex == clDelay.Index)
                {
                    if (strTxt == "N/A")
                    {
                        temp.FourChannelIRUVConfig[11] = 0;
                    }
                    else
                    {
                        // The delay is bounded to 0..255 seconds, matching the header hint drawn
                        // in MainGrid_CellPainting.
                        temp.FourChannelIRUVConfig[11] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(strTxt, 0, 255, this[e.ColumnIndex, e.RowIndex]));
                    }
                }
                else if (e.ColumnIndex == clPower.Index)
                {
                    if (devicetype == ControlCommonCscont.myLanguageList[582].CurrentDisplay)
                    {
                        temp.FourChannelIRUVConfig[5] = 0;
                    }
                    else
                    {
                        byte devicetypeindex = Convert.ToByte(clDeviceType.Items.IndexOf(devicetype));
                        // Type 1 stores the power item's index; type 2 stores a learn number or a
                        // library key ID.
                        if (devicetypeindex <= FourChannelIRSenderTmp.intMaxValue)
                        {
                            temp.FourChannelIRUVConfig[5] = Convert.ToByte(clPower.Items.IndexOf(strTxt));
                        }
                        else
                        {
                            if (temp.FourChannelIRUVConfig[4] == FourChannelIRSenderTmp.MaxIRDevice + 1)
                            {
                                // Only the part after the first '-' is parsed, bounded 1..255, so
                                // "<learn text>-3" stores 3.
                                temp.FourChannelIRUVConfig[5] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(strTxt.Split('-')[1], 1, 255, null));
                            }
                            else
                            {
                                // The key is looked up by its name, using the same item offsets as
                                // ShowOneUVInfo; if no name matches, byte 5 keeps its old value.
                                if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(this.FourChannelIRSenderTmp.DeviceType))
                                {
                                    var irdevicelirbrary = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == FourChannelIRSenderTmp.NewIRCodes[temp.FourChannelIRUVConfig[4] + 2].IRDeviceID + 1 && p.CurrentName == strTxt).FirstOrDefault();
                                    if (irdevicelirbrary != null) temp.FourChannelIRUVConfig[5] = (byte)irdevicelirbrary.KeyID;
                                }
                                else
                                {
                                    var irdevicelirbrary = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == FourChannelIRSenderTmp.NewIRCodes[temp.FourChannelIRUVConfig[4] + 3].IRDeviceID + 1 && p.CurrentName == strTxt).FirstOrDefault();
                                    if (irdevicelirbrary != null) temp.FourChannelIRUVConfig[5] = (byte)irdevicelirbrary.KeyID;
                                }
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == clMode.Index)
                {
                    if (strTxt != "N/A")
                    {
                        if (devicetype == ControlCommonCscont.myLanguageList[582].CurrentDisplay)
                        {
                            temp.FourChannelIRUVConfig[6] = 0;
                        }
                        else
                        {
                            byte devicetypeindex = Convert.ToByte(clDeviceType.Items.IndexOf(devicetype));
                            if (devicetypeindex <= FourChannelIRSenderTmp.intMaxValue)
                            {
                                temp.FourChannelIRUVConfig[6] = Convert.ToByte(clMode.Items.IndexOf(strTxt));
                            }
                            else
                            {
                                // For type 2, the mode is a decimal from 0 to 250. A normalised
                                // text is written back to the cell, and the value stored is ten
                                // times it, capped at 255: "2.5" stores 25. The write-back
                                // re-enters this handler, which then finds the text unchanged.
                                var ss = DeviceCommon.CommonFunction.isFloatType(strTxt, 0, 250, null);
                                if (this[e.ColumnIndex, e.RowIndex].Value.ToString() != ss) this[e.ColumnIndex, e.RowIndex].Value = ss;
                                float temp9 = 0;
                                float.TryParse(ss, out temp9);
                                temp.FourChannelIRUVConfig[9] = Convert.ToByte(Math.Min(temp9 * 10, byte.MaxValue));
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == clFan.Index)
                {
                    if (strTxt != "N/A")
                    {
                        if (devicetype == ControlCommonCscont.myLanguageList[582].CurrentDisplay)
                        {
                            temp.FourChannelIRUVConfig[7] = 0;
                        }
                        else
                        {
                            byte devicetypeindex = Convert.ToByte(clDeviceType.Items.IndexOf(devicetype));
                            if (devicetypeindex <= FourChannelIRSenderTmp.intMaxValue)
                            {
                                temp.FourChannelIRUVConfig[7] = Convert.ToByte(clFan.Items.IndexOf(strTxt));
                            }
                            else
                            {
                                // The typed fan value, 0..65535, is split into a high and a low
                                // byte: 1000 stores byte 7 = 3 and byte 8 = 232.
                                var ssTemp = CommonUserControl.ControlCommonFunction.IsNumStringMode(strTxt, 0, 65535, this[e.ColumnIndex, e.RowIndex]);
                                int inttemp = Convert.ToInt32(ssTemp);
                                temp.FourChannelIRUVConfig[7] = Convert.ToByte(inttemp / 256);
                                temp.FourChannelIRUVConfig[8] = Convert.ToByte(inttemp % 256);
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == clAutoFan.Index)
                {
                    if (devicetype == ControlCommonCscont.myLanguageList[582].CurrentDisplay)
                    {
                        temp.FourChannelIRUVConfig[8] = 0;
                    }
                    else
                    {
                        byte devicetypeindex = Convert.ToByte(clDeviceType.Items.IndexOf(devicetype));
                        if (devicetypeindex <= FourChannelIRSenderTmp.intMaxValue)
                        {
                            // Type 1 stores the auto index in byte 8; type 2 stores the index
                            // within the cell's own item list in byte 6, which ShowOneUVInfo reads
                            // back the same way.
                            temp.FourChannelIRUVConfig[8] = Convert.ToByte(clAutoFan.Items.IndexOf(strTxt));
                        }
                        else
                        {
                            temp.FourChannelIRUVConfig[6] = Convert.ToByte((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.IndexOf(strTxt));
                        }
                    }
                }
                else if (e.ColumnIndex == clFanAngle.Index)
                {
                    if (devicetype == ControlCommonCscont.myLanguageList[582].CurrentDisplay)
                    {
                        temp.FourChannelIRUVConfig[9] = 0;
                    }
                    else
                    {
                        byte devicetypeindex = Convert.ToByte(clDeviceType.Items.IndexOf(devicetype));
                        // Angle is stored only for type 1, as a 1-based index.
                        if (devicetypeindex <= FourChannelIRSenderTmp.intMaxValue)
                        {
                            temp.FourChannelIRUVConfig[9] = Convert.ToByte(clFanAngle.Items.IndexOf(strTxt) + 1);
                        }
                    }
                }
                else if (e.ColumnIndex == clTemp.Index)
                {
                    if (devicetype == ControlCommonCscont.myLanguageList[582].CurrentDisplay)
                    {
                        temp.FourChannelIRUVConfig[10] = 0;
                    }
                    else
                    {
                        byte devicetypeindex = Convert.ToByte(clDeviceType.Items.IndexOf(devicetype));
                        // Temperature is stored only for type 1, bounded 0..255.
                        if (devicetypeindex <= FourChannelIRSenderTmp.intMaxValue)
                        {
                            temp.FourChannelIRUVConfig[10] = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(strTxt, 0, 255, this[e.ColumnIndex, e.RowIndex]));
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Makes every editable column of the row read-only. With isSetValue it also writes N/A
        /// into each one, and each write raises CellValueChanged for that column.
        /// </summary>
        private void SetInvalidReonly(int RowIndex, bool isSetValue = false)
        {
            Rows[RowIndex].Cells[clChannel.Index].ReadOnly = true;
            Rows[RowIndex].Cells[clDelay.Index].ReadOnly = true;
            Rows[RowIndex].Cells[clPower.Index].ReadOnly = true;
            Rows[RowIndex].Cells[clFan.Index].ReadOnly = true;
            Rows[RowIndex].Cells[clMode.Index].ReadOnly = true;
            Rows[RowIndex].Cells[clAutoFan.Index].ReadOnly = true;
            Rows[RowIndex].Cells[clFanAngle.Index].ReadOnly = true;
            Rows[RowIndex].Cells[clTemp.Index].ReadOnly = true;

            if (isSetValue)
            {
                Rows[RowIndex].Cells[clChannel.Index].Value = "N/A";
                Rows[RowIndex].Cells[clDelay.Index].Value = "N/A";
                Rows[RowIndex].Cells[clPower.Index].Value = "N/A";
                Rows[RowIndex].Cells[clFan.Index].Value = "N/A";
                Rows[RowIndex].Cells[clMode.Index].Value = "N/A";
                Rows[RowIndex].Cells[clAutoFan.Index].Value = "N/A";
                Rows[RowIndex].Cells[clFanAngle.Index].Value = "N/A";
                Rows[RowIndex].Cells[clTemp.Index].Value = "N/A";
            }
        }
        private void MusicDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
            }
            else
            {
            }
        }
    }
}
