/*
 * Shows one table row per entry in the logic light's myLogicLightLibrary and writes edits straight
 * back into those entries. ShowParamInfo fills the rows with isLoad set, so CellValueChanged
 * ignores the values it writes itself. Each Rows.Add raises RowsAdded, which makes "N/A" cells
 * read-only and sets an input mode on the others. CellClick opens the colour dialog and stores R,
 * G and B in Param1 to Param3. CellValueChanged parses typed brightness or colour temperature back
 * into bytes, so the Confirm and close buttons need no save step.
 */
using CommonUserControl;
using DeviceCommon;
using SplashForm;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// DMX512页面
    /// </summary>
    public partial class FRMLogicLightOverview : AlphaForm
    {
        /// <summary>
        /// Is true while ShowParamInfo fills the table. A nested call returns at once, and
        /// CellValueChanged skips the cell changes that Rows.Add causes.
        /// </summary>
        private bool isLoad = false;

        /// <summary>
        /// DMX512逻辑灯帽对象
        /// </summary>
        private LogicLight logicLightTmp;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FRMLogicLightOverview()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="logicLight">DMX512逻辑灯帽对象</param>
        public FRMLogicLightOverview(LogicLight logicLight)
        {
            // Must be assigned before ShowParamInfo runs, because that method reads LogicType and
            // the library from this field.
            this.logicLightTmp = logicLight;

            // Creates the grid and its columns and hooks RowsAdded, so the rows added next already
            // get their read-only and input-mode setup.
            this.InitializeComponent();
            this.ShowParamInfo();
        }

        /// <summary>
        /// 显示参数
        /// </summary>
        public void ShowParamInfo()
        {
            try
            {
                if (this.isLoad)
                {
                    return;
                }

                this.isLoad = true;
                // Clearing first keeps row index equal to library index on repeat calls. CellClick
                // and CellValueChanged both look up the library entry by row index.
                this.DMXLogicChannel.Rows.Clear();

                // Type 2 shows brightness and colour temperature. Types 3, 4 and 5 show a colour
                // from Param1..Param3, with 4 and 5 adding brightness from Param4/Param5. Any
                // other type shows only Param1 as brightness.
                int curType = this.logicLightTmp.LogicType;        //查询当前逻辑灯帽的类型 
                for (int i = 0; i < this.logicLightTmp.myLogicLightLibrary.Count; i++)
                {
                    // "N/A" marks a column that does not apply to this type. RowsAdded makes it
                    // read-only, and CellClick refuses the colour picker on it.
                    string color = "N/A", param1 = "N/A", param2 = "N/A", param3 = "N/A";

                    if (curType == 2)
                    {
                        param1 = this.logicLightTmp.myLogicLightLibrary[i].Param1.ToString();                   //白光亮度   
                        // Colour temperature is split over two bytes, hundreds in Param2 and
                        // remainder in Param3. For example, Param2 = 27 and Param3 = 50 gives
                        // 27*100+50 = 2750. CellValueChanged reverses this split.
                        int temp = this.logicLightTmp.myLogicLightLibrary[i].Param2 * 100 + this.logicLightTmp.myLogicLightLibrary[i].Param3;
                        param3 = temp.ToString();                //色温
                    }
                    else if (curType == 3)
                    {
                        // An empty string instead of "N/A" makes RowsAdded switch the cell to RGB
                        // input. The colour itself comes from R/G/B set after the row is added.
                        color = "";                 //rgb
                    }
                    else if (curType == 4)
                    {
                        color = "";                 //rgbw
                        // Param1..Param3 already hold RGB here, so the extra white brightness
                        // lives in Param4.
                        param1 = this.logicLightTmp.myLogicLightLibrary[i].Param4.ToString();                   //白光亮度   
                    }
                    else if (curType == 5)
                    {
                        color = "";                 //rgbww 
                        param1 = this.logicLightTmp.myLogicLightLibrary[i].Param4.ToString();                   //暖光亮度
                        param2 = this.logicLightTmp.myLogicLightLibrary[i].Param5.ToString();                   //冷光亮度
                    }
                    else
                    {
                        param1 = this.logicLightTmp.myLogicLightLibrary[i].Param1.ToString();                   //白光亮度   
                    }

                    // Values follow the column order clEnable, clChn, clColor, clParam1, clParam2,
                    // clParam3. The channel number shown is 1-based.
                    this.DMXLogicChannel.Rows.Add(new object[] { false, i + 1, color, param1, param2, param3 });

                    // Runs after Rows.Add so that the cell at RowCount - 1 exists. The colour is
                    // copied from the library bytes into the cell's R, G and B.
                    if (curType >= 3)
                    {
                        //写Color
                        Color cc = Color.FromArgb(this.logicLightTmp.myLogicLightLibrary[i].Param1, this.logicLightTmp.myLogicLightLibrary[i].Param2, this.logicLightTmp.myLogicLightLibrary[i].Param3);
                        (this.DMXLogicChannel[2, this.DMXLogicChannel.RowCount - 1] as CustomComboBoxDatagridvieCell).R = cc.R;
                        (this.DMXLogicChannel[2, this.DMXLogicChannel.RowCount - 1] as CustomComboBoxDatagridvieCell).G = cc.G;
                        (this.DMXLogicChannel[2, this.DMXLogicChannel.RowCount - 1] as CustomComboBoxDatagridvieCell).B = cc.B;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only written to debug output, so the table may stay partly filled.
                Debug.WriteLine(ex.ToString());
            }
            // Sits outside the try so the flag is cleared even after an exception; otherwise every
            // later edit would be ignored.
            this.isLoad = false;
        }

        /// <summary>
        /// 鼠标移动到按钮或控件上时改变颜色
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void PicMin_MouseEnter(object sender, EventArgs e)
        {
            (sender as Control).BackColor = ControlCommonCscont.MouseEnterColor;
        }

        /// <summary>
        /// 鼠标离开按钮或控件时改变颜色
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void PicMin_Leave(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.Transparent;
        }

        /// <summary>
        /// 鼠标移动到关闭按钮时改变颜色
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void BtnCloseLogin_MouseEnter(object sender, EventArgs e)
        {
            (sender as Control).BackColor = ControlCommonCscont.CloseReadColor;
        }

        /// <summary>
        /// 最小化按钮事件
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void PicMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 鼠标离开最小按钮时改变颜色
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void PicMin_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).BackColor = Color.Transparent;
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void BtnCloseLogin_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 加载DMX512窗体事件
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void FRMLogicLightOverview_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            CommonFunction.SetDataGridViewColumnHeader(this.DMXLogicChannel, 11F);
        }

        //自绘单元格
        private void DMXLogicChannel_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Draws background (with selection) and content itself and sets Handled, which
            // replaces the grid's default cell drawing.
            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex < 0)
            {
                // Header cells arrive with RowIndex -1. Their left padding of 2 px is applied each
                // time a header is painted.
                this.DMXLogicChannel.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }

            e.PaintContent(e.CellBounds);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            e.Handled = true;
        }

        /// <summary>
        /// 确认按钮事件
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void BtnDownload_Click(object sender, EventArgs e)
        {
            // Nothing is saved here, because the cell handlers have already written every change
            // into the library entries.
            this.Close();//直接关闭当前窗体
        }

        private void DMXLogicChannel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row (index -1) have no library entry.
                if (e.RowIndex < 0)
                {
                    return;
                }

                //只有彩色灯才用弹出颜色选择框
                if (e.ColumnIndex == this.clColor.Index && this.logicLightTmp.LogicType > 2 && this.DMXLogicChannel[this.clColor.Index, e.RowIndex].Value.ToString() != "N/A")
                {
                    // Row index equals library index, because ShowParamInfo adds exactly one row
                    // per entry in order.
                    LogicLightLibrary logicLightLibraryTmp = this.logicLightTmp.myLogicLightLibrary[e.RowIndex];

                    // On Cancel nothing changes. On OK the cell shows the picked colour and the
                    // entry stores it as R→Param1, G→Param2, B→Param3.
                    if (this.DMXLogicColorDialog.ShowDialog() == DialogResult.OK)
                    {
                        (this.DMXLogicChannel[this.clColor.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).R = this.DMXLogicColorDialog.Color.R;
                        (this.DMXLogicChannel[this.clColor.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).G = this.DMXLogicColorDialog.Color.G;
                        (this.DMXLogicChannel[this.clColor.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).B = this.DMXLogicColorDialog.Color.B;
                        logicLightLibraryTmp.Param1 = this.DMXLogicColorDialog.Color.R;
                        logicLightLibraryTmp.Param2 = this.DMXLogicColorDialog.Color.G;
                        logicLightLibraryTmp.Param3 = this.DMXLogicColorDialog.Color.B;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 当单元格内容改变时
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件参数</param>
        private void DMXLogicChannel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips the changes caused by ShowParamInfo's own Rows.Add, so loading never
                // writes back into the entries.
                if (this.isLoad)
                {
                    return;
                }

                // Ignores header row and row-header column events, which carry index -1.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }

                if (this.DMXLogicChannel[e.ColumnIndex, e.RowIndex].Value == null)
                {
                    return;
                }

                LogicLightLibrary logicLightLibraryTmp = this.logicLightTmp.myLogicLightLibrary[e.RowIndex];
                string strTmp = this.DMXLogicChannel[e.ColumnIndex, e.RowIndex].Value.ToString();

                // Empty text is ignored, so clearing a cell leaves the stored value unchanged.
                if (strTmp == "" || strTmp == null)
                {
                    return;
                }

                // Mirrors ShowParamInfo: this column maps to Param1 for types 1 and 2, and to
                // Param4 for types 4 and 5.
                if (e.ColumnIndex == this.clParam1.Index)
                {
                    if (this.logicLightTmp.LogicType == 1)
                    {
                        // Passes the limits 0 and 100 with the cell to IsNumStringMode. If
                        // Convert.ToByte rejects its result, the catch below is reached and the
                        // entry keeps its old value.
                        logicLightLibraryTmp.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 100, this.DMXLogicChannel[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (this.logicLightTmp.LogicType == 2)
                    {
                        logicLightLibraryTmp.Param1 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 100, this.DMXLogicChannel[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (this.logicLightTmp.LogicType == 4 || this.logicLightTmp.LogicType == 5)
                    {
                        logicLightLibraryTmp.Param4 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 100, this.DMXLogicChannel[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }

                // Only type 5 uses a second brightness, stored in Param5.
                if (e.ColumnIndex == this.clParam2.Index)
                {
                    if (this.logicLightTmp.LogicType == 5)
                    {
                        logicLightLibraryTmp.Param5 = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strTmp, 0, 100, this.DMXLogicChannel[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }

                if (e.ColumnIndex == this.clParam3.Index)
                {
                    if (this.logicLightTmp.LogicType == 2) //色温
                    {
                        // The limit 0..10000 keeps both parts within a byte. For example, 4500
                        // splits into 45 and 0, and 10000 into 100 and 0.
                        int tempTmp = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 10000, this.DMXLogicChannel[e.ColumnIndex, e.RowIndex], false, false));
                        logicLightLibraryTmp.Param2 = Convert.ToByte(tempTmp / 100);
                        logicLightLibraryTmp.Param3 = Convert.ToByte(tempTmp % 100);
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse or conversion failure is only logged, and the entry keeps its previous
                // value.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 重写创建参数(设置为工具窗口)
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Keeps the base window styles and only adds the tool-window bit; Windows does not
                // list tool windows in the taskbar or Alt+Tab.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x80;      // Turn on WS_EX_TOOLWINDOW
                return cp;
            }
        }

        private void DMXLogicChannel_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd rows get a grey stripe. The selection colour is set the same so selecting a row
            // does not change its look.
            if (e.RowIndex % 2 != 0)
            {
                this.DMXLogicChannel.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                this.DMXLogicChannel.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(241, 241, 241);
            }

            // Calls ToString on every cell, which relies on ShowParamInfo always adding string
            // values, never null.
            if (this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clColor.Index].Value.ToString() == "N/A")
            {
                this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clColor.Index].ReadOnly = true;
            }
            else
            {
                (this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clColor.Index] as CustomComboBoxDatagridvieCell).isRGBInput = true;
            }

            // Param1 and Param2 take percentage input, or become read-only when "N/A".
            if (this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam1.Index].Value.ToString() == "N/A")
            {
                this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam1.Index].ReadOnly = true;
            }
            else
            {
                (this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam1.Index] as CustomComboBoxDatagridvieCell).isPercentInput = true;
            }

            if (this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam2.Index].Value.ToString() == "N/A")
            {
                this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam2.Index].ReadOnly = true;
            }
            else
            {
                (this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam2.Index] as CustomComboBoxDatagridvieCell).isPercentInput = true;
            }

            // Colour temperature takes a plain number instead of a percentage, since it ranges up
            // to 10000.
            if (this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam3.Index].Value.ToString() == "N/A")
            {
                this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam3.Index].ReadOnly = true;
            }
            else
            {
                (this.DMXLogicChannel.Rows[e.RowIndex].Cells[this.clParam3.Index] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
            }
        }
    }
}
