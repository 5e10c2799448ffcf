/*
 * Handles the main window's toolbar and menu commands, and positions and paints its title-bar
 * controls. Most commands first pass CheckProjectOrTemplateSelected(true) and then hand off to
 * CurrentShowUserMainControl. The MAC search has three parts that run together. The modal
 * FrmSearch dialog raises the sender routine, which broadcasts requests. backgroundWorker2 drains
 * UDPReceive.SearchQueue and adds parsed devices to the toolbar project's SearchMacList. The
 * shared isStopSearch flag, set true when the dialog closes, ends both loops, and
 * SearchRecentCount is counted up by the sender and reset to 0 by the worker whenever it adds a
 * new device.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using myCustonForm;
using CommonUserControl;
using DeviceCommon;
using System.Drawing.Drawing2D;
using System.Linq;
using Microsoft.Win32;

namespace Buspro_Studio {
    public partial class FrmMain : CustomForm {

        #region Event Handler
        /// <summary>
        /// Start Search
        /// </summary>
        private void myToolBar_SearchAdvanceEvent(object sender, EventArgs e) {

            // Stops here when no project label is selected, or when a RealEstate or Hotel project
            // has no door or room chosen; the check shows its own hint.
            if ( !CheckProjectOrTemplateSelected(true) )
                return;
            // The flag is set before SearchEvent runs so the search code started through the form
            // registered in BusproConst.FrmMainTmp can read it.
            CsConst.isSearchNetWorkDevice = true; // added search Advance
            BusproConst.FrmMainTmp.SearchEvent();
        }

        private void myToolBar_SearchDragListEvent(object sender, EventArgs e) {

            if ( !CheckProjectOrTemplateSelected(true) )
                return;
            // A new chooser is built on every click, and it closes itself in the Deactivate
            // handler as soon as it loses focus.
            UserSearchTypeChooseTmp = new UserSearchTypeChoose();
            UserSearchTypeChooseTmp.Deactivate += new EventHandler(UserSearchTypeChooseTmp_Deactivate);
            // X is the form's Left plus 3; Y is pnlTitle's location mapped to screen through
            // myToolBar, plus the toolbar height, minus 4, so the popup overlaps the toolbar's
            // lower edge by 4 pixels.
            Point UserSearchTypePoint = myToolBar.PointToScreen(pnlTitle.Location);
            UserSearchTypeChooseTmp.Location = new Point(Left + 3, UserSearchTypePoint.Y + myToolBar.Height - 4);
            UserSearchTypeChooseTmp.BringToFront();
            UserSearchTypeChooseTmp.Show();
        }

        private void UserSearchTypeChooseTmp_Deactivate(object sender, EventArgs e) {
            // If the user left both search kinds off, Buspro search is switched back on, so the
            // sender loop has at least one kind of request to send.
            if ( CommonHelper.isSearchBusproDevice == false && CommonHelper.isSearchHotelDevice == false )
                CommonHelper.isSearchBusproDevice = true;
            ( sender as Form ).Close();
        }

        /// <summary>
        /// Restore
        /// </summary>
        private void myToolBar_RestoreEvent(object sender, EventArgs e) {

            if ( !CheckProjectOrTemplateSelected(true) )
                return;
            // Opens the restore tool of the currently shown project view.
            CurrentShowUserMainControl.ShowRestoreDeviceTmp();
        }

        /// <summary>
        /// Mac Search
        /// </summary>
        public void tsmMacCheck_Click(object sender, EventArgs e) {

            // Same guard as the other commands; nothing is started when it fails.
            if ( !CheckProjectOrTemplateSelected(true) )
                return;
            CurrentShowUserMainControl.ShowSearchMac();
            // Must be false before the worker starts, because the worker returns as soon as it
            // sees the flag set.
            isStopSearch = false;
            try {
                // Drops replies left over from an earlier search so they are not parsed again; if
                // Clear throws, a fresh queue replaces the old one.
                UDPReceive.SearchQueue.Clear();
            } catch (Exception) {
                UDPReceive.SearchQueue = new CustomQueue<AppSession>();
            }
            backgroundWorker2.RunWorkerAsync();
            // ShowDialog blocks here until the search dialog closes, while the worker keeps
            // filling SearchMacList.
            ShowDiableForm();
            UserSearchTmp = new FrmSearch(this, null, null, FrmDisableParantTmp, false);
            UserSearchTmp.TaskDelegateWithoutParamEvent += new FrmSearch.TaskDelegateWithoutParam(UserSearchMac_TaskDelegateWithoutParamEvent);
            UserSearchTmp.ShowDialog(this);
            // Setting the flag ends the worker and makes the sender loop exit after its current
            // round; the floor panel then repaints with the devices that were found.
            isStopSearch = true;
            CurrentShowUserMainControl.pnlFloor.Invalidate();
            CloseDisableForm();
        }

        /// <summary>
        /// Sends one broadcast with code 0x0E, then runs rounds until SearchRecentCount reaches 5.
        /// With both search kinds on and no new devices, that is five rounds of 0xF003 broadcasts
        /// and 0x2041 requests to CsConst.myDestIP. Each new device the worker adds resets the
        /// count to 0, so the search keeps running while replies keep arriving.
        /// </summary>
        private void UserSearchMac_TaskDelegateWithoutParamEvent() {
            HDLUDP.AddBufToSndList(0x0E, 0xFF, 0xFF);
            SearchRecentCount = 0;
            do {
                if ( CommonHelper.isSearchBusproDevice ) {
                    HDLUDP.AddBufToSndList(0xF003, 0xff, 0xff);
                    // The pause after each broadcast gives devices time to reply before the next
                    // round.
                    CommonFunction.TimeBetwnNext(2000);
                }
                if ( CommonHelper.isSearchHotelDevice ) {
                    CommonFunction.TimeBetwnNext(1000);
                    HDLUDP.AddBufToSndList(0x2041, 0xff, 0xFF, false, false, false, CsConst.myDestIP, null, true);
                }
                SearchRecentCount++;
                // Forcing the count to 5 ends the loop at the end of this round, whatever the
                // count was.
                if ( isStopSearch )
                    SearchRecentCount = 5;
            } while ( SearchRecentCount < 5 );
        }

        /// <summary>
        /// Task Command  backgroundWorker2
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e) {
            // Runs until isStopSearch is seen inside the lock. Any exception is written to the
            // debug output and the loop goes on with the next item.
            while ( true ) {
                try {
                    // Holding the list's lock while parsing keeps other code that locks
                    // SearchMacList from seeing a half-added device.
                    lock ( myToolBar.CurrentSelectedProject.SearchMacList ) {
                        if ( isStopSearch )
                            return;
                        if ( UDPReceive.SearchQueue.Count > 0 ) {
                            AppSession appsession = UDPReceive.SearchQueue.Dequeue();
                            if ( appsession == null )
                                continue;
                            if ( appsession.BytesData == null )
                                continue;
                            // Bytes 21 and 22 choose which of three reply layouts is parsed, and
                            // each layout needs a minimum length before its fixed offsets are
                            // read.
                            if ( appsession.BytesData.Length >= 45
                                && appsession.BytesData[21] == 0
                                && appsession.BytesData[22] == 0x0F ) {
                                // For this layout, a 0xF003 request goes back to the subnet and
                                // device IDs at bytes 17 and 18, sent to the replying IP.
                                byte SubnetID1 = appsession.BytesData[17];
                                byte DeviceID2 = appsession.BytesData[18];
                                HDLUDP.AddBufToSndList(0xF003, SubnetID1, DeviceID2, false, false, false, appsession.IPAddress, null, BusproConst.isSearchDeviceUnderHotelHost);
                            } else if ( appsession.BytesData.Length >= 33
                                    && appsession.BytesData[21] == 0xF0
                                    && appsession.BytesData[22] == 0x04 ) {
                                // Bytes 25 to 32 become eight two-digit hex pairs joined by dots;
                                // for example, bytes 01 to 08 give "01.02.03.04.05.06.07.08".
                                string Mac = appsession.BytesData[25].ToString("X2") + "." + appsession.BytesData[26].ToString("X2") + "." + appsession.BytesData[27].ToString("X2") + "." + appsession.BytesData[28].ToString("X2") + "." + appsession.BytesData[29].ToString("X2") + "." + appsession.BytesData[30].ToString("X2") + "." + appsession.BytesData[31].ToString("X2") + "." + appsession.BytesData[32].ToString("X2");
                                // Bytes 19 and 20 form a big-endian type; for example, 0x01 and
                                // 0x2C give 256 + 44 = 300.
                                int DeviceType = appsession.BytesData[19] * 256 + appsession.BytesData[20];
                                byte SubnetID2 = appsession.BytesData[17];
                                byte DeviceID4 = appsession.BytesData[18];
                                // Replies whose type SetDeviceCatalog maps to null are dropped
                                // without being recorded.
                                DeviceBasic dbItemTmp = DeviceBasic.SetDeviceCatalog(DeviceType);
                                if ( dbItemTmp != null ) {
                                    dbItemTmp.SubnetID = SubnetID2;
                                    // The stored old IDs start equal to the current ones at search
                                    // time.
                                    dbItemTmp.OldSubnetID = SubnetID2;
                                    dbItemTmp.DeviceID = DeviceID4;
                                    dbItemTmp.OldDeviceID = DeviceID4;
                                    dbItemTmp.DeviceAddType = CommonEnum.DeviceAddType.SearchAdd;
                                    dbItemTmp.DeviceIP = appsession.IPAddress;
                                    dbItemTmp.MAC = Mac;
                                    // Gateways also keep the MAC with separators removed; for
                                    // example, "01.02.03.04.05.06.07.08" becomes
                                    // "0102030405060708".
                                    if ( dbItemTmp is GateWayCommon ) {
                                        ( dbItemTmp as GateWayCommon ).objects.device_mac = Mac.Replace(".", "").Replace(",", "");
                                    } else if ( dbItemTmp is SpeechControlPanel ) {
                                        ( dbItemTmp as SpeechControlPanel ).SysGatewayMac();
                                    }
                                    // A reply counts as a duplicate when an earlier SearchAdd
                                    // entry has the same nonzero device type and the same MAC
                                    // text; duplicates neither add an entry nor reset the round
                                    // count.
                                    bool isAdded = true;
                                    for ( int j = 0 ; j < myToolBar.CurrentSelectedProject.SearchMacList.Count; j++ ) {
                                        DeviceBasic dbExisted = myToolBar.CurrentSelectedProject.SearchMacList[j];
                                        if ( dbExisted.DeviceType != 0
                                            && dbExisted.DeviceType == DeviceType
                                            && dbExisted.DeviceAddType == CommonEnum.DeviceAddType.SearchAdd
                                            && dbExisted.MAC == Mac ) {
                                            isAdded = false;
                                            break;
                                        }
                                    }
                                    if ( isAdded ) {
                                        // Resetting the count makes the sender loop run its full
                                        // five rounds again from this point.
                                        SearchRecentCount = 0;
                                        myToolBar.CurrentSelectedProject.SearchMacList.Add(dbItemTmp);
                                    }
                                }
                            } else if ( appsession.BytesData.Length >= 75
                                    && appsession.BytesData[21] == 0x20
                                    && appsession.BytesData[22] == 0x4A ) {
                                // This layout needs 75 bytes because the firmware text ends at
                                // offset 53 + 22 = 75. The IP comes from bytes 0 to 3 and the name
                                // from bytes 33 to 52.
                                int DeviceType = appsession.BytesData[19] * 256 + appsession.BytesData[20];
                                DeviceBasic dbItemTmp = DeviceBasic.SetDeviceCatalog(DeviceType);
                                byte SubnetID1 = appsession.BytesData[17];
                                byte DeviceID2 = appsession.BytesData[18];
                                if ( dbItemTmp != null ) {
                                    dbItemTmp.SubnetID = SubnetID1;
                                    dbItemTmp.OldSubnetID = SubnetID1;
                                    dbItemTmp.DeviceID = DeviceID2;
                                    dbItemTmp.OldDeviceID = DeviceID2;
                                    dbItemTmp.DeviceIP = appsession.BytesData[0].ToString() + "." + appsession.BytesData[1].ToString() + "." + appsession.BytesData[2].ToString() + "." + appsession.BytesData[3].ToString();
                                    if ( dbItemTmp is NetworkDeviceBasic ) ( dbItemTmp as NetworkDeviceBasic ).IP = appsession.BytesData[0].ToString() + "." + appsession.BytesData[1].ToString() + "." + appsession.BytesData[2].ToString() + "." + appsession.BytesData[3].ToString();
                                    dbItemTmp.DeviceAddType = CommonEnum.DeviceAddType.SearchAdd;
                                    dbItemTmp.MAC = appsession.BytesData[25].ToString("X2") + "." + appsession.BytesData[26].ToString("X2") + "." + appsession.BytesData[27].ToString("X2") + "." + appsession.BytesData[28].ToString("X2") + "." + appsession.BytesData[29].ToString("X2") + "." + appsession.BytesData[30].ToString("X2") + "." + appsession.BytesData[31].ToString("X2") + "." + appsession.BytesData[32].ToString("X2");
                                    byte[] DeviceName = new byte[20];
                                    byte[] FirmWareVersion = new byte[22];
                                    Array.Copy(appsession.BytesData, 33, DeviceName, 0, 20);
                                    dbItemTmp.Remark = CommonFunction.Byte2String(DeviceName);
                                    // Device types in the AD touch panel list decode the 20-byte
                                    // name as UTF-8 instead of through Byte2String.
                                    if ( ADTouchPanleDeviceType.HDLADTouchPanleDeviceType.Contains(dbItemTmp.DeviceType) ) {
                                        dbItemTmp.Remark = System.Text.Encoding.UTF8.GetString(DeviceName);
                                    }
                                    Array.Copy(appsession.BytesData, 53, FirmWareVersion, 0, 22);
                                    dbItemTmp.FirmwareVersion = CommonFunction.Byte2String(FirmWareVersion);
                                    bool isAdded = true;
                                    // Here a duplicate is keyed on old subnet ID, old device ID
                                    // and MAC. A match keeps the existing entry and only refreshes
                                    // its IP, so a device that moved address is updated in place.
                                    for ( int j = 0 ; j < myToolBar.CurrentSelectedProject.SearchMacList.Count; j++ ) {
                                        DeviceBasic dbExisted = myToolBar.CurrentSelectedProject.SearchMacList[j];
                                        if ( dbExisted.OldSubnetID == dbItemTmp.OldSubnetID
                                            && dbExisted.OldDeviceID == dbItemTmp.OldDeviceID
                                            && dbExisted.DeviceAddType == CommonEnum.DeviceAddType.SearchAdd
                                            && dbExisted.MAC == dbItemTmp.MAC ) {
                                            isAdded = false;
                                            if ( dbExisted.DeviceIP != dbItemTmp.DeviceIP )
                                                dbExisted.DeviceIP = dbItemTmp.DeviceIP;
                                            dbItemTmp = dbExisted;
                                            break;
                                        }
                                    }
                                    if ( isAdded ) {
                                        // isHotelSend is set only when a HotelHost is first added,
                                        // not when an existing entry is refreshed.
                                        if ( dbItemTmp is HotelHost )
                                            dbItemTmp.isHotelSend = true;
                                        SearchRecentCount = 0;
                                        myToolBar.CurrentSelectedProject.SearchMacList.Add(dbItemTmp);
                                    }
                                }
                            }
                        }
                    }
                } catch ( Exception ERROR ) {
                    // Parsing errors are only logged, so one malformed reply does not stop the
                    // worker.
                    Debug.WriteLine(ERROR.ToString());
                }
            }
        }

        /// <summary>
        /// File
        /// </summary>
        private void tsmFile_DropDownOpening(object sender, EventArgs e) {
            // Recomputed each time the File menu opens. The AI item shows only if a signed-in
            // account matches one of two fixed account strings.
            tsmAI.Visible = CommonHelper.myAccountInfo.Where(p => p.isSignIned
                && ( p.Account == "13800000001"
                || p.Account == "13800000002" ) ).Count() > 0;
        }

        private void tsmAI_Click(object sender, EventArgs e) {
            // Without any signed-in account, a hint (language entry 1061) is shown and nothing
            // opens.
            if ( CommonHelper.myAccountInfo.Where(p => p.isSignIned).Count() <= 0 ) {
                FrmHint UserFrmHintTmp = new FrmHint(ControlCommonCscont.myLanguageList[1061].CurrentDisplay, DialogResult.OK);
                UserFrmHintTmp.ShowDialog(this);
                return;
            }
            frmSart frmSartTmp = new frmSart();
            frmSartTmp.isMainStart = true;
            // The AI button handler runs before ShowDialog, so the start form opens already in its
            // AI state.
            frmSartTmp.btnAI_Click(frmSartTmp.btnAI, e);
            frmSartTmp.ShowDialog(this);
        }

        /// <summary>
        /// Draw
        /// </summary>
        private void SetpicCLoseLeft() {
            // Both close controls sit 12 pixels plus twice the left padding from the right edge;
            // for example, width 1200, button width 30 and padding 8 give 1200 - 30 - 12 - 16 =
            // 1142.
            picClose.Left = this.Width - picClose.Width - 12 - 2 * this.Padding.Left;
            CustomClose.Left = this.Width - CustomClose.Width - 12 - 2 * this.Padding.Left;
        }

        private void SetpicMaxLeft() {
            // The LocationChanged handlers chain: moving CustomClose moves picMax, and moving
            // picMax moves picMin. One call to SetpicCLoseLeft therefore lays out all three with
            // 16-pixel gaps.
            picMax.Left = CustomClose.Left - picMax.Width - 16;
        }

        private void SetpicMinLeft() {
            picMin.Left = picMax.Left - picMin.Width - 16;
        }

        private void CustomClose_LocationChanged(object sender, EventArgs e) {
            SetpicMaxLeft();
        }

        private void picMax_LocationChanged(object sender, EventArgs e) {
            SetpicMinLeft();
        }

        private void pnlAdd_Paint(object sender, PaintEventArgs e) {
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            // Scales picAdd's image into a 12 by 12 square at (12, 12) with bilinear smoothing.
            e.Graphics.DrawImage(picAdd.Image, new Rectangle(12, 12, 12, 12));
        }

        private void pnlTitle_Paint(object sender, PaintEventArgs e) {
            Graphics g = e.Graphics;
            Color ColorFrom = Color.FromArgb(64, 21, 206);
            Color ColorTo = Color.FromArgb(58, 133, 255);
            // Fills the title panel with a left-to-right gradient between the two colours; the
            // brush is disposed after every paint.
            using ( Brush brush = new LinearGradientBrush(pnlTitle.ClientRectangle, ColorFrom, ColorTo, LinearGradientMode.Horizontal) )
                g.FillRectangle(brush, pnlTitle.ClientRectangle);
        }

        /// <summary>
        /// Group Control
        /// </summary>
        private void myToolBar_GroupControlEvent(object sender, EventArgs e) {

            if ( !CheckProjectOrTemplateSelected(true) )
                return;
            // Opens the group control tool of the shown project view once the project and its door
            // or room are selected.
            CurrentShowUserMainControl.ShowGroupControl();
        }

        /// <summary>
        /// Target Set
        /// </summary>
        private void tsmTarget_Click(object sender, EventArgs e) {

            if ( !CheckProjectOrTemplateSelected(true) ) return;

            // Opens the target edit tool of the current project view, under the same selection
            // guard.
            CurrentShowUserMainControl.ShowTargetEditTool();
        }

        /// <summary>
        /// HK Upgrade
        /// </summary>
        private void tsmHKUpgrade_Click(object sender, EventArgs e) {

            if ( !CheckProjectOrTemplateSelected(true) ) return;

            // Opens the HK upgrade tool of the current project view, under the same selection
            // guard.
            CurrentShowUserMainControl.ShowHKUpgradeTool();
        }

        /// <summary>
        /// Raw Data Cmd
        /// </summary>
        private void tsmRAW_Click(object sender, EventArgs e) {

            if ( !CheckProjectOrTemplateSelected(true) ) return;

            // Opens the raw data upload tool of the current project view, under the same selection
            // guard.
            CurrentShowUserMainControl.ShowRawUploadTool();
        }
        #endregion

        #region Function

        /// <summary>
        /// Disposes the designer component container, which is created only when the designer adds
        /// components, and then runs the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
