/*
 * Sets up and maintains the device list grid hosted in pnlConfig3. On load it builds a
 * MainDeviceList for the company project, makes the device-box column editable, hooks mouse,
 * paint, scroll and editing events, and docks the grid into the panel. While the grid has no rows,
 * its Paint handler draws a centred picture and hint text. SwitchLanguage drops every cached page
 * and flag so each page is rebuilt in the new language, but keeps the grid itself. Editing the
 * device-box combo writes the chosen child node's Guid into each selected device and then
 * recomputes the catalog views.
 */
using CommonUserControl;
using DeviceCommon;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;

namespace Buspro_Studio {
    public partial class UserMainControl : CustomUserControl {
        /// <summary>
        /// Runs once when the control loads. The grid is built from CompanyProjectTmp and is given
        /// CurrentSelectedProject only afterwards, and only when that is non-null. With no selected
        /// project, the grid keeps the state SetProject gave it.
        /// </summary>
        private void UserMainControl_Load(object sender, EventArgs e) {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            SimpleHybirdLockTmp = new SimpleThReadLock();
            SimpleThReadLockTmp4 = new SimpleThReadLock();
            SimpleThReadLockTmp5 = new SimpleThReadLock();

            DeviceListGrid = new MainDeviceList(CompanyProjectTmp, this);
            DeviceListGrid.Dock = DockStyle.Fill;
            DeviceListGrid.SetProject();
            if (CurrentSelectedProject != null) {
                DeviceListGrid.CurrentSelectProject = CurrentSelectedProject;
            }
            // The device-box column is made visible and editable here; its combo edits reach this
            // control through MainGrid_EditingControlShowing, which is hooked below.
            DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceBox.Index].Visible = true;
            DeviceListGrid.MainGrid.Columns[DeviceListGrid.MainGrid.clDeviceBox.Index].ReadOnly = false;
            DeviceListGrid.MainGrid.AllowDrop = true;
            DeviceListGrid.MainGrid.MouseDown += new MouseEventHandler(MainGrid_MouseDown);
            DeviceListGrid.MainGrid.EditingControlShowing += MainGrid_EditingControlShowing;
            DeviceListGrid.MainGrid.Paint += MainGrid_Paint;
            // Scroll and wheel events both write Output_Y_Value, so it follows the grid's vertical
            // offset whichever way the user scrolls.
            DeviceListGrid.Scroll += DeviceListGrid_Scroll;
            DeviceListGrid.MouseWheel += DeviceListGrid_MouseWheel;

            pnlConfig3.Controls.Add(DeviceListGrid);

            DeviceListGrid.DisPlayMainListDeviceBox();
            pnlFloor.Invalidate();
            // The floor search box hint is the localized language-list entry followed by an
            // ellipsis.
            txtFloor.ToolTipHint = ControlCommonCscont.myLanguageList[2006].CurrentDisplay + "...";
            // When ControlCommonCscont.isSANTAN is set, the open and save dialogs accept only
            // *.tbusproj files; otherwise their filters stay as designed.
            if (ControlCommonCscont.isSANTAN) {
                openFileDialog1.Filter = "Project files (*.tbusproj)|*.tbusproj";
                saveFileDialog1.Filter = "Project files (*.tbusproj)|*.tbusproj";
            }
        }

        /// <summary>
        /// Draws an empty-state hint only while MainGrid has no rows; with one or more rows nothing
        /// extra is painted. Positions come from pnlConfig3, not from the grid. With a 600 px tall
        /// panel and a 100 px image, the image top is (600-100)/2-50 = 200. A 20 px line of text
        /// sits at (600-20+162)/2-50 = 321, below the image.
        /// </summary>
        private void MainGrid_Paint(object sender, PaintEventArgs e) {
            bool isShowHint = true;
            if (DeviceListGrid.MainGrid.Rows.Count > 0) {
                isShowHint = false;
            }
            if (isShowHint) {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                e.Graphics.DrawImage(picHintOpen.Image, (this.pnlConfig3.Width - picHintOpen.Image.Width) / 2, (this.pnlConfig3.Height - picHintOpen.Image.Height) / 2 - 50);
                // The brush and font are created on each paint and disposed by the using blocks;
                // the text is measured so it can be centred horizontally.
                using (Brush brush = new SolidBrush(Color.FromArgb(153, 153, 153))) {
                    string hint = ControlCommonCscont.myLanguageList[3085].CurrentDisplay;
                    using (Font f = new Font(this.pnlConfig3.Font.FontFamily, 12, FontStyle.Regular)) {
                        SizeF sz = e.Graphics.MeasureString(hint, f);
                        e.Graphics.DrawString(hint, f, brush, (this.pnlConfig3.Width - sz.Width) / 2, (this.pnlConfig3.Height - sz.Height + 162) / 2 - 50);
                    }
                }
                // Restores the smoothing mode changed above, so later drawing on the same Graphics
                // is not anti-aliased.
                e.Graphics.SmoothingMode = SmoothingMode.None;

            }

        }

        /// <summary>
        /// Resets the view for a language change. Every isShow flag listed goes false and each
        /// listed page reference is dropped, so the next Show call builds a fresh control with the
        /// new text. Any exception is written to debug output and swallowed, so the steps after the
        /// failing one do not run.
        /// </summary>
        public void SwitchLanguage() {
            try {
                isShowFirmwareUpgrade = false;
                isShowHotelHostUpgrade = false;
                isShowLoadTest = false;
                isShowInitialize = false;
                isShowMeshIP = false;
                isShowUploadData = false;
                isRestoreDeviceTmp = false;
                isHotelRestore = false;
                isShowReadDeviceConfig = false;
                isShowIRLearner = false;
                isShowMacManageTmp = false;
                isShowTargetEditTool = false;
                isShowFloorAndRoom = false;
                isShowHelperVideoTmp = false;
                isShowModbusCommonDriverTemplate = false;
                isShowHotelSmartSpeaker = false;
                isShowSearchDevice = false;
                isShowProjectInfo = false;
                isShowLibrary = false;
                FrmAddOfflineDeviceTmp = null;
                HotelHostUpgradeTmp = null;
                ProjectUpgrade = null;
                ProjectUpload = null;
                ReadDeviceConfigTmp = null;
                ProjectLoadTest = null;
                ProjectInitialize = null;
                ProjectPreferences = null;
                FrmIRTestTmp = null;
                MacManageTmp = null;
                UserSearchSucceeTmp = null;
                UserSearchMacTmp = null;
                UserGatewaySearchTmp = null;
                UserBulidingStructListTmp = null;
                UserHelperVideoContainerTmp = null;
                ScenarioModeControlTmp = null;
                UserSceneControlTmp = null;
                UserGroupConrtolTmp = null;
                UserLogicControlTmp = null;
                UserSecurityControlTmp = null;
                CurrentSelectedConfig = null;
                userHKUpgradeControlTmp = null;
                userRawMultiUpgradeControlTmpp = null;
                TargetEditToolTmp = null;

                // Both grids are emptied before DeviceListGrid.SwitchLanguage relabels the list.
                DeviceListGrid.MainGrid.Rows.Clear();
                DeviceListGrid.FunctionMainGrid.Rows.Clear();
                DeviceListGrid.SwitchLanguage();
                // Walks backwards because removing a control shifts the indices of the ones after
                // it. Each child except DeviceListGrid is removed, hidden and disposed, so open
                // pages are destroyed rather than kept.
                for (int i = pnlConfig3.Controls.Count - 1; i >= 0; i--) {
                    if (!pnlConfig3.Controls[i].Equals(DeviceListGrid)) {
                        Control uc = pnlConfig3.Controls[i];
                        pnlConfig3.Controls.Remove(uc);
                        uc.Visible = false;
                        uc.Dispose();
                        uc = null;
                    }
                }
                SetProjectStructZoneName();

                // AdditionOrder is cleared to match the disposed pages. The size handler is then
                // called directly, with null event args, to lay out pnlConfig1 again before both
                // panels repaint.
                AdditionOrder.Clear();
                pnlConfig1_SizeChanged(pnlConfig1, null);
                pnlConfig1.Invalidate();
                pnlConfig3.Invalidate();

                // Catalog lists and sizes are recomputed for the current project; afterwards the
                // function control, if there is one, is taken off this control so it is built
                // again later.
                GetDeviceCatalogList();
                GetFunctionDeviceCatalogSize();
                if (UserFunctionControlTmp != null) {
                    UserFunctionControlTmp.Visible = false;
                    Controls.Remove(UserFunctionControlTmp);
                    UserFunctionControlTmp = null;
                }
            } catch (Exception ex) {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the view to device-box mode for a search. It clears every device child node
        /// selection, marks the project itself as selected when there is one, repaints pnlConfig1
        /// and reapplies the floor click state.
        /// </summary>
        public void SetSearchDisplay() {
            if (SelectedType != PublicEnum.DeviceBoxAndZone.DeviceBox)
                SelectedType = PublicEnum.DeviceBoxAndZone.DeviceBox;
            CompanyProjectTmp.SetAllDeviceChildNodeUnSelected();
            if (CurrentSelectedProject != null)
                CurrentSelectedProject.isProjectDevcieSelected = true;
            pnlConfig1.Invalidate();
            SetClickFloor();
        }

        /// <summary>
        /// The wheel event carries no scroll value, so the offset is read from the grid's
        /// VerticalScroll instead.
        /// </summary>
        private void DeviceListGrid_MouseWheel(object sender, MouseEventArgs e) {
            Output_Y_Value = DeviceListGrid.VerticalScroll.Value;
        }

        private void DeviceListGrid_Scroll(object sender, ScrollEventArgs e) {
            Output_Y_Value = e.NewValue;
        }

        /// <summary>
        /// DataGridView reuses its editing control between edits, so the handler is removed before
        /// it is added; this keeps a single subscription instead of one more per edit. Only the
        /// custom combo type is handled, and other editors are ignored.
        /// </summary>
        void MainGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            try {
                if (e.Control.GetType() == typeof(CustomComboBoxDatagridvieControl)) {
                    (e.Control as CustomComboBoxDatagridvieControl).CustomSelectIndexChangeEnvent -= new CustomComboBoxDatagridvieControl.CustomSelectIndexChangeHandle(DeviceBox_CustomSelectIndexChangeEnvent);
                    (e.Control as CustomComboBoxDatagridvieControl).CustomSelectIndexChangeEnvent += new CustomComboBoxDatagridvieControl.CustomSelectIndexChangeHandle(DeviceBox_CustomSelectIndexChangeEnvent);
                }
            } catch (Exception ex) {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 当表格里第一列的设备组combox改变时响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="rowindex"></param>
        /// <param name="selectindex"></param>
        void DeviceBox_CustomSelectIndexChangeEnvent(object sender, int rowindex, int selectindex) {
            // selectindex 0 stands for the combo's first entry; it clears the link (Guid.Empty)
            // and shows the localized text. Any other value maps to
            // DeviceChildNodeList[selectindex - 1], so selectindex 3 picks list item 2. Nothing
            // changes when no project is selected, and errors are written to debug output and
            // swallowed.
            try {
                DeviceBasic newDB = (DeviceBasic)DeviceListGrid.MainGrid[DeviceListGrid.MainGrid.clDeviceObject.Index, rowindex].Value;
                if (CurrentSelectedProject != null) {
                    if (selectindex == 0) {
                        newDB.DeviceChildNodeGuid = Guid.Empty;
                    } else {
                        newDB.DeviceChildNodeGuid = CurrentSelectedProject.DeviceChildNodeList[selectindex - 1].DeviceChildNodeGuid;
                    }
                    // The same choice is applied to every selected row, updating both the device
                    // object's Guid and the displayed box name, so a multi-row selection moves
                    // together.
                    for (int i = 0; i < DeviceListGrid.MainGrid.SelectedRows.Count; i++) {
                        newDB = (DeviceBasic)DeviceListGrid.MainGrid.SelectedRows[i].Cells[DeviceListGrid.MainGrid.clDeviceObject.Index].Value;
                        if (selectindex == 0) {
                            DeviceListGrid.MainGrid.SelectedRows[i].Cells[DeviceListGrid.MainGrid.clDeviceBox.Index].Value = ControlCommonCscont.myLanguageList[155].CurrentDisplay;
                            newDB.DeviceChildNodeGuid = Guid.Empty;
                        } else {
                            DeviceListGrid.MainGrid.SelectedRows[i].Cells[DeviceListGrid.MainGrid.clDeviceBox.Index].Value = CurrentSelectedProject.DeviceChildNodeList[selectindex - 1].Name;
                            newDB.DeviceChildNodeGuid = CurrentSelectedProject.DeviceChildNodeList[selectindex - 1].DeviceChildNodeGuid;
                        }
                    }
                    // Catalog data is rebuilt after the assignments so the views show the new
                    // grouping.
                    GetDeviceCatalogList();
                    GetFunctionDeviceCatalogSize();
                }
            } catch (Exception ex) {
                Debug.WriteLine(ex.ToString());
            }
        }
    }
}
