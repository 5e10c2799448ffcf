/*
 * Lets the user set each button's ON and OFF background colours in dgvColor, and draws those
 * colour cells. Columns 1 and 2 hold the colour squares, "N/A" marks cells that cannot be set, and
 * the clColorID column carries the ButtonColorInfo that receives the choice. A click inside a
 * square opens the colour dialog and updates the cell style and the model. Except on panel types
 * in two lists, it then offers through SysButtonColor to copy the colour to other buttons, gated
 * by a global flag that Frm_CheckChangeEvent1 stores. The painter draws each square at the same
 * offset and size f5 used for hit testing, so the two must change together.
 */
using CommonUserControl;
using DeviceCommon;
using SplashForm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio {
    public partial class UserPanelControl : CustomUserControl {
        private void dgvColor_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // The header row and column 0 are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex <= 0) {
                return;
            }
            // e.X and e.Y are relative to the cell, so this box matches the square painted at
            // (4,4) with size f5.
            var rect = new Rectangle(4, 4, f5, f5);//选择按键背景颜色方块
            if (rect.Contains(e.X, e.Y)) {
                if (e.ColumnIndex == 1 || e.ColumnIndex == 2) {
                    if (dgvColor[e.ColumnIndex, e.RowIndex].Value.ToString() != "N/A") {
                        if (this.colorDialog1.ShowDialog() == DialogResult.OK) {
                            // The model is read before the style changes. If it is null, only the
                            // cell colour changes.
                            var btnC = dgvColor[clColorID.Index, e.RowIndex].Value;
                            dgvColor[e.ColumnIndex, e.RowIndex].Style.BackColor = colorDialog1.Color;
                            dgvColor[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = colorDialog1.Color;
                            if (btnC != null) {
                                ButtonColorInfo bci = (ButtonColorInfo)btnC;
                                if (e.ColumnIndex == 1) {
                                    bci.ONColor = colorDialog1.Color;
                                    // Copying to other buttons is offered only when the panel type
                                    // is in neither list; the OFF column uses the same rule.
                                    if (!NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) &&
                                        !MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType)) {
                                        SysButtonColor(e.ColumnIndex, bci.ONColor, e.RowIndex);
                                    }
                                } else if (e.ColumnIndex == 2) {
                                    bci.OFFColor = colorDialog1.Color;
                                    if (!NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) &&
                                        !MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType)) {
                                        SysButtonColor(e.ColumnIndex, bci.OFFColor, e.RowIndex);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 同步设置其它按键的按键背开关背景颜色 如果有选的话
        /// </summary>
        private void SysButtonColor(int ColumnIndex, Color color, int RowIndex) {
            // Nothing happens while the flag is off. On OK, the colour goes to every other row
            // whose same column is not "N/A" and whose ID cell holds a ButtonColorInfo.
            if (CsConst.isHintSysColorToOtherButoton) {
                using (FrmHint f = new FrmHint(ControlCommonCscont.myLanguageList[(int)EnumLanguageIndex.Sys_ButCol].CurrentDisplay))
                if (f.ShowDialog(ParentForm) == System.Windows.Forms.DialogResult.OK) {
                    for (int i = 0; i < dgvColor.RowCount; i++) {
                        if (i != RowIndex) {
                            if (Convert.ToString(dgvColor[ColumnIndex, i].Value) != "N/A") { //未选中的按键不能应用更改
                                if (dgvColor[clColorID.Index, i].Value != null) {
                                    if (dgvColor[clColorID.Index, i].Value is ButtonColorInfo) {
                                        ButtonColorInfo bci = (ButtonColorInfo)dgvColor[clColorID.Index, i].Value;
                                        if (ColumnIndex == 1) {
                                            bci.ONColor = color;
                                        } else if (ColumnIndex == 2) {
                                            bci.OFFColor = color;
                                        }
                                        // The cell is styled from colorDialog1.Color, which
                                        // matches the color argument when the click handler is the
                                        // caller.
                                        dgvColor[ColumnIndex, i].Style.BackColor = colorDialog1.Color;
                                        dgvColor[ColumnIndex, i].Style.SelectionBackColor = colorDialog1.Color;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        private void Frm_CheckChangeEvent1(bool Check) {
            // The choice is stored in a global flag, so it applies to every later colour change.
            CsConst.isHintSysColorToOtherButoton = Check;
        }

        private void dgvColor_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // Setting Handled at the end turns off default painting for every cell, so each branch
            // must paint its own content.
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0) {
                this.dgvColor.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 1, 0);
                e.PaintContent(e.CellBounds);
            } else {
                if (e.ColumnIndex == clColor2.Index || e.ColumnIndex == clColor3.Index) {
                    // "N/A" cells are drawn as text pushed down 5 pixels instead of as a square.
                    if (e.Value != null && e.Value.ToString() == "N/A") {
                        e.CellStyle.Padding = new Padding(0, 5, 0, 0);
                        e.PaintContent(e.CellBounds);
                    } else {
                        // The cell is cleared to white, a grey rounded border is drawn, and the
                        // square is filled with the cell's BackColor inset by one pixel. With f5 =
                        // 16, the border is (x+4, y+4, 16, 16) and the fill is (x+5, y+5, 15, 15).
                        var rectbk = new Rectangle(e.CellBounds.X + 4, e.CellBounds.Y + 4, f5, f5);//选择按键背景颜色方块
                        using (Brush br = new SolidBrush(Color.White)) {
                            e.Graphics.FillRectangle(br, e.CellBounds);
                        }
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        using (Brush brush = new SolidBrush(e.CellStyle.BackColor)) {
                            GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rectbk, 4);
                            using (Pen p = new Pen(Color.FromArgb(112, 112, 112))) {
                                e.Graphics.DrawPath(p, path);
                            }
                            path.Dispose();
                            rectbk.Offset(1, 1);
                            rectbk.Width -= 1;
                            rectbk.Height -= 1;
                            path = ControlCommonFunction.GetRoundRectPath(rectbk, 4);
                            e.Graphics.FillPath(brush, path);
                            path.Dispose();
                        }
                        e.Graphics.SmoothingMode = SmoothingMode.None;
                    }
                } else
                    e.PaintContent(e.CellBounds);
            }
            e.Handled = true;
        }

        private void lbStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            using (FrmButtonStatus fm = new FrmButtonStatus(PanelBasicTmp, CurrentSelectedPage))
                fm.ShowDialog(ParentForm);
            // After the status dialog closes, button info is reloaded only for these grouped panel
            // types.
            if ((DLPPanelDeviceTypeList.min8ButtonDLPDeviceType.Contains(PanelBasicTmp.DeviceType) ||
                DLPPanelDeviceTypeList.min14ButtonDLPDeviceType.Contains(PanelBasicTmp.DeviceType)) ||
                NormalPanelDeviceTypeList.minWithButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType)) {
                ShowButtonInfo();
            }
        }

        private void picDel_Click(object sender, EventArgs e) {
            // This removes the rows selected in the target grid.
            TargetDataGridViewTmp.RemoveSelectedRow();
        }
    }
}
