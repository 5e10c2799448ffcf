/*
 * Lets the installer view and set how a linkable button pair on page 1 of an EnviroPanel is
 * combined, using a one-row grid whose second column is a drop-down. On load, the drop-down items
 * and the arrayButtons pair are chosen from HKVersionPanelStyle, but only for device types in
 * EnviroPanelWithButtonCombinationEnable. ShowInfo then reads page 1's ButtonCombinationList to
 * pick the displayed choice. When the user changes the drop-down, the cell handler maps the chosen
 * text back to bytes in that same list, so edits go directly into the panel object passed to the
 * constructor. isRead marks the setup phase so the handler ignores it.
 */
using CommonUserControl;
using DeviceCommon;
using SplashForm;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class FrrmEnviroCombination : AlphaForm
    {
        // 全局，当前面板
        private EnviroPanel TmpEnviro;
        // 页面是否加载完成，完成后不再进入值改变响应事件中
        private bool isRead = false;
        // 液晶温控器只有两键，三键列表
        private Byte[] arrayButtons = new Byte[3];


        #region NEU代码

        public FrrmEnviroCombination()
        {
            InitializeComponent();
        }


        public FrrmEnviroCombination(EnviroPanel colordlp)
        {
            InitializeComponent();

            // The panel is held by reference: ShowInfo reads its page data and the cell handler
            // writes it, so this form has no separate save step.
            TmpEnviro = colordlp;

            // Applies localized text to the controls; the drop-down items are filled later, in
            // Load.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        private void FrrmEnviroStyle_Load(object sender, EventArgs e)
        {
            // While this is true, dgvLightKeys_CellValueChanged returns at once, so value changes
            // made during setup never reach the page data.
            isRead = true;

            // Default list: the text with index 2943, plus two entries built from text 2944 with
            // suffixes 2 and 3, matching the pair the cell handler writes at indexes 2 and 3.
            cl2.Items.Clear();
            cl2.Items.Add(ControlCommonCscont.myLanguageList[2943].CurrentDisplay);
            cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "2");
            cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "3");

            // For supported device types the list is rebuilt as text 2943 plus two entries whose
            // suffixes are this style's button numbers, and arrayButtons[1] and [2] receive the
            // same numbers.
            if (EnviroPanelDeviceTypeList.EnviroPanelWithButtonCombinationEnable.Contains(TmpEnviro.DeviceType))
            {
                // 非工作层可设置按键，初始化选择项
                cl2.Items.Clear();
                cl2.Items.Add(ControlCommonCscont.myLanguageList[2943].CurrentDisplay);

                // Zeroed so that a style matching no branch leaves arrayButtons[1] and [2] at 0,
                // which makes ShowInfo skip matching and show text 2943.
                arrayButtons = new Byte[3] { 0x00, 0x00, 0x00 };
                // Example: style 0x0B gives the items "…7" and "…8" and arrayButtons {0, 7, 8}.
                // These numbers are also used as indexes into ButtonCombinationList.
                if (TmpEnviro.HKVersionPanelStyle == 0x0B || TmpEnviro.HKVersionPanelStyle == 0x18)
                // 三键类型，字符型，化雪型，节能型
                {
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "7");
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "8");
                    arrayButtons[1] = 0x07;
                    arrayButtons[2] = 0x08;
                }
                else if (TmpEnviro.HKVersionPanelStyle == 0x0C)// 三键类型，智能型
                {
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "6");
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "7");
                    arrayButtons[1] = 0x06;
                    arrayButtons[2] = 0x07;
                }
                else if (TmpEnviro.HKVersionPanelStyle == 0x16 ||
                    TmpEnviro.HKVersionPanelStyle == 0x36 ||
                    TmpEnviro.HKVersionPanelStyle == 0x37 ||
                    TmpEnviro.HKVersionPanelStyle == 0x56 || TmpEnviro.HKVersionPanelStyle == 0x32)// 两键类型，化雪型，节能型，字母型，标准型
                {
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "4");
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "5");
                    arrayButtons[1] = 0x04;
                    arrayButtons[2] = 0x05;
                }
                else if (TmpEnviro.HKVersionPanelStyle == 0x3A)// 两键类型，节能型
                {
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "10");
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "11");
                    arrayButtons[1] = 0x0A;
                    arrayButtons[2] = 0x0B;
                }
                else if (TmpEnviro.HKVersionPanelStyle == 0x6E)
                {
                    // Style 0x6E uses buttons 2 and 3, the same pair as the default list. ShowInfo
                    // reads this style in its own branch, directly from indexes 2 and 3.
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "2");
                    cl2.Items.Add(ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "3");
                    arrayButtons[1] = 0x02;
                    arrayButtons[2] = 0x03;
                }
            }

            isRead = false;
            // Must run after arrayButtons is set, because ShowInfo builds both the row label and
            // the selection from it.
            ShowInfo();
        }


        private void ShowInfo()
        {
            // Rebuilds the grid from scratch; at most one row is added below.
            dgvCombination.Rows.Clear();

            try
            {
                // Only page 1 is read. If it is missing, or its list has three or fewer entries,
                // the grid stays empty.
                var page = TmpEnviro.myPageInfo.Where(p => p.PageID == 1).FirstOrDefault();
                if (page != null && page.ButtonCombinationList != null && page.ButtonCombinationList.Count > 3)
                {
                    if (TmpEnviro.HKVersionPanelStyle == 0x6E)
                    {
                        string strCom = ControlCommonCscont.myLanguageList[2943].CurrentDisplay;
                        // A pair counts as combined when both bytes hold the same button number:
                        // 2,2 selects "…2" and 3,3 selects "…3". Any other contents show text
                        // 2943.
                        if (page.ButtonCombinationList[2] == 0x02 && page.ButtonCombinationList[3] == 0x02)
                            strCom = ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "2";
                        else if (page.ButtonCombinationList[2] == 0x03 && page.ButtonCombinationList[3] == 0x03)
                            strCom = ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "3";

                        // The first cell is a read-only label naming both buttons with text 219.
                        // The second must equal one of cl2's item strings to show as selected.
                        Object[] obj = new Object[2] { ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-2/" + ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-3", strCom };
                        dgvCombination.Rows.Add(obj);
                    }
                    else
                    {
                        if (EnviroPanelDeviceTypeList.EnviroPanelWithButtonCombinationEnable.Contains(TmpEnviro.DeviceType))// 需要显示键值组合
                        {
                            string strCom = ControlCommonCscont.myLanguageList[2943].CurrentDisplay;
                            // Each button's slot holds the number of the button it is combined
                            // with. For style 0x16 (pair 4,5), list[4]=4 with list[5]=4 selects
                            // "…4", and list[4]=5 with list[5]=5 selects "…5".
                            if (arrayButtons[1] > 0x00 && arrayButtons[2] > 0x00)
                            {
                                if (page.ButtonCombinationList[arrayButtons[1]] == arrayButtons[1] && page.ButtonCombinationList[arrayButtons[2]] == arrayButtons[1])
                                    strCom = ControlCommonCscont.myLanguageList[2944].CurrentDisplay + arrayButtons[1].ToString();
                                else if (page.ButtonCombinationList[arrayButtons[1]] == arrayButtons[2] && page.ButtonCombinationList[arrayButtons[2]] == arrayButtons[2])
                                    strCom = ControlCommonCscont.myLanguageList[2944].CurrentDisplay + arrayButtons[2].ToString();
                            }

                            Object[] obj = new Object[2] { ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + arrayButtons[1].ToString() + " /" + ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + arrayButtons[2].ToString(), strCom };
                            dgvCombination.Rows.Add(obj);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception, for example an index past the end of the list, is only written to
                // debug output and leaves the grid as built so far.
                Debug.WriteLine(ex.ToString());
            }
        }


        //配置键表的单元格的值发生改变
        private void dgvLightKeys_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isRead)
                return;

            // Header cells report an index of -1.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            if (dgvCombination[e.ColumnIndex, e.RowIndex].Value == null)
                return;

            try
            {
                // Only the drop-down column writes page data; cl1 is read-only.
                if (e.ColumnIndex == cl2.Index)
                {
                    var page = TmpEnviro.myPageInfo.Where(p => p.PageID == 1).FirstOrDefault();
                    if (page != null && page.ButtonCombinationList != null && page.ButtonCombinationList.Count > 2)
                    {
                        // The choice is identified by its display text, so these comparisons must
                        // build strings exactly as Load built the items.
                        string strCom = dgvCombination.Rows[e.RowIndex].Cells[cl2.Index].Value.ToString();
                        // Indexes 2 and 3 are written here only for device types without a style
                        // pair. Any text other than "…2" or "…3" resets both to 0.
                        if (!EnviroPanelDeviceTypeList.EnviroPanelWithButtonCombinationEnable.Contains(TmpEnviro.DeviceType))
                        {
                            if (strCom == ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "2")// 键2关联键3
                            {
                                page.ButtonCombinationList[2] = 0x02;
                                page.ButtonCombinationList[3] = 0x02;
                            }
                            else if (strCom == ControlCommonCscont.myLanguageList[2944].CurrentDisplay + "3")// 键3关联键2
                            {
                                page.ButtonCombinationList[2] = 0x03;
                                page.ButtonCombinationList[3] = 0x03;
                            }
                            else
                            {
                                page.ButtonCombinationList[2] = 0x00;
                                page.ButtonCombinationList[3] = 0x00;
                            }
                        }

                        // Second pass for the style's own pair. Example: on style 0x3A, choosing
                        // "…10" sets list[10]=10 and list[11]=10. For style 0x6E the pair is 2,3,
                        // so this pass writes those slots.
                        if (EnviroPanelDeviceTypeList.EnviroPanelWithButtonCombinationEnable.Contains(TmpEnviro.DeviceType))
                        // 需要显示键值组合
                        {
                            if (strCom == ControlCommonCscont.myLanguageList[2944].CurrentDisplay + arrayButtons[1].ToString())
                            {
                                page.ButtonCombinationList[arrayButtons[1]] = arrayButtons[1];
                                page.ButtonCombinationList[arrayButtons[2]] = arrayButtons[1];
                            }
                            else if (strCom == ControlCommonCscont.myLanguageList[2944].CurrentDisplay + arrayButtons[2].ToString())
                            {
                                page.ButtonCombinationList[arrayButtons[1]] = arrayButtons[2];
                                page.ButtonCombinationList[arrayButtons[2]] = arrayButtons[2];
                            }
                            else
                            {
                                page.ButtonCombinationList[arrayButtons[1]] = 0x00;
                                page.ButtonCombinationList[arrayButtons[2]] = 0x00;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Bytes already written before a failure stay in the page data.
                Debug.WriteLine(ex.ToString());
            }
        }


        //隔行换颜色
        private void dgvImage_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd-numbered rows get a light grey background, giving alternating stripes.
            if (e.RowIndex % 2 != 0)
            {
                (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }


        //设置表头文本位置
        private void dgvImage_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The cell is painted here, and Handled is set so the grid skips its default drawing.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.PaintBackground(e.CellBounds, true);

            if (e.RowIndex < 0)
            {
                // Header cells only: 2 px of left padding for the header text.
                dgvCombination.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }

            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }


        //关闭窗口.
        private void pnlClose_Click(object sender, EventArgs e)
        {
            // Nothing is written on close, because every edit has already gone into the panel
            // object.
            this.Close();
        }

        #endregion
    }
}
