/*
 * Shows a logic's bound or blocked dry-contact list in a grid and writes edits straight back into
 * that list's entries. ShowInfo fills the rows while isLoad keeps the change handler quiet. Each
 * row keeps its entry object in the hidden last column, so the change handler can edit it in
 * place. The contact column shows a plain number or an add-on panel label, and the change handler
 * turns that label back into a number. The control's height follows the row count, and the grid is
 * then stretched to fill the control.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class HotelHostOwnerLogicBindOrShildDryContact : CustomUserControl
    {
        /// <summary>
        /// Set while ShowInfo fills the grid, so CellValueChanged ignores the values it adds.
        /// </summary>
        private bool isLoad = false;
        /// <summary>
        /// Device whose type picks where add-on numbering starts and whose keys supply names; only
        /// the two-argument constructor sets it.
        /// </summary>
        private HotelHost DeviceBasicTmp;
        /// <summary>
        /// Logic last passed to ShowInfo; the rows edit its BindDryContact entries.
        /// </summary>
        private HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;

        public HotelHostOwnerLogicBindOrShildDryContact()
        {
            InitializeComponent();
        }

        public HotelHostOwnerLogicBindOrShildDryContact(HotelHost device, bool isShild)
        {
            DeviceBasicTmp = device;

            InitializeComponent();
            // A blocking list gets a different heading, taken from language entry 1740.
            if (isShild)
                lb1.Text = ControlCommonCscont.myLanguageList[1740].CurrentDisplay;
        }  
              
        private void userDryContactLEDControl_Load(object sender, EventArgs e)
        {
            // DatagridView封装: 设置列头样式,包括字体,高度等.
            CommonFunction.SetDataGridViewColumnHeader(dgvUV, 11F);

            // 加载語言
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowInfo(HotelHost.HotelHostOwnerLogic temp)
        {
            isLoad = true;
            HotelHostOwnerLogicTmp = temp;
            dgvUV.Rows.Clear();
            for (int i = 0; i < HotelHostOwnerLogicTmp.BindDryContact.Count; i++)
            {
                HotelHost.HotelHostOwnerLogic.BindOrShildDryContactKey tmp = HotelHostOwnerLogicTmp.BindDryContact[i];
                string tmpname = tmp.DryContactKey.ToString();

                // Numbers with no matching device key stay as plain digits; numbers that have one
                // may be renamed or left out.
                if (DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == tmp.DryContactKey).Count() > 0)
                {
                    // First contact number on an add-on panel: 49 by default, 52 for the listed
                    // second-generation types, 17 for mini RCU types.
                    int DrycontactKey = 49;
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType))
                    {
                        DrycontactKey = 52;
                    }
                    else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(DeviceBasicTmp.DeviceType))
                    {
                        DrycontactKey = 17;
                    }

                    if (tmp.DryContactKey >= DrycontactKey)
                    {
                        // Eight contacts per panel, both parts counted from 1: with start 49, key
                        // 58 gives (58-49)/8+1 = 2 and (58-49)%8+1 = 2, so the prefix plus "2-2".
                        tmpname = ControlCommonCscont.myLanguageList[1039].CurrentDisplay + ((tmp.DryContactKey - DrycontactKey) / 8 + 1) + "-" + ((tmp.DryContactKey - DrycontactKey) % 8 + 1);
                    }

                    if (DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == tmp.DryContactKey).Count() > 0)
                    {
                        // If several keys share the same LoopID, only the first one counts.
                        DryContactKey tmppp = DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == tmp.DryContactKey).FirstOrDefault();

                        if (DeviceBasicTmp.CheckHotelHostThridPartPanelDryContactEnable(tmppp) == true)
                        {
                            if (tmppp.Name.Trim() != "")
                                tmpname = tmpname + "(" + tmppp.Name + ")";
                        }
                        else
                        {
                            // A key the device check rejects gets no row at all; the index column
                            // is counted from RowCount, so the shown numbers have no gaps.
                            continue;
                        }
                    }
                }

                // Values follow the designer's column order: enable box, index, label, then the
                // hidden entry object.
                object[] row ={
                                   tmp.Enable == 1,
                                   dgvUV.RowCount + 1,
                                   tmpname,
                                   tmp
                               };
                dgvUV.Rows.Add(row);
            }
            SetThisHeight();
            isLoad = false;
        }

        private void dgvUV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            #region
            try
            {
                if (isLoad)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                if (dgvUV[e.ColumnIndex, e.RowIndex].Value == null)
                    return;              

                string linetmptext = dgvUV[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The hidden column holds the same object as the list entry, so the assignments
                // below change the logic directly.
                HotelHost.HotelHostOwnerLogic.BindOrShildDryContactKey linetmp = (HotelHost.HotelHostOwnerLogic.BindOrShildDryContactKey)dgvUV[clObject.Index, e.RowIndex].Value;

                if (e.ColumnIndex == clDryContact.Index)
                {
                    // Language entry 161 is the first item of the drop-down and stores contact 0.
                    if (linetmptext == ControlCommonCscont.myLanguageList[161].CurrentDisplay)
                    {
                        linetmp.DryContactKey = 0;
                    }
                    else
                    {
                        // Drop the "(name)" suffix and the panel prefix, leaving either
                        // "panel-position" or a plain number.
                        if (linetmptext.Contains("("))
                            linetmptext = linetmptext.Split(new char[] { '(' })[0];

                        linetmptext = linetmptext.Replace(ControlCommonCscont.myLanguageList[1039].CurrentDisplay, "");
                        if (linetmptext.Contains("-") == true)
                        {
                            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType))
                            {
                                // Reverses the label math, using a base one below the panel start:
                                // with the default start 49, "2-2" gives 48 + 1*8 + 2 = 58.
                                linetmp.DryContactKey = Convert.ToByte(51 + (Convert.ToByte(linetmptext.Split(new char[] { '-' })[0]) - 1) * 8 + Convert.ToByte(linetmptext.Split(new char[] { '-' })[1]));
                            }
                            else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(DeviceBasicTmp.DeviceType))
                            {
                                linetmp.DryContactKey = Convert.ToByte(16 + (Convert.ToByte(linetmptext.Split(new char[] { '-' })[0]) - 1) * 8 + Convert.ToByte(linetmptext.Split(new char[] { '-' })[1]));
                            }
                            else
                            {
                                linetmp.DryContactKey = Convert.ToByte(48 + (Convert.ToByte(linetmptext.Split(new char[] { '-' })[0]) - 1) * 8 + Convert.ToByte(linetmptext.Split(new char[] { '-' })[1]));
                            }
                        }
                        else
                        {
                            linetmp.DryContactKey = Convert.ToByte(linetmptext);
                        }
                    }
                }
                else if (e.ColumnIndex == clEnable.Index)
                {
                    // The check box value is a bool whose text is "True", so the lowercase compare
                    // matches it; anything else clears Enable.
                    if (linetmptext.ToLower() == "true")
                        linetmp.Enable = 0x01;
                    else
                        linetmp.Enable = 0x00;
                }
            }
            catch (Exception Ex)
            {
                // Non-digit text or a number above 255 throws in Convert.ToByte; the exception is
                // only logged, and the entry keeps its old value.
                Debug.WriteLine(Ex.ToString());
            }
            #endregion
        }

        private void dgvUV_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd rows get a grey background, which stripes the grid.
            if (e.RowIndex % 2 != 0)
            {
                dgvUV.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
            SetThisHeight();
        }

        private void dgvUV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only background and content are drawn, so no cell borders appear; header cells also
            // get a 2-pixel left padding.
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                dgvUV.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        private void userDryContactLEDControl_SizeChanged(object sender, EventArgs e)
        {
            SetdgvUVWidth();
        }
        private void SetdgvUVWidth()
        {
            // Keeps a 12-pixel margin to the right of and below the grid; this also runs when
            // SetThisHeight changes the control's size.
            dgvUV.Width = Width - dgvUV.Left - 12;
            dgvUV.Height = Height - dgvUV.Top - 12;
        }

        private void dgvUV_LocationChanged(object sender, EventArgs e)
        {
            SetdgvUVWidth();
        }

        private void dgvUV_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dgvUV.CurrentCell.ColumnIndex == clDryContact.Index)
            {
                ((dgvUV[dgvUV.CurrentCell.ColumnIndex, dgvUV.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items).Clear();

                (dgvUV[dgvUV.CurrentCell.ColumnIndex, dgvUV.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[161].CurrentDisplay);
                // The item list is rebuilt each time an edit starts, with the same panel labels
                // and skipped keys as ShowInfo. Here, though, every number at or above the start
                // gets the panel form, even without a matching key.
                for (int i = 1; i <= DeviceBasicTmp.intMaxValue; i++)
                {
                    string tmpname = i.ToString();

                    int DrycontactKey = 49;
                    if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(DeviceBasicTmp.DeviceType))
                    {
                        DrycontactKey = 52;
                    }
                    else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(DeviceBasicTmp.DeviceType))
                    {
                        DrycontactKey = 17;
                    }

                    if (i >= DrycontactKey)
                    {
                        tmpname = ControlCommonCscont.myLanguageList[1039].CurrentDisplay + ((i - DrycontactKey) / 8 + 1) + "-" + ((i - DrycontactKey) % 8 + 1);
                    }

                    if (DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == i).Count() > 0)
                    {
                        DryContactKey tmppp = DeviceBasicTmp.myDryContactKey.Where(p => p.LoopID == i).FirstOrDefault();

                        if (DeviceBasicTmp.CheckHotelHostThridPartPanelDryContactEnable(tmppp) == true)
                        {
                            if (tmppp.Name.Trim() != "")
                                tmpname = tmpname + "(" + tmppp.Name + ")";
                        }
                        else
                        {
                            continue;
                        }
                    }
                    (dgvUV[dgvUV.CurrentCell.ColumnIndex, dgvUV.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(tmpname);
                }
            }
        }

        void SetThisHeight()
        {
            // With top 55, header 26 and three 26-pixel rows: 55+26+78+12 = 171. The SizeChanged
            // handler then makes the grid 171-55-12 = 104 pixels high, exactly header plus rows.
            this.Height = dgvUV.Top + dgvUV.ColumnHeadersHeight + dgvUV.RowTemplate.Height * dgvUV.RowCount + 12;
        }

        private void dgvUV_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Shrinks the control again when rows go away, such as on Rows.Clear in ShowInfo.
            SetThisHeight();
        }
    }
}
