/*
 * The wall-panel page's two grids that its halves use but no half creates: the panel's button
 * list inside pnlButton, below the status link, and the selected button's targets inside
 * pnlTarget, below its read and add buttons; and, for doorbells with LED status, the target grid
 * of the chosen indicator inside pnlLedTargets. Each is wired to the handlers the halves hold for
 * it.
 */
using System;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// 创建按键列表和目标列表
        /// </summary>
        private void CreateButtonAndTargetGrids()
        {
            ButtonDataGridViewTmp = new ButtonDataGridView(PanelBasicTmp);
            ButtonDataGridViewTmp.Left = 12;
            ButtonDataGridViewTmp.Top = lbStatus.Top + lbStatus.Height + 12;
            ButtonDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            ButtonDataGridViewTmp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ButtonDataGridViewTmp.CellClick += ButtonDataGridViewTmp_CellClick;
            ButtonDataGridViewTmp.SelectionChanged += ButtonDataGridViewTmp_SelectionChanged;
            ButtonDataGridViewTmp.CellValueChanged += ButtonDataGridViewTmp_CellValueChanged;
            ButtonDataGridViewTmp.SizeChanged += ButtonDataGridViewTmp_SizeChanged;
            pnlButton.Controls.Add(ButtonDataGridViewTmp);

            TargetDataGridViewTmp = new TargetDataGridView(PanelBasicTmp.DeviceType);
            TargetDataGridViewTmp.Left = 12;
            TargetDataGridViewTmp.Top = btnAdd.Top + btnAdd.Height + 24;
            TargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
            TargetDataGridViewTmp.AllowDrop = true;
            TargetDataGridViewTmp.LocationChanged += TargetDataGridViewTmp_LocationChanged;
            TargetDataGridViewTmp.DragEnter += TargetDataGridViewTmp_DragEnter;
            TargetDataGridViewTmp.Paste_Event += new EventHandler(TargetDataGridViewTmp_Paste_Event);
            pnlTarget.Controls.Add(TargetDataGridViewTmp);
            SetTargetDataGridViewTmpHeight();

            DryContactLEDTargets = new TargetDataGridView(PanelBasicTmp.DeviceType);
            DryContactLEDTargets.Left = 12;
            DryContactLEDTargets.Top = btnAddLedAdditionTarget.Top + btnAddLedAdditionTarget.Height + 12;
            DryContactLEDTargets.LocationChanged += DryContactLEDTargets_LocationChanged;
            pnlLedTargets.Controls.Add(DryContactLEDTargets);
            SetDryContactLEDTargetsSize();
        }
    }
}
