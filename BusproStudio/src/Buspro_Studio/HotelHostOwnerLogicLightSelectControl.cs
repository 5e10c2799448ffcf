/*
 * Shows each enabled light of a hotel host as a checkbox row and maps the checkboxes onto bits of
 * an owner logic rule's byte lists, one bit per loop. The two-argument constructor supplies the
 * host and which list to read, and ShowInfo then fills the grid from the rule. A checkbox change
 * goes from dgvShield_CellValueChanged to SetFunctionShildSetting, which edits the rule's byte in
 * place. The control's height follows the row count, and that resize makes the grid fill the space
 * below its top edge.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class HotelHostOwnerLogicLightSelectControl : CustomUserControl
    {
        /// <summary>
        /// Source of the light list. It stays null after the parameterless constructor, so ShowInfo
        /// depends on the two-argument one.
        /// </summary>
        DeviceCommon.HotelHost HotelHostTmp;
        DeviceCommon.HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;
        /// <summary>
        /// True only while ShowInfo fills the grid, so CellValueChanged ignores the rows being
        /// loaded.
        /// </summary>
        bool isLoad = false;
        public bool isRoomOccupiedNightShildList//室占正常夜晚场景
        {
            get;
            set;
        }
        public HotelHostOwnerLogicLightSelectControl()
        {
            InitializeComponent();
        }      
        public HotelHostOwnerLogicLightSelectControl(DeviceCommon.HotelHost temp,bool isNight)
        {
            HotelHostTmp = temp;
            isRoomOccupiedNightShildList = isNight;
            InitializeComponent();
        }

        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            CommonFunction.SetDataGridViewColumnHeader(dgvShield, 11);
        }
        public void ShowInfo(DeviceCommon.HotelHost.HotelHostOwnerLogic tmp)
        {
            isLoad = true;
            HotelHostOwnerLogicTmp = tmp;
            dgvShield.Rows.Clear();
            for (int i = 0; i < HotelHostTmp.myLightDimmerList.Count;i++ )
            {
                bool isnone=false;
                LightBasic myTempFunction = HotelHostTmp.myLightDimmerList[i];
                if (myTempFunction.FunctionEnable == 1)
                {
                    // LoopID N lives in byte (N-1)/8, bit (N-1)%8, so LoopID 10 reads bit 1 of
                    // byte 1. The Count test leaves the box unchecked when the list is too short
                    // to hold that byte.
                    if (isRoomOccupiedNightShildList)
                        isnone = HotelHostOwnerLogicTmp.RoomOccupiedNightShildList.Count > (myTempFunction.LoopID - 1) / 8 && CommonFunction.GetBit((int)HotelHostOwnerLogicTmp.RoomOccupiedNightShildList[(myTempFunction.LoopID - 1) / 8], (myTempFunction.LoopID - 1) % 8) == 1;
                    else
                        isnone = HotelHostOwnerLogicTmp.ShildFunctionList.Count > (myTempFunction.LoopID - 1) / 8 && CommonFunction.GetBit((int)HotelHostOwnerLogicTmp.ShildFunctionList[(myTempFunction.LoopID - 1) / 8], (myTempFunction.LoopID - 1) % 8) == 1;
                    // The index text is a language-list entry followed by the LoopID. The light
                    // object itself goes in the hidden clFunction column so later edits can find
                    // it.
                    string OID = ControlCommonCscont.myLanguageList[1554].CurrentDisplay + "-" + myTempFunction.LoopID.ToString();
                    object[] obj ;
                    obj = new object[] { isnone, OID, myTempFunction.Name,myTempFunction };
                    dgvShield.Rows.Add(obj);
                }
            }
            SetThisHeight();
            isLoad = false;
        }

       

        private void dgvScene_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd rows get a light grey background, which stripes the list.
            if (e.RowIndex % 2 != 0)
            {
                (sender as DataGridView).Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
            SetThisHeight();
        }

        private void HotelHostSpecialRoomStatusControl_SizeChanged(object sender, EventArgs e)
        {
            SetdgvShieldSize();
        }

        /// <summary>
        /// Paints the background and content itself and marks the event handled, so the default
        /// painting is skipped. Header cells get a 2-pixel left padding first.
        /// </summary>
        private void dgvShield_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            if (e.RowIndex < 0)
            {
                dgvShield.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        #region dgvShield操作 dgvShield operation

        /// <summary>
        /// 设置屏蔽列表的尺寸  Set the size of the shield grid
        /// </summary>
        private void SetdgvShieldSize()
        {
            // Keeps a 12-pixel margin to the right and bottom of the control.
            dgvShield.Width = Width - dgvShield.Left - 12;
            dgvShield.Height = Height - dgvShield.Top - 12;
        }

        private void dgvShield_LocationChanged(object sender, EventArgs e)
        {
            SetdgvShieldSize();
        }

        private void pnlShield_SizeChanged(object sender, EventArgs e)
        {
            SetdgvShieldSize();
        }

        /// <summary>
        /// 设置指定功能的屏蔽属性   Setting the mask attribute of the specified function
        /// </summary>
        private void SetFunctionShildSetting(FunctionBasic temp, bool bl)
        {
            if (temp is LightBasic)
            {
                // Writes the night list or the shield function list, as chosen by the night flag,
                // using the same byte and bit mapping as ShowInfo. A
                // LoopID whose byte lies past the end of the list leaves the list unchanged.
                if (isRoomOccupiedNightShildList)
                {
                    if (HotelHostOwnerLogicTmp.RoomOccupiedNightShildList.Count > (temp.LoopID - 1) / 8)
                    {
                        if (bl)
                            HotelHostOwnerLogicTmp.RoomOccupiedNightShildList[(temp.LoopID - 1) / 8] = CommonFunction.SetBit(HotelHostOwnerLogicTmp.RoomOccupiedNightShildList[(temp.LoopID - 1) / 8], (temp.LoopID - 1) % 8);//索引是LoopID-1
                        else
                            HotelHostOwnerLogicTmp.RoomOccupiedNightShildList[(temp.LoopID - 1) / 8] = CommonFunction.ClearBit(HotelHostOwnerLogicTmp.RoomOccupiedNightShildList[(temp.LoopID - 1) / 8], (temp.LoopID - 1) % 8);//索引是LoopID-1
                    }
                }
                else
                {
                    if (HotelHostOwnerLogicTmp.ShildFunctionList.Count > (temp.LoopID - 1) / 8)
                    {
                        if (bl)
                            HotelHostOwnerLogicTmp.ShildFunctionList[(temp.LoopID - 1) / 8] = CommonFunction.SetBit(HotelHostOwnerLogicTmp.ShildFunctionList[(temp.LoopID - 1) / 8], (temp.LoopID - 1) % 8);//索引是LoopID-1
                        else
                            HotelHostOwnerLogicTmp.ShildFunctionList[(temp.LoopID - 1) / 8] = CommonFunction.ClearBit(HotelHostOwnerLogicTmp.ShildFunctionList[(temp.LoopID - 1) / 8], (temp.LoopID - 1) % 8);//索引是LoopID-1
                    }
                }
            }
        }

        private void dgvShield_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            if (dgvShield[e.ColumnIndex, e.RowIndex].Value == null)
                return;
            // A checkbox value turns into the text True or False, so comparing the lowered text to
            // true gives the new state.
            string keys = dgvShield[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (e.ColumnIndex == clShieldingEnable.Index)
            {
                if (dgvShield[clFunction.Index, e.RowIndex].Value != null)
                {
                    // The row's light object, stored by ShowInfo, picks the bit to change.
                    FunctionBasic myTempFunction = (FunctionBasic)dgvShield[clFunction.Index, e.RowIndex].Value;
                    SetFunctionShildSetting(myTempFunction, keys.ToLower() == "true");
                }
            }
        }

        private void dgvShield_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            SetThisHeight();
        }
        private void SetThisHeight()
        {
            // Height covers the grid top, the header and one RowTemplate height per row, plus a
            // 12-pixel margin. With the designer sizes and 3 rows, that is 38+26+3*26+12 = 154.
            // Setting Height raises SizeChanged, and its handler then sizes the grid to exactly
            // the header and rows.
            Height = dgvShield.Top + dgvShield.ColumnHeadersHeight + (dgvShield.RowTemplate.Height * dgvShield.RowCount) + 12;
        }
        #endregion

    }
}
