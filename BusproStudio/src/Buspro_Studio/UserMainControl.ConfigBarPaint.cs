/*
 * Paints the config bar panel pnlConfig1 on each Paint event. It draws a bottom divider, the
 * online/offline count text aligned to the right, and vertical separators. It then draws one text
 * label and one close icon for each visible entry of AdditionOrder, starting at
 * ConfigAndFunctionIndex. When ConfigTitleSizeExtend is set, it also draws two drop images with
 * optional hover backgrounds. The handler only reads shared state: entry positions from each
 * entry's CurrentRectangle, the selection in CurrentSelectedConfig, the isShow-style visibility
 * flags and the mouse-enter flags, so these must be set and the panel invalidated before a repaint
 * can show a change.
 */
#pragma warning disable IDE1006 // 命名样式

namespace Buspro_Studio
{
    using myCustonForm;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    #region 应用控件容器
    /// <summary>
    /// 应用控件容器
    /// </summary>
    public partial class UserMainControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// 绘制配置项和附带功能的条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlConfig1_Paint(object sender, PaintEventArgs e)
        {
            #region 设置绘图模式
            // These quality settings apply to the divider lines, the text and the close icons
            // drawn in the loop; SmoothingMode is switched off again before the extended-title
            // images at the end.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            #endregion

            // tmpBrush is the gray used for unselected labels; the brush named tmpBrushWhite is
            // filled with the blue (58,133,255) and marks the selected entry. Both are disposed by
            // hand after the loop, so they must stay alive until every label has been drawn.
            Brush tmpBrush = new SolidBrush(Color.FromArgb(102, 102, 102));
            Brush tmpBrushWhite = new SolidBrush(Color.FromArgb(58, 133, 255));
            Pen tmpPen2 = new Pen(Color.FromArgb(58, 133, 255));

            #region 绘制底部分割线
            // The divider sits at Height - 1, the last pixel row inside the panel; a y of Height
            // would fall outside the client area and not show.
            using (Pen line = new Pen(Color.FromArgb(0xe1, 0xe1, 0xe1)))
                e.Graphics.DrawLine(line, new Point(0, pnlConfig1.Height - 1), new Point(pnlConfig1.Width, pnlConfig1.Height - 1));
            #endregion

            #region 绘制单个工程的在线设备数量
            // The count text is measured with a 12-pixel font built from the panel's font family,
            // independent of the panel's own font size, so its width stays stable if
            // pnlConfig1.Font changes.
            string countText = this.OnlineOfflineCountHint();
            using (Font f = new Font(pnlConfig1.Font.FontFamily, 12f, GraphicsUnit.Pixel))
            {
                // Right alignment is computed by hand: x = Width - text width - 12. For a panel
                // 800 wide and text 100 wide, the text starts at x 688, leaving a 12-pixel right
                // margin; y is fixed at 9.
                SizeF size = CommonUserControl.ControlCommonFunction.MeasureString(countText, f);
                e.Graphics.DrawString(countText, f, tmpBrush, (pnlConfig1.Width - size.Width - 12), 9);
            }
            int copyRightWidth = pnlConfig1.Width - (int)CommonUserControl.ControlCommonFunction.MeasureString(countText, new Font(pnlConfig1.Font.FontFamily, 12f, GraphicsUnit.Pixel)).Width - 12 - 2 * LineWidth;

            #endregion

            #region 绘制配置项
            // A short vertical separator from y 10 to y 26 is drawn 16 pixels left of lbFloor2,
            // matching the height and offset of the separators drawn before each entry in
            // non-extended mode.
            using (Pen line = new Pen(Color.FromArgb(0xe1, 0xe1, 0xe1)))
                e.Graphics.DrawLine(line, new Point(lbFloor2.Left - 16, 10), new Point(lbFloor2.Left - 16, 26));

            // ConfigLine limits extended mode to a single separator. Only the first visible entry
            // reached in the loop gets a line at X - 26; the flag is then cleared, and later
            // entries get none.
            bool ConfigLine = true;
                // The loop walks every entry but draws only those at or after
                // ConfigAndFunctionIndex. Entries before that index get no separator, label or
                // close icon from this handler.
                for (int i = 0; i < this.AdditionOrder.Count; i++)
                {
                    #region 定位箭头
                    // Entries with an index below ConfigAndFunctionIndex are skipped entirely, so
                    // an index of 0 draws all entries and an index of Count or more draws none.
                    if (i >= this.ConfigAndFunctionIndex)
                    {
                        // An entry is drawn only when its CurrentRectangle.X is above 0. An entry
                        // whose X is 0 or negative gets nothing in this pass: no separator, no
                        // text, no hover box and no close icon.
                        if (this.AdditionOrder[i].CurrentRectangle.X > 0)
                        {
                            // Extended mode draws one separator 26 pixels left of the first
                            // visible entry. Normal mode draws a separator 16 pixels left of every
                            // visible entry, in both cases from y 10 to y 26.
                            if (ConfigTitleSizeExtend)
                            {
                                if (ConfigLine)
                                {
                                    using (Pen line = new Pen(Color.FromArgb(0xe1, 0xe1, 0xe1)))
                                        e.Graphics.DrawLine(line,
                                            new Point(this.AdditionOrder[i].CurrentRectangle.X - 26, 10),
                                            new Point(this.AdditionOrder[i].CurrentRectangle.X - 26, 26));
                                    ConfigLine = false;
                                }
                            }
                            else
                            {
                                // Runs for every visible entry when ConfigTitleSizeExtend is
                                // false, so each label is preceded by its own separator.
                                using (Pen line = new Pen(Color.FromArgb(0xe1, 0xe1, 0xe1)))
                                    e.Graphics.DrawLine(line,
                                        new Point(this.AdditionOrder[i].CurrentRectangle.X - 16, 10),
                                        new Point(this.AdditionOrder[i].CurrentRectangle.X - 16, 26));
                            }

                            // The hover box for the close button is a 16x16 square at the entry's
                            // right edge + 6, from y 10 to y 26. The close image is 12x12 at right
                            // edge + 8, so the box extends 2 pixels past the icon on each side. On
                            // a panel 36 high, the icon's y is (36 - 12) / 2 = 12, which puts it
                            // inside the box with a 2-pixel margin above and below.
                            if (this.AdditionOrder[i].isCloseMouseEnter)
                            {
                                // The hover color comes from the shared MouseEnterColor constant,
                                // so it matches the hover boxes drawn behind the drop images
                                // further down.
                                using (Brush SolBrush = new SolidBrush(CommonUserControl.ControlCommonCscont.MouseEnterColor))
                                {
                                    e.Graphics.FillRectangle(SolBrush,
                                        this.AdditionOrder[i].CurrentRectangle.X + this.AdditionOrder[i].CurrentRectangle.Width + 6,
                                        10, 16, 16);
                                }
                            }

                            //配置菜单里的条目
                            if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.Library && isShowLibrary)
                            {
                                // The chain picks the label text from the entry's
                                // ConfigAndFunctionTmp, and each branch also requires its own show
                                // flag. The first matching branch wins. If the type matches but
                                // the flag is false, control falls through to the later branches
                                // and finally to the DeviceBasicTmp branch. An entry that matches
                                // none still gets its close icon. The label turns blue when
                                // CurrentSelectedConfig is non-null and has the same
                                // ConfigAndFunctionTmp, so any entries sharing a type are
                                // highlighted together.
                                e.Graphics.DrawString(strLibrary, pnlConfig1.Font,
                                   ((CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.Library) ? tmpBrushWhite : tmpBrush),
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectInfo && isShowProjectInfo)
                            {
                                // Every label is drawn at the top-left corner of the entry's
                                // CurrentRectangle with the panel's own font. That rectangle's
                                // width is used only to place the hover box and close icon, so its
                                // size should match the text it holds.
                                e.Graphics.DrawString(strProjectInfo,
                                    pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ProjectInfo) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.FirmwareUpgrade && isShowFirmwareUpgrade)
                            {
                                // This branch and the HotelHostUpgrade branch also test the show
                                // flag inside the brush condition. The flag is already true when
                                // the branch runs, so the color depends only on the selected type,
                                // as in the other branches.
                                e.Graphics.DrawString(strUpgrade,
                                    pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.FirmwareUpgrade
                                    && isShowFirmwareUpgrade) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade && isShowHotelHostUpgrade)
                            {
                                // Same pattern as the firmware branch, using strHostUpgrade and
                                // isShowHotelHostUpgrade; the type and the flag are checked
                                // together, so a hidden type draws no label here.
                                e.Graphics.DrawString(strHostUpgrade,
                                    pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostUpgrade
                                    && isShowHotelHostUpgrade) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.LoadTest && isShowLoadTest)
                            {
                                // The LoadTest and Initialize branches follow the common pattern:
                                // text from a string field, visibility from an isShow flag, and
                                // blue only when the selected config has the same type.
                                e.Graphics.DrawString(strLoadTest,
                                    pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.LoadTest) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.Initialize && isShowInitialize)
                            {
                                e.Graphics.DrawString(strInitialize,
                                    pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.Initialize) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.MeshIP && isShowMeshIP)
                            {
                                // MeshIP and UploadData follow the same pattern; when adding a new
                                // type, a branch must be placed before the final DeviceBasicTmp
                                // branch, or entries of that type that also carry a device will
                                // show the device hint instead.
                                e.Graphics.DrawString(strMeshIP, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.MeshIP) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.UploadData && isShowUploadData)
                            {
                                e.Graphics.DrawString(strUploadData,
                                    pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.UploadData) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostRestore && isHotelRestore)
                            {
                                // Not every branch uses an isShow-prefixed flag: this one checks
                                // isHotelRestore, and RestoreDevice checks isRestoreDeviceTmp. The
                                // flag that controls each type must be read from its own branch.
                                e.Graphics.DrawString(strHotelHostRestore, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelHostRestore) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.RestoreDevice && isRestoreDeviceTmp)
                            {
                                // Like HotelHostRestore, this branch's visibility flag has a
                                // different shape from the rest (isRestoreDeviceTmp), so it must
                                // be toggled by that name.
                                e.Graphics.DrawString(strRestoreDevice, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.RestoreDevice) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfig && isShowReadDeviceConfig)
                            {
                                // ReadDeviceConfig and IRLearner use the plain pattern with
                                // isShowReadDeviceConfig and isShowIRLearner.
                                e.Graphics.DrawString(strReadDeviceConfig, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfig) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.IRLearner && isShowIRLearner)
                            {
                                e.Graphics.DrawString(strIRLearner, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.IRLearner) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.MacManage && isShowMacManageTmp)
                            {
                                // MacManage is gated by isShowMacManageTmp rather than an
                                // isShowMacManage field.
                                e.Graphics.DrawString(strMacManage, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.MacManage) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if(AdditionOrder[i].ConfigAndFunctionTmp== CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.TargetEditTool && isShowTargetEditTool)
                            {
                                // The three tool entries (TargetEditTool, HKUpgradeTool,
                                // RawUploadTool) each have their own text field and flag; they are
                                // drawn the same way as the other config items.
                                e.Graphics.DrawString(strTargetEditTool, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.TargetEditTool) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if(AdditionOrder[i].ConfigAndFunctionTmp== CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HKUpgradeTool && isShowHKUpgradeTool)
                            {
                                e.Graphics.DrawString(strHKUpgradeTool, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HKUpgradeTool) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if(AdditionOrder[i].ConfigAndFunctionTmp== CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.RawUploadTool&& isShowRawUploadTool)
                            {
                                e.Graphics.DrawString(strRawUploadTool, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.RawUploadTool) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.FloorAndRoom && isShowFloorAndRoom)
                            {
                                // FloorAndRoom uses strFloorAndRoom with isShowFloorAndRoom.
                                e.Graphics.DrawString(strFloorAndRoom, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.FloorAndRoom) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelSmartSpeaker && isShowHotelSmartSpeaker)
                            {
                                // The HotelSmartSpeaker type draws strHotelSpeaker, so the text
                                // field name does not mirror the enum name.
                                e.Graphics.DrawString(strHotelSpeaker, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HotelSmartSpeaker) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HelperVideo && isShowHelperVideoTmp)
                            {
                                // HelperVideo is gated by isShowHelperVideoTmp.
                                e.Graphics.DrawString(strHelperVideo, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.HelperVideo) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ModbusCommonDriverTemplate && isShowModbusCommonDriverTemplate)
                            {
                                // ModbusCommonDriverTemplate follows the plain pattern with a text
                                // field and flag of the same stem.
                                e.Graphics.DrawString(strModbusCommonDriverTemplate, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ModbusCommonDriverTemplate) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ScenarioModel && isShowScenarioMode)
                            {
                                // The ScenarioModel type draws strScenariMode and is gated by
                                // isShowScenarioMode; the three names differ, so all three must be
                                // kept in step when changing this entry.
                                e.Graphics.DrawString(strScenariMode, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.ScenarioModel) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.Scene && isShowScene)
                            {
                                // Scene and GroupControl follow the plain pattern.
                                e.Graphics.DrawString(strScene, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.Scene) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.GroupControl && isShowGroupControl)
                            {
                                e.Graphics.DrawString(strGroupControl, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.GroupControl) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.LogicTask && isShowAutoLogic)
                            {
                                // The LogicTask type draws strAuto and is gated by
                                // isShowAutoLogic, so its text and flag names do not match the
                                // enum value.
                                e.Graphics.DrawString(strAuto, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.LogicTask) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.Security && isShowSecurity)
                            {
                                // Security follows the plain pattern with strSecurity and
                                // isShowSecurity.
                                e.Graphics.DrawString(strSecurity, pnlConfig1.Font,
                                    (CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.Security) ? tmpBrushWhite : tmpBrush,
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchDevice && isShowSearchDevice)
                            {
                                // The three search entries (SearchDevice, SearchMac,
                                // SearchNetworkDevice) are highlighted by type like the config
                                // items, so all entries of one search type light up together when
                                // that type is selected.
                                e.Graphics.DrawString(strSearchDevice, pnlConfig1.Font,
                                    ((CurrentSelectedConfig != null && CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchDevice) ? tmpBrushWhite : tmpBrush),
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchMac && isShowSearchMac)
                            {
                                e.Graphics.DrawString(strSearchMac, pnlConfig1.Font,
                                    ((CurrentSelectedConfig != null && CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchMac) ? tmpBrushWhite : tmpBrush),
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].ConfigAndFunctionTmp == CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchNetworkDevice && isShowSearchNetworkDevice)
                            {
                                e.Graphics.DrawString(strSearchNetworkDevice, pnlConfig1.Font,
                                    ((CurrentSelectedConfig != null && CurrentSelectedConfig != null && CurrentSelectedConfig.ConfigAndFunctionTmp ==
                                    CommonUserControl.BusproConfigAndFunction.ConfigAndFunction.SearchNetworkDevice) ? tmpBrushWhite : tmpBrush),
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }
                            else if (AdditionOrder[i].DeviceBasicTmp != null)
                            {
                                // The fallback branch covers device entries, which carry a
                                // DeviceBasicTmp and no matching config type, and draws their
                                // DeviceHint. Unlike the config items, the highlight is chosen
                                // with Equals against the entry itself, so two device entries are
                                // not highlighted together unless Equals treats them as the same.
                                // After any branch, or none, the close image is drawn 12x12 at the
                                // right edge + 8, centred vertically on the panel.
                                e.Graphics.DrawString(AdditionOrder[i].DeviceBasicTmp.DeviceHint, pnlConfig1.Font,
                                    ((CurrentSelectedConfig != null && CurrentSelectedConfig != null && CurrentSelectedConfig.Equals(AdditionOrder[i])) ? tmpBrushWhite : tmpBrush),
                                    AdditionOrder[i].CurrentRectangle.X, AdditionOrder[i].CurrentRectangle.Y);
                            }

                            //绘制关闭按钮按钮
                            e.Graphics.DrawImage(picClose.Image,
                                AdditionOrder[i].CurrentRectangle.X + AdditionOrder[i].CurrentRectangle.Width + 8,
                                (pnlConfig1.Height - 12) / 2, 12, 12);
                        }
                    }
                    #endregion
                }
            // Disposal happens only after the whole loop, because every branch above draws with
            // these brushes.
            tmpBrush.Dispose();
            tmpBrushWhite.Dispose();
            tmpPen2.Dispose();
            #endregion

            #region 绘制扩展标题
            // Anti-aliasing is turned off before the hover rectangles and drop images, so their
            // edges fall on whole pixels.
            e.Graphics.SmoothingMode = SmoothingMode.None;

            // The two drop images and their hover boxes appear only in extended mode; in normal
            // mode nothing after this point is drawn.
            if (this.ConfigTitleSizeExtend)
            {
                // Both images are read from the project resources here and disposed at the end of
                // this block after drawing.
                Image drop3 = Buspro_Studio.Properties.Resources.Drop3, drop2 = Buspro_Studio.Properties.Resources.Drop2;
                // The first hover box is a LineWidth square placed 32 pixels right of lbFloor2's
                // right edge and centred vertically on drop3's height. For a panel 36 high and an
                // image 16 high, its top is (36 - 16) / 2 = 10.
                RectangleF rectF12 = new RectangleF(lbFloor2.Left + lbFloor2.Width + 32, (pnlConfig1.Height - drop3.Height) / 2, LineWidth, LineWidth);
                // ConfigTitleSizeExtendMouseEnter1 decides whether the box behind the first drop
                // image is filled; the flag itself is only read here.
                if (this.ConfigTitleSizeExtendMouseEnter1)
                {
                    using (Brush SolBrush = new SolidBrush(CommonUserControl.ControlCommonCscont.MouseEnterColor))
                    {
                        e.Graphics.FillRectangle(SolBrush, rectF12);
                    }
                }
                // drop3 is drawn at the same top-left point as rectF12, so the hover fill sits
                // directly behind the image.
                e.Graphics.DrawImage(drop3, lbFloor2.Left + lbFloor2.Width + 32, (pnlConfig1.Height - drop3.Height) / 2);
                RectangleF rectF = new RectangleF(copyRightWidth, (pnlConfig1.Height - drop2.Height) / 2, LineWidth, LineWidth);
                // ConfigTitleSizeExtendMouseEnter2 decides whether the box behind the second drop
                // image is filled.
                if (this.ConfigTitleSizeExtendMouseEnter2)
                {
                    using (Brush SolBrush = new SolidBrush(CommonUserControl.ControlCommonCscont.MouseEnterColor))
                    {
                        e.Graphics.FillRectangle(SolBrush, rectF);
                    }
                }
                e.Graphics.DrawImage(drop2, pnlConfig1.Width - CommonUserControl.ControlCommonFunction.MeasureString(countText, new Font(pnlConfig1.Font.FontFamily, 12f, GraphicsUnit.Pixel)).Width - 12 - 2 * LineWidth, (pnlConfig1.Height - drop2.Height) / 2);
                // Both images are released only after both have been drawn, since drop2's height
                // is still needed for its position above.
                drop3.Dispose();
                drop2.Dispose();
            }
            #endregion
        }
    }
    #endregion
}
