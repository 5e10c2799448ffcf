/*
 * Shows a grid of icon tiles for one row and reports the icon the user picks. The constructor
 * highlights the tile for the current value. Load then shows 48 scene tiles, 16 light tiles or 4
 * curtain tiles, depending on the edit type, and fills in their captions from the language list. A
 * tile click, or the Confirm button, finds the highlighted tile, raises SureEvent with the row
 * index and the zero-based icon index, and closes the form. The selection is kept only in tile
 * BackColor: a tile whose BackColor equals MouseEnterColor counts as selected. Tiles and captions
 * are looked up by the names "picIcon"+n and "lb"+n, so the control names must keep that
 * numbering.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;

namespace Buspro_Studio
{
    public partial class FrmXTPanelSceneIconChoose : myCustonForm.CustomForm
    {
        /// <summary>
        /// Subscribers receive the row index given to the constructor and the zero-based index of
        /// the chosen icon.
        /// </summary>
        public delegate void Suredelegate(int RowIndex, byte Value);
        public event Suredelegate SureEvent;
        /// <summary>
        /// Only passed back through SureEvent so the caller knows which row the choice belongs to.
        /// </summary>
        int RowIndex;
        /// <summary>
        /// 盒子面板的变量
        /// </summary>
        private PanelBasic PanelBasicTmp
        {
            get;
            set;
        }
        /// <summary>
        /// 1代表灯光图标
        /// 2代表窗帘图标
        /// 其他代表场景图标
        /// </summary>
        private int iCurrentEditType
        {
            // Read by Load, Sure, SetAllButtonUnSelect and the search handler to pick the tile
            // count and image list. It is set after InitializeComponent, which is before Load
            // runs.
            get;
            set;
        }

        public FrmXTPanelSceneIconChoose()
        {
            InitializeComponent();
        }
        public FrmXTPanelSceneIconChoose(int rowindex, byte value, PanelBasic panel, int iType = 0)
        {
            RowIndex = rowindex;
            PanelBasicTmp = panel;
            InitializeComponent();
            iCurrentEditType = iType;
            // value is zero-based, so value 3 highlights picIcon4. If no control has that name,
            // Find returns an empty array and indexing it throws.
            LinkLabel bt = (LinkLabel)this.Controls.Find("picIcon" + (value + 1).ToString(), true)[0];
            bt.BackColor = CommonUserControl.ControlCommonCscont.MouseEnterColor;
        }

        private void FrmXTPanelSceneIconChoose_Load(object sender, EventArgs e)
        {
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Visible tile count: 48 for scenes, 16 for lights (type 1), 4 for curtains (type 2).
            // The same selection is repeated in Sure, SetAllButtonUnSelect and the search handler,
            // and all four must agree.
            int iMathSize = 48;
            if (iCurrentEditType == 1)
                iMathSize = 16;     //灯光
            else if (iCurrentEditType == 2)
                iMathSize = 4;     //窗帘
            for (byte i = 1; i <= iMathSize; i++)
            {
                LinkLabel bt = (LinkLabel)this.Controls.Find("picIcon" + (i).ToString(), true)[0];
                bt.Visible = true;
                // Each tile's ImageIndex is n-1 from the designer, so picIcon n shows image n-1 of
                // whichever list is assigned here.
                bt.ImageList = imageListXT;
                if (iCurrentEditType == 1)
                    bt.ImageList = imageListXTLight;//灯光
                else if (iCurrentEditType == 2)
                    bt.ImageList = imageListXTCurtain;//窗帘
            }
            for (byte i = 1; i <= iMathSize; i++)
            {
                Label lb = (Label)this.Controls.Find("lb" + (i).ToString(), true)[0];
                lb.Visible = true;
                if (iCurrentEditType == 1)
                {
                    //灯光
                    if (i <= 12)
                    {
                        // Light captions 1 to 12 come from consecutive language entries starting
                        // at 3000. Tiles 13 to 16 reuse entry 3112 plus a number, so i=14 gives
                        // entry 3112's text followed by "2".
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[3000 + i - 1].CurrentDisplay;
                    }
                    else
                    {
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[3112].CurrentDisplay + (i - 12).ToString();
                    }
                }
                else if (iCurrentEditType == 2)
                {
                    //窗帘
                    if (i == 1)
                    {
                        // The curtain captions are in the same order as the four images in
                        // imageListXTCurtain.
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[3041].CurrentDisplay;
                    }
                    else if (i == 2)
                    {
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[2050].CurrentDisplay;
                    }
                    else if (i == 3)
                    {
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[3042].CurrentDisplay;
                    }
                    else if (i == 4)
                    {
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[1058].CurrentDisplay;
                    }
                }
                else
                {
                    // Tiles 1 to 28 map to entries 2972 to 2999, and tiles 29 to 45 map to entries
                    // 3092 to 3108; for example, i=29 reads entry 3092. Tiles 46 to 48 each use a
                    // separate entry.
                    if (i <= 28)
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[2972 + i - 1].CurrentDisplay;
                    else if (i <= 45)
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[3092 + i - 29].CurrentDisplay;
                    else if (i == 46)
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[126].CurrentDisplay;
                    else if (i == 47)
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[131].CurrentDisplay;
                    else if (i == 48)
                        lb.Text = CommonUserControl.ControlCommonCscont.myLanguageList[130].CurrentDisplay;
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Sure();

        }
        /// <summary>
        /// Sends the first highlighted tile, scanning in number order, as i-1, so picIcon5 sends 4.
        /// If no tile is highlighted, the default of 1 is sent. The event is raised before Close.
        /// </summary>
        private void Sure()
        {
            //遍历所有的Button,获取被选中的值
            byte value = 1;
            int iMathSize = 48;
            if (iCurrentEditType == 1)
                iMathSize = 16;     //灯光
            else if (iCurrentEditType == 2)
                iMathSize = 4;     //窗帘
            for (byte i = 1; i <= iMathSize; i++)
            {
                LinkLabel bt = (LinkLabel)this.Controls.Find("picIcon" + (i).ToString(), true)[0];
                if (bt.BackColor == CommonUserControl.ControlCommonCscont.MouseEnterColor)
                {
                    value = (byte)(i - 1);
                    break;
                }
            }
            if (SureEvent != null)
                SureEvent(RowIndex, value);
            this.Close();
        }

        private void SetAllButtonUnSelect()
        {
            int iMathSize = 48;
            if (iCurrentEditType == 1)
                iMathSize = 16;     //灯光
            else if (iCurrentEditType == 2)
                iMathSize = 4;     //窗帘
            for (byte i = 1; i <= iMathSize; i++)
            {
                LinkLabel bt = (LinkLabel)this.Controls.Find("picIcon" + (i).ToString(), true)[0];
                bt.BackColor = Color.Transparent;
            }
        }

        private void txtSearch_AccountChanged(object sender, EventArgs e)
        {
            // Blank or whitespace-only text leaves the current highlight unchanged.
            if (txtSearch.Text.Trim() == "")
                return;
            int iMathSize = 48;
            if (iCurrentEditType == 1)
                iMathSize = 16;     //灯光
            else if (iCurrentEditType == 2)
                iMathSize = 4;     //窗帘
            for (byte i = 1; i <= iMathSize; i++)
            {
                Label lb = (Label)this.Controls.Find("lb" + (i).ToString(), true)[0];
                // Matches in either direction, so a caption inside the text or the text inside a
                // caption both count. string.Contains compares case-sensitively. The first
                // matching tile in number order is highlighted but not confirmed.
                if (lb.Text.Contains(txtSearch.Text) || txtSearch.Text.Contains(lb.Text))
                {
                    LinkLabel bt = (LinkLabel)this.Controls.Find("picIcon" + (i).ToString(), true)[0];
                    SetAllButtonUnSelect();
                    bt.BackColor = CommonUserControl.ControlCommonCscont.MouseEnterColor;
                    return;
                }
            }
        }

        /// <summary>
        /// Shared Click handler for every tile. It clears the others, highlights the clicked tile
        /// and confirms at once, so one click raises SureEvent and closes the form.
        /// </summary>
        private void picIcon1_Click(object sender, EventArgs e)
        {
            SetAllButtonUnSelect();
            (sender as Control).BackColor = CommonUserControl.ControlCommonCscont.MouseEnterColor;
            Sure();
            
        }

        private void lb1_SizeChanged(object sender, EventArgs e)
        {
            // Centres the caption under the tile whose number is in the caption's Tag. For a tile
            // at Left 120 and Width 54 with a caption 36 wide, the new Left is (54-36)/2+120 =
            // 129. The designer wires this only to lb1 through lb17.
            LinkLabel bt = (LinkLabel)this.Controls.Find("picIcon" + (sender as Control).Tag.ToString(), true)[0];
            (sender as Control).Left = ((bt.Width - (sender as Control).Width) / 2) + bt.Left;
        }

        private void FrmXTPanelSceneIconChoose_Deactivate(object sender, EventArgs e)
        {
            // Losing focus closes the picker without raising SureEvent, so clicking elsewhere
            // cancels the choice.
            this.Close();
        }

        private void picIcon2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon12_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picIcon15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        private void picMin_Click(object sender, EventArgs e)
        {

        }

        private void picIcon28_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
    }
}
