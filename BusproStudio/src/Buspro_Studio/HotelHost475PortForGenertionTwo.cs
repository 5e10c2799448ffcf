/*
 * Edits one HotelHostPortInfo for a bus port through a type combo box and a one-row grid. Load
 * fills the type choices and the grid's drop-down lists. ShowInfo then copies the port's Type,
 * Enable bits and Param1 to Param3 into those controls while isLoad mutes the change handlers.
 * After that, each user edit in cbType or the grid is written straight into HotelHostPortInfoTmp.
 * Bits 0, 1 and 2 of Enable switch the panel, curtain and door lock, and the grid is shown only
 * while the last type choice is selected.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using static CommonUserControl.ControlCommonCscont;


namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class HotelHost475PortForGenertionTwo : CustomUserControl
    {
        /// <summary>
        /// The host's DeviceType picks the panel model list in Load and decides whether Param1 is
        /// forced to 9.
        /// </summary>
        HotelHost HotelHostTmp;
        ProjectStruct ProjectStructTmp;

        /// <summary>
        /// Must be assigned before the control loads, because Load reads its ID to build the type
        /// choices.
        /// </summary>
        public HotelHost.HotelHostPortInfo HotelHostPortInfoTmp { get; set; }

        /// <summary>
        /// True while ShowInfo fills the controls, so the change handlers skip writing the
        /// displayed values back into the port.
        /// </summary>
        bool isLoad = false;

        public HotelHost475PortForGenertionTwo()
        {
            InitializeComponent();
        }

        public HotelHost475PortForGenertionTwo(ProjectStruct project, HotelHost hotelTmp)
        {
            ProjectStructTmp = project;
            HotelHostTmp = hotelTmp;
            InitializeComponent();
        }

        void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            cbType.Items.Add(myLanguageList[280].CurrentDisplay);
            cbType.Items.Add(myLanguageList[1747].CurrentDisplay);
            // On port ID 2 the Type 2 choice is left out, and it is also left out if the port info
            // is still null here. Item positions therefore differ between ports, so ShowInfo and
            // the handler match items by text, not by index.
            if (HotelHostPortInfoTmp != null)
            {
                if (HotelHostPortInfoTmp.ID != 2)
                    cbType.Items.Add(myLanguageList[1748].CurrentDisplay);
            }
            cbType.Items.Add(myLanguageList[1749].CurrentDisplay);

            CommonFunction.SetDataGridViewColumnHeader(dgvSource, 11f);

            // HAOYUE hosts offer the single "HDL HY" model. Other hosts list six models, or seven
            // when the host type is in HDLHotelSupportSaasDeviceTypeList, and a model's position
            // in this list is the value kept in Param1.
            if (HotelHostDeviceTypeList.HDLHotelHostGenerationTwoHAOYUE.Contains(HotelHostTmp.DeviceType))
            {
                clPanelType.Items.Add("HDL HY");
            }
            else
            {
                clPanelType.Items.Add(myLanguageList[132].CurrentDisplay);
                for (int i = 1752; i <= 1756; i++)
                    clPanelType.Items.Add(myLanguageList[i].CurrentDisplay);

                if (HotelHostDeviceTypeList.RENVETOHotelSupportSaasDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                {
                    clPanelType.Items.Add(myLanguageList[3012].CurrentDisplay);
                }
            }

            // Curtain and door lock IDs are offered as the strings 1 to 10.
            for (int i = 1; i <= 10; i++)
            {
                clCurtainID.Items.Add(i.ToString());
                clDoorLockID.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Call only after Load has run, because this reads clPanelType.Items[0], which is empty
        /// until Load fills it.
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            if (HotelHostPortInfoTmp != null)
            {
                lb1.Text = "485 " + myLanguageList[1705].CurrentDisplay + " " + HotelHostPortInfoTmp.ID.ToString();

                // Type 2 on port 2 finds no item, so IndexOf gives -1 and nothing is selected; the
                // check at the end then selects item 0.
                if (HotelHostPortInfoTmp.Type == 1)
                    cbType.SelectedIndex = cbType.Items.IndexOf(myLanguageList[1747].CurrentDisplay);
                else if (HotelHostPortInfoTmp.Type == 2)
                    cbType.SelectedIndex = cbType.Items.IndexOf(myLanguageList[1748].CurrentDisplay);
                else if (HotelHostPortInfoTmp.Type == 3)
                    cbType.SelectedIndex = cbType.Items.IndexOf(myLanguageList[1749].CurrentDisplay);
                else
                    cbType.SelectedIndex = 0;


                // HAOYUE hosts always show their single model, whatever Param1 holds. For other
                // hosts, a Param1 past the list end shows model 0 but leaves Param1 unchanged; for
                // example, 7 with seven models.
                string value = clPanelType.Items[0];
                if (!HotelHostDeviceTypeList.HDLHotelHostGenerationTwoHAOYUE.Contains(HotelHostTmp.DeviceType))
                {
                    if (HotelHostPortInfoTmp.Param1 < clPanelType.Items.Count)
                        value = clPanelType.Items[HotelHostPortInfoTmp.Param1];
                }


                dgvSource.Rows.Clear();
                // Cell order follows the grid columns: panel bit 0, model, curtain bit 1, Param2,
                // door lock bit 2, Param3.
                dgvSource.Rows.Add(
                    new object[]
                    {
                        CommonFunction.GetBit(HotelHostPortInfoTmp.Enable, 0) == 1,
                        value,
                        CommonFunction.GetBit(HotelHostPortInfoTmp.Enable, 1) == 1,
                        HotelHostPortInfoTmp.Param2.ToString(),
                        CommonFunction.GetBit(HotelHostPortInfoTmp.Enable, 2) == 1,
                        HotelHostPortInfoTmp.Param3.ToString(),
                    });
                SetEnable();
            }

            isLoad = false;

            // This runs after isLoad is cleared, so the change handler is not muted and maps the
            // selected item back into Type.
            if (cbType.Items.Count > 0 && cbType.SelectedIndex < 0)
                cbType.SelectedIndex = 0;
        }

        /// <summary>
        /// A model or ID cell is editable only while its Enable bit is set. The bits are read from
        /// the port, not from the check box cells, so callers update Enable first.
        /// </summary>
        void SetEnable()
        {
            if (dgvSource.RowCount > 0 && HotelHostPortInfoTmp != null)
            {
                dgvSource[clPanelType.Index, 0].ReadOnly = CommonFunction.GetBit(HotelHostPortInfoTmp.Enable, 0) == 0;
                dgvSource[clCurtainID.Index, 0].ReadOnly = CommonFunction.GetBit(HotelHostPortInfoTmp.Enable, 1) == 0;
                dgvSource[clDoorLockID.Index, 0].ReadOnly = CommonFunction.GetBit(HotelHostPortInfoTmp.Enable, 2) == 0;
            }
        }

        void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Visibility is set before the isLoad check, so the grid also follows the type shown
            // during ShowInfo.
            SetVisible();

            if (isLoad) return;
            if (cbType.SelectedIndex < 0) return;

            if (HotelHostPortInfoTmp != null)
            {
                // Texts are compared instead of indexes because the Type 2 item is absent on port
                // 2, which shifts the later items.
                if (cbType.Text == myLanguageList[1747].CurrentDisplay)
                    HotelHostPortInfoTmp.Type = 1;
                else if (cbType.Text == myLanguageList[1748].CurrentDisplay)
                    HotelHostPortInfoTmp.Type = 2;
                else if (cbType.Text == myLanguageList[1749].CurrentDisplay)
                    HotelHostPortInfoTmp.Type = 3;
                else
                    HotelHostPortInfoTmp.Type = 0;
            }
        }

        void SetVisible()
        {
            dgvSource.Visible = cbType.Text == myLanguageList[1749].CurrentDisplay;
        }

        void dgvSource_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (dgvSource[e.ColumnIndex, e.RowIndex].Value == null) return;
            // Check box values are read through their string form, so only text equal to "true",
            // in any case, sets a bit.
            string value = dgvSource[e.ColumnIndex, e.RowIndex].Value.ToString();

            if (HotelHostPortInfoTmp != null)
            {
                if (e.ColumnIndex == clPanelEnable.Index)
                {
                    if (value.ToLower() == "true")
                    {
                        HotelHostPortInfoTmp.Enable = CommonFunction.SetBit(HotelHostPortInfoTmp.Enable, 0);
                        // Switching the panel on for a HAOYUE host also sets Param1 to 9, the same
                        // value the model column writes for these hosts.
                        if (HotelHostDeviceTypeList.HDLHotelHostGenerationTwoHAOYUE.Contains(HotelHostTmp.DeviceType))
                        {
                            HotelHostPortInfoTmp.Param1 = 9;
                        }
                    }                        
                    else
                        HotelHostPortInfoTmp.Enable = CommonFunction.ClearBit(HotelHostPortInfoTmp.Enable, 0);
                    SetEnable();
                }
                else if (e.ColumnIndex == clPanelType.Index)
                {
                    if (HotelHostDeviceTypeList.HDLHotelHostGenerationTwoHAOYUE.Contains(HotelHostTmp.DeviceType))
                    {
                        HotelHostPortInfoTmp.Param1 = 9;
                    }
                    else
                    {
                        // Param1 gets the model's list position; for example, the third model
                        // stores 2. Text not found in the list leaves Param1 as it was.
                        if (clPanelType.Items.Contains(value))
                            HotelHostPortInfoTmp.Param1 = Convert.ToByte(clPanelType.Items.IndexOf(value));
                    }
                }
                else if (e.ColumnIndex == clCurtainEnable.Index)
                {
                    if (value.ToLower() == "true")
                        HotelHostPortInfoTmp.Enable = CommonFunction.SetBit(HotelHostPortInfoTmp.Enable, 1);
                    else
                        HotelHostPortInfoTmp.Enable = CommonFunction.ClearBit(HotelHostPortInfoTmp.Enable, 1);
                    SetEnable();
                }
                else if (e.ColumnIndex == clCurtainID.Index)
                {
                    // The cell text, the bounds 1 and 10, and the cell go to IsNumStringMode, and
                    // its result is stored in Param2 as a byte.
                    HotelHostPortInfoTmp.Param2 = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(value, 1, 10, dgvSource[e.ColumnIndex, e.RowIndex]));
                }
                else if (e.ColumnIndex == clDoorLockEnable.Index)
                {
                    if (value.ToLower() == "true")
                        HotelHostPortInfoTmp.Enable = CommonFunction.SetBit(HotelHostPortInfoTmp.Enable, 2);
                    else
                        HotelHostPortInfoTmp.Enable = CommonFunction.ClearBit(HotelHostPortInfoTmp.Enable, 2);
                    SetEnable();
                }
                else if (e.ColumnIndex == clDoorLockID.Index)
                {
                    HotelHostPortInfoTmp.Param3 = Convert.ToByte(CommonUserControl.ControlCommonFunction.IsNumStringMode(value, 1, 10, dgvSource[e.ColumnIndex, e.RowIndex]));
                }
            }
        }

        void SetdgvSourceWidth()
        {
            // Keeps a 12 px right margin: with Width 540 and Left 12, the grid is 516 wide, as set
            // in the designer.
            dgvSource.Width = Width - dgvSource.Left - 12;
        }

        private void dgvSource_LocationChanged(object sender, EventArgs e)
        {
            SetdgvSourceWidth();
        }

        private void P1_SizeChanged(object sender, EventArgs e)
        {
            SetdgvSourceWidth();
        }

        private void HotelHost475PortForGenertionTwo_SizeChanged(object sender, EventArgs e)
        {
            SetdgvSourceWidth();
        }

        /// <summary>
        /// Paints background and content itself and sets Handled, so no default cell drawing
        /// happens. Header cells get a 2 px left padding each time they are painted.
        /// </summary>
        private void dgvSource_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                dgvSource.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            }

            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
    }
}
