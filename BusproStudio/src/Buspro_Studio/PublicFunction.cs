/*
 * Static helpers called from the program's forms; the class has no fields of its own, and many
 * methods read or write program-wide values held in CsConst, BusproConst, CommonHelper and
 * ControlCommonCscont. The helpers turn typed time, address and hex text into a fixed layout or
 * into counts, and add one device per grid row in a set column order. Others append and check a
 * CRC-16, convert pictures into the byte layouts sent to panels, decode four packed logic
 * conditions into text, and handle registry, ini, network and cloud calls. Much of the text is
 * looked up by index in ControlCommonCscont.myLanguageList, so that list must be loaded before
 * these methods run.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.GVP;
using Microsoft.Win32;
using Squish;

namespace Buspro_Studio
{
    public class PublicFunction
    {
        /// <summary>
        /// Returns true only when every character is one of 0–9, A–F or a–f. No prefix such as 0x
        /// is accepted. An empty string passes because the loop never runs, and null throws when
        /// the foreach starts.
        /// </summary>
        public static bool IsHexadecimal(string str)
        {
            // The allowed characters are listed explicitly rather than tested with char.IsDigit,
            // so digits from other Unicode scripts are rejected.
            List<char> showchrlist = new List<char>() { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F', 'a', 'b', 'c', 'd', 'e', 'f' };
            foreach (var m in str)
            {
                if (!showchrlist.Contains(m)) return false;
            }
            return true;
        }

        /// <summary>
        /// Checks that text is a whole number within intStart..intEnd, with both ends included.
        /// Null or empty text gives false, and so does text that ControlCommonFunction.IsNumeric
        /// rejects. Anything Convert.ToInt64 cannot read, such as a fraction or a value past the
        /// long range, is caught and also gives false. Example: '300' checked against 0..255 fails
        /// at the upper bound.
        /// </summary>
        public static bool IsInNumRange(string strTmp, long intStart, long intEnd)
        {
            if (strTmp == null || strTmp == "") return false;
            if (ControlCommonFunction.IsNumeric(strTmp) == false)
            {
                return false;
            }
            else
            {
                try
                {
                    if (Convert.ToInt64(strTmp) < intStart) return false;
                    if (Convert.ToInt64(strTmp) > intEnd) return false;
                }
                catch
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Writes each byte as two upper-case hex digits followed by a space, so {0x0A, 0xFF}
        /// becomes '0A FF ' with a trailing space. An empty array gives an empty string and null
        /// gives null.
        /// </summary>
        public static String ByteToHex(byte[] InBytes)
        {
            if (InBytes == null) return null;

            string Retstr = "";
            for (int i = 0; i < InBytes.Length; i++)
            {
                Retstr = Retstr + String.Format("{0:X2} ", InBytes[i]);
            }
            return Retstr;
        }

        /// <summary>
        /// Encodes text with Encoding.Default, whose code page depends on the runtime and the
        /// system settings, so the bytes for non-ASCII characters can differ between machines. Null
        /// gives an empty array rather than null. An encoding error is logged and also leaves the
        /// empty array.
        /// </summary>
        public static byte[] StringToASCAry(String InString)
        {
            byte[] temp = new byte[0];
            try
            {
                if (InString == null) return temp;
                temp = System.Text.Encoding.Default.GetBytes(InString);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            return temp;
        }

        /// <summary>
        /// Removes any existing file at strPath first, then writes the image in the given format
        /// through a new stream and closes that stream.
        /// </summary>
        public static void SaveImageAsFileStream(Image img, ImageFormat imgformt, String strPath)
        {
            if (File.Exists(strPath))
            {
                File.Delete(strPath);
            }
            FileStream fs = new FileStream(strPath, FileMode.Create);
            img.Save(fs, imgformt);
            fs.Close();
        }

        /// <summary>
        /// Returns the MAC address of the adapter whose first IP address equals
        /// CommonHelper.myLocalIP, read through WMI's Win32_NetworkAdapterConfiguration class. Only
        /// IP-enabled adapters are checked. When no adapter matches, or WMI throws, the result is
        /// an empty string. The space appended after the address is removed by the final Trim.
        /// </summary>
        public static string GetNetworkAdpaterID()
        {
            string strTmp = "";
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"])
                    {
                        // The IPAddress property can list several addresses, IPv4 and IPv6
                        // together. Only index 0 is compared, so a local IP held at a later index
                        // is not matched.
                        String[] ipAddresses = (String[])mo["IPAddress"];

                        String ip = "";
                        if (ipAddresses.Length > 0)
                        {
                            ip = ipAddresses[0];
                        }

                        // The first matching adapter supplies the MAC and the search stops there,
                        // so at most one address is returned.
                        if (ip == CommonHelper.myLocalIP)
                        {
                            strTmp = strTmp + mo["MacAddress"].ToString() + " ";
                            break;
                        }
                    }
                }
                moc = null;
                mc = null;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            return strTmp.Trim();
        }

        /// <summary>
        /// Stores the local IP under ProgramMode and the local subnet and device IDs under
        /// WizardSetup in the default ini. A failed write is only logged, and any keys after it are
        /// skipped.
        /// </summary>
        public static void WriteInfoToIniFile()
        {
            try
            {
                ControlCommonCscont.DefaultIni.IniWriteValue("ProgramMode", "IP", CommonHelper.myLocalIP);
                ControlCommonCscont.DefaultIni.IniWriteValue("WizardSetup", "SubnetID", Convert.ToString(CsConst.mbytLocalSubNetID));
                ControlCommonCscont.DefaultIni.IniWriteValue("WizardSetup", "DeviceID", Convert.ToString(CsConst.mbytLocalDeviceID));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Appends the key modes that ButtonMode lists for the device type to either a plain
        /// ComboBox or a grid combo column. Existing items are kept, so callers that want only
        /// these modes clear the list first. Any other object type is ignored without error.
        /// </summary>
        public static void LoadButtonModeWithDifferentDeviceType(Object obj, int DeviceType)
        {
            string[] strModeAry = ButtonMode.DisplayKeyModesAccordinglyDeviceType(DeviceType);

            if (obj is ComboBox)
            {
                ComboBox cb = (ComboBox)obj;
                cb.Items.AddRange(strModeAry);
            }
            else if (obj is CustomComboBoxDatagridvieColumn)
            {
                CustomComboBoxDatagridvieColumn cb = ((CustomComboBoxDatagridvieColumn)obj);
                for (int i = 0; i < strModeAry.Length; i++) cb.Items.Add(strModeAry[i]);
            }
        }

        /// <summary>
        /// Removes and disposes every child control of the panel, running each step on the panel's
        /// UI thread through Invoke. Nothing happens if the panel's handle has not been created,
        /// since Invoke needs one. The first failure ends the loop and is logged, leaving the
        /// remaining children in place.
        /// </summary>
        public static void DisposePanel(Panel pnl)
        {
            try
            {
                if (pnl.IsHandleCreated)
                {
                    // Walking from the last index down means each removal only shifts entries that
                    // were already handled. Invoke runs the lambda before returning, so i still
                    // holds this pass's index when the lambda reads it.
                    for (int i = pnl.Controls.Count - 1; i >= 0; i--)
                    {
                        pnl.Invoke(new Action(() =>
                        {
                            Control con = pnl.Controls[i];
                            pnl.Controls.Remove(con);
                            con.Dispose();
                            con = null;
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }



        /// <summary>
        /// Returns a new bitmap drawn with anti-aliasing and bicubic interpolation; the source
        /// image is not changed. With preserveAspectRatio the smaller of the two scale factors is
        /// used, so the result fits inside size; otherwise the image is stretched to size exactly.
        /// The caller owns the returned bitmap.
        /// </summary>
        public static Image ResizeImage(Image image, Size size, bool preserveAspectRatio = true)
        {
            int newWidth;
            int newHeight;
            if (preserveAspectRatio)
            {
                int orgWidth = image.Width;
                int orgHeight = image.Height;
                float percentWidth = (float)size.Width / (float)orgWidth;
                float percentHeight = (float)size.Height / (float)orgHeight;
                // Example: a 400×200 image fitted into 100×100 gives factors 0.25 and 0.5; 0.25 is
                // the smaller, so the result is 100×50. The int casts truncate, so a side can come
                // out one pixel short of the exact product.
                float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                newWidth = (int)(orgWidth * percent);
                newHeight = (int)(orgHeight * percent);
            }
            else
            {
                newWidth = size.Width;
                newHeight = size.Height;
            }
            Image newImage = new Bitmap(newWidth, newHeight);
            using (Graphics graphicsHandle = Graphics.FromImage(newImage))
            {
                graphicsHandle.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphicsHandle.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return newImage;
        }

        /// <summary>
        /// 本地连接的目标地址：本机 IP 所在网段的广播地址；读不到网卡时为设置中的总线地址 (Bus/DestIP)
        /// </summary>
        public static string getABCBroadcastAddress()
        {
            string strout = ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestIP", "127.0.0.1");
            try
            {
                // This mask is used when no IP-enabled adapter lists the local IP.
                string subnetmask = "255.255.255.0";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if (Convert.ToBoolean(mo["ipEnabled"]))
                    {
                        for (int i = 0; i < (mo["IPAddress"] as string[]).Length; i++)
                        {
                            // Each adapter's IPAddress and IPSubnet arrays run in parallel, so the
                            // mask at the matching index belongs to the local IP.
                            if ((mo["IPAddress"] as string[])[i].ToString() == CommonHelper.myLocalIP)
                            {
                                subnetmask = (mo["IPSubnet"] as string[])[i];
                                break;
                            }
                        }
                    }
                }

                byte[] ip = IPAddress.Parse(CommonHelper.myLocalIP).GetAddressBytes();
                byte[] sub = IPAddress.Parse(subnetmask).GetAddressBytes();

                // The broadcast address is the IP with every host bit set: each byte is OR-ed with
                // the inverse of its mask byte. A byte whose mask byte is 255 is kept, while a
                // byte of 20 under mask byte 0 becomes 20 | 255 = 255. ip and sub have the same
                // length when both parse as IPv4.
                for (int i = 0; i < ip.Length; i++)
                {
                    ip[i] = (byte)(~sub[i] | ip[i]);
                }

                // strout is replaced only after every step above succeeds, so any failure leaves
                // the ini fallback in place.
                strout = new IPAddress(ip).ToString();
            }
            catch
            {
            }

            return strout;
        }

        /// <summary>
        /// Formats a count of seconds as mm:ss, with each part padded to two digits. Whole hours
        /// are dropped by the modulo, so 3725 seconds gives '02:05' and 3600 gives '00:00'.
        /// </summary>
        public static string TransTimeSecondAsminute(long second)
        {
            string strRet = "";

            long m = second % 3600 / 60;
            long s = second % 60;
            if (m < 10)
            {
                strRet = strRet + "0" + m.ToString();
            }
            else
            {
                strRet += m.ToString();
            }
            strRet += ":";
            if (s < 10)
            {
                strRet = strRet + "0" + s.ToString();
            }
            else
            {
                strRet += s.ToString();
            }
            return strRet;
        }

        /// <summary>
        /// Formats a count of seconds as hh:mm:ss. Hours are neither capped nor wrapped, so 3725
        /// gives '01:02:05' and 360000 gives '100:00:00'. Minutes and seconds are padded to two
        /// digits.
        /// </summary>
        public static string TransTimeSecondIntToString(long second)
        {
            string strRet = "";
            long h = second / 3600;
            if (h < 10)
            {
                strRet = strRet + "0" + h.ToString();
            }
            else
            {
                strRet += h.ToString();
            }
            strRet += ":";

            long m = second % 3600 / 60;
            long s = second % 60;
            if (m < 10)
            {
                strRet = strRet + "0" + m.ToString();
            }
            else
            {
                strRet += m.ToString();
            }
            strRet += ":";
            if (s < 10)
            {
                strRet = strRet + "0" + s.ToString();
            }
            else
            {
                strRet += s.ToString();
            }
            return strRet;
        }

        /// <summary>
        /// Reverses TransTimeSecondIntToString, turning 'hh:mm:ss' into seconds, so '01:02:05'
        /// gives 3725. A part that fails to parse counts as 0, because TryParse sets its out value
        /// to 0 on failure. The text must contain at least two colons, or reading strs[2] throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int ConvertTimeToSecond(string time)
        {
            string[] strs = time.Split(':');
            int h = 0;
            int m = 0;
            int s = 0;
            if (!Int32.TryParse(strs[0], out h)) { }
            if (!Int32.TryParse(strs[1], out m)) { }
            if (!Int32.TryParse(strs[2], out s)) { }
            h = h * 3600;
            m = m * 60;
            s = h + m + s;
            return s;
        }

        /// <summary>
        /// 分：秒转int
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public static int ConvertMinuteAndSecondStringToInt(string time)
        {
            // Turns 'mm:ss' into seconds: the first field is multiplied by 60 and the second
            // added, so '02:05' gives 125. Unparsable parts count as 0, and text without a colon
            // throws when strs[1] is read.
            string[] strs = time.Split(':');
            int h = 0, m = 0; //h:m
            if (!Int32.TryParse(strs[0], out h)) { }
            if (!Int32.TryParse(strs[1], out m)) { }
            h = h * 60;
            m = h + m;
            return m;
        }

        /// <summary>
        /// Shows the control and centres it over the cell in both directions. The cell rectangle is
        /// taken with cutOverflow true, so for a cell that is partly scrolled out of view only its
        /// visible part is used for centring.
        /// </summary>
        public static void ShowControlInDataGridViewCellMedium(int col, int row, Control con, DataGridView oDG)
        {
            con.Visible = true;
            con.Show();
            Rectangle r = oDG.GetCellDisplayRectangle(col, row, true);
            con.Top = r.Top + (r.Height - con.Height) / 2;
            con.Left = r.Left + (r.Width - con.Width) / 2;
        }

        /// <summary>
        /// Checks a frame whose last two bytes are the CRC, using the same 0xA0/0x01 constants that
        /// CRC16 below applies.
        /// </summary>
        public static bool CheckCRC16(byte[] value)
        {
            return CheckCRC16(value, 0xA0, 0x01);
        }

        /// <summary>
        /// Recomputes the CRC over everything except the last two bytes and compares the result
        /// with those two bytes, in the order CRC16 writes them. Null, or a buffer shorter than two
        /// bytes, gives false. A buffer of exactly two bytes is checked against the CRC of an empty
        /// body, which is 0xFF, 0xFF.
        /// </summary>
        public static bool CheckCRC16(byte[] value, byte CH, byte CL)
        {
            if (value == null) return false;
            if (value.Length < 2) return false;
            int tmpLength = value.Length;
            byte[] checkPart = new byte[tmpLength - 2];
            Array.Copy(value, 0, checkPart, 0, checkPart.Length);
            // check is checkPart plus two appended bytes, so its last two indices line up with the
            // last two indices of value.
            byte[] check = CRC16(checkPart, CH, CL);
            if (check[tmpLength - 2] == value[tmpLength - 2] && check[tmpLength - 1] == value[tmpLength - 1])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a copy of value with a 16-bit CRC appended. The register starts at 0xFFFF, with
        /// CRCL as its upper byte and CRCH as its lower byte. Each data byte is XOR-ed into CRCH,
        /// then the register is shifted right eight times. Whenever the bit shifted out is 1, CH is
        /// XOR-ed into CRCL and CL into CRCH. With CH=0xA0 and CL=0x01 this is the reflected CRC-16
        /// with polynomial 0xA001. CRCH is written first, then CRCL. A null value throws.
        /// </summary>
        public static byte[] CRC16(byte[] value, byte CH, byte CL)
        {
            byte[] tmp = new byte[value.Length + 2];
            value.CopyTo(tmp, 0);
            byte CRCH = 0xFF;
            byte CRCL = 0xFF;
            foreach (byte o in value)
            {
                CRCH ^= o;
                for (int ii = 0; ii <= 7; ii++)
                {
                    byte a = CRCL;
                    byte b = CRCH;
                    // The two halves shift together as one 16-bit value: the bit that falls out of
                    // CRCL is carried into the top bit of CRCH just below.
                    CRCL >>= 1;
                    CRCH >>= 1;
                    if ((a & (byte)1) == 1)
                    {
                        CRCH |= (byte)0x80;
                    }
                    // b holds CRCH as it was before the shift, so its low bit is the bit just
                    // shifted out of the register.
                    if ((b & (byte)1) == 1)
                    {
                        CRCL ^= CH;
                        CRCH ^= CL;
                    }
                }
            }
            tmp[tmp.Length - 2] = CRCH;
            tmp[tmp.Length - 1] = CRCL;
            return tmp;
        }

        /// <summary>
        /// Short form of the grid row builder. The next row number (RowCount + 1) fills the channel
        /// column, and strFirewareActiveStatus goes into the slot that the full overload takes as
        /// addtime. Every other text column is left empty and the check box starts unticked.
        /// </summary>
        public static void AddDeviceToGird(DeviceBasic temp, DataGridView dgv, ProjectStruct ProjectStructTmp, string strFirewareActiveStatus = "")
        {
            AddDeviceToGird(false, temp, dgv.RowCount + 1, "", dgv, strFirewareActiveStatus, "", "", "", "", "", ProjectStructTmp);
        }

        /// <summary>
        /// Middle form: the file-path column is left empty and the row starts unticked; all other
        /// values pass straight through to the full overload.
        /// </summary>
        public static void AddDeviceToGird(DeviceBasic temp, int ChannelId, string strChannelReamrk, DataGridView dgv, string addtime, string LastFireware, string CurrentUpgradeFireware, string strUpgradStatus, string strFunctionGuid, ProjectStruct ProjectStructTmp)
        {
            AddDeviceToGird(false, temp, ChannelId, strChannelReamrk, dgv, addtime, LastFireware, CurrentUpgradeFireware, "", strUpgradStatus, strFunctionGuid, ProjectStructTmp);
        }

        /// <summary>
        /// Adds one row of 24 cells, so the grid must have 24 columns in exactly this order. The
        /// device and the project objects are stored as cell values and stay reachable through the
        /// row. The child-node name falls back to language text 155 when the project has no node
        /// with the device's DeviceChildNodeGuid.
        /// </summary>
        public static void AddDeviceToGird(bool isCheck, DeviceBasic temp, int ChannelId, string strChannelReamrk, DataGridView dgv, string addtime, string LastFireware, string CurrentUpgradeFireware, string strFilePath, string strUpgradStatus, string strFunctionGuid, ProjectStruct ProjectStructTmp)
        {
            string strdevicechildnodename = ControlCommonCscont.myLanguageList[155].CurrentDisplay;
            if (ProjectStructTmp.DeviceChildNodeList.Where(P => P.DeviceChildNodeGuid == temp.DeviceChildNodeGuid).Count() > 0)
            {
                strdevicechildnodename = ProjectStructTmp.DeviceChildNodeList.
                  Where(P => P.DeviceChildNodeGuid == temp.DeviceChildNodeGuid).
                  FirstOrDefault().Name;
            }

            dgv.Rows.Add(new object[]{
                      isCheck,
                      ChannelId.ToString(),
                      temp.Remark,
                      strChannelReamrk,
                      temp.strModel,
                      temp.HardwareVersion,
                      temp.strDescription,
                      temp.DeviceCategory,
                      strdevicechildnodename,
                      temp.SubnetID.ToString(),
          temp.DeviceID.ToString(),
                      temp.MAC.ToString(),
                      temp.FirmwareVersion,
                      LastFireware,
                      CurrentUpgradeFireware,
                      addtime,
                      temp.DeviceGuid.ToString(),
                      strFilePath,
          strUpgradStatus,
                      strFunctionGuid,
                      temp,
                      ProjectStructTmp,
                      ControlCommonCscont.myLanguageList[81].CurrentDisplay,
                      ControlCommonCscont.myLanguageList[2864].CurrentDisplay});
        }

        /// <summary>
        /// 刷新方法
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="dgv"></param>
        public static void AddDeviceToGird(CompanyProject CompanyProjectTmp, bool isCheck, DeviceBasic temp, DeviceMainGrid dgv, string strdevicebox, int deviceboxindex, int GatewayBindStatus = 0, bool isShowOldID = false)
        {
            // Builds one row of the main device grid from a device: 26 cells in the column order
            // below, with some text depending on the device's class. The sleep-group text stays
            // '-' unless the panel or dry-contact type is in one of the lists that have sleep
            // groups. isShowOldID shows the previous subnet and device IDs instead of the current
            // ones. GatewayBindStatus 1 or 2 picks language text 2217 or 2218, and any other value
            // leaves 'N/A'.
            string strSleepDeviceText = "-";
            if (temp is PanelBasic)//如果是 面板
            {
                if (NormalPanelDeviceTypeList.minPanelHasSleepFunPanelDeviceType.Contains(temp.DeviceType)
                  || DLPPanelDeviceTypeList.minPanelWithSleepMode.Contains(temp.DeviceType)
                  || EnviroPanelDeviceTypeList.EnviroPanelWithSleepFunction.Contains(temp.DeviceType)
                  || MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSleepGroup.Contains(temp.DeviceType))
                {
                    strSleepDeviceText = (temp as PanelBasic).strSleepGroupList;
                }
            }
            else if (temp is DryContact)
            {
                // A dry contact qualifies only when its type has an LED and is not in the list
                // without sleep groups. Its sleep-group text is read from the attached normal
                // panel data.
                if (DryContactDeviceType.WithLed.Contains(temp.DeviceType)
                  && !DryContactDeviceType.WithLedWithoutSleepGroup.Contains(temp.DeviceType))
                {
                    strSleepDeviceText = ((DryContact)temp).myAdditionalNormalPanle.strSleepGroupList;
                }
            }

            // These IDs can still be replaced by 'N/A' below, because the multicast gateway check
            // runs after this choice.
            string strtempSubnetID = temp.SubnetID.ToString();
            string strtempDeviceID = temp.DeviceID.ToString();
            if (isShowOldID)
            {
                strtempSubnetID = temp.OldSubnetID.ToString();
                strtempDeviceID = temp.OldDeviceID.ToString();
            }

            // Defaults: in this overload the child-node column always shows text 155. The
            // group-address column starts as text 1194 and the connection column as text 163,
            // until the checks below replace them.
            string strdevicechildnodename = ControlCommonCscont.myLanguageList[155].CurrentDisplay;
            string strtaskGroupAddress = ControlCommonCscont.myLanguageList[1194].CurrentDisplay;
            string tempGatewayModuleIP = ControlCommonCscont.myLanguageList[163].CurrentDisplay;
            string tempGatewayModuleHeartBeat = "";
            string ip = "";
            string routerip = "";
            string strsubnetip = "";
            string physcialAddress = temp.MAC;
            string BindGatewayStatus = "N/A";

            // For gateway modules the IP comes from ModuleIPaddress. In multicast mode the subnet
            // and device ID columns show 'N/A', and the heartbeat column shows the group address
            // built from the first two HeartBeat bytes, or stays empty if fewer than two exist. In
            // any other mode the heartbeat column shows 'N/A'. A wired module switches the
            // connection text to 165.
            if (temp is GVPModuleInfo)
            {
                ip = (temp as GVPModuleInfo).ModuleIPaddress;
                if ((temp as GVPModuleInfo).ProtocolStyle == EnumProtocolStyle.MULTICAST)
                {
                    strtempSubnetID = "N/A";
                    strtempDeviceID = "N/A";
                    if ((temp as GVPModuleInfo).HeartBeat != null && (temp as GVPModuleInfo).HeartBeat.Length >= 2)
                        tempGatewayModuleHeartBeat = CommonFunction.GetGroupAddressByAry((temp as GVPModuleInfo).HeartBeat[0], (temp as GVPModuleInfo).HeartBeat[1]);
                }
                else
                {
                    tempGatewayModuleHeartBeat = "N/A";
                }

                if ((temp as GVPModuleInfo).ModuleConnectWay == EnumDeviceConnectWay.Wired)
                {
                    tempGatewayModuleIP = ControlCommonCscont.myLanguageList[165].CurrentDisplay;
                }
            }
            // This is not an else: a device that is both a gateway module and a network device
            // would have the IP set above replaced here. Only HDL IP module types show the bind
            // state.
            if (temp is NetworkDeviceBasic)
            {
                ip = (temp as NetworkDeviceBasic).IP;
                routerip = (temp as NetworkDeviceBasic).RouterIP;
                strsubnetip = (temp as NetworkDeviceBasic).SubnetMaskIP;
                if (GatewayDeviceTypeList.HDLIPModuleDeviceTypeLists.Contains(temp.DeviceType))
                {
                    if (GatewayBindStatus == 1)
                        BindGatewayStatus = ControlCommonCscont.myLanguageList[2217].CurrentDisplay;
                    else if (GatewayBindStatus == 2)
                        BindGatewayStatus = ControlCommonCscont.myLanguageList[2218].CurrentDisplay;
                }
            }
            else if (temp is GateWayCommon)
            {
                if ((temp as GateWayCommon).objects != null)
                {
                    ip = (temp as GateWayCommon).objects.ip_address;
                    routerip = (temp as GateWayCommon).objects.ip_gateway;
                    strsubnetip = (temp as GateWayCommon).objects.netmask;
                    bool IsShow = true;
                    // Gateways reporting either of these two model strings keep 'N/A' in the bind
                    // column, whatever GatewayBindStatus is.
                    if ((temp as GateWayCommon).objects.device_model != null &&
                      ((temp as GateWayCommon).objects.device_model == "MKSDJXM-LK.10" ||
                      (temp as GateWayCommon).objects.device_model == "MKSDJ-LK.10"))
                    {
                        IsShow = false;
                    }

                    if (IsShow)
                    {
                        if (GatewayBindStatus == 1)
                            BindGatewayStatus = ControlCommonCscont.myLanguageList[2217].CurrentDisplay;
                        else if (GatewayBindStatus == 2)
                            BindGatewayStatus = ControlCommonCscont.myLanguageList[2218].CurrentDisplay;
                    }
                }
            }
            // Devices found by group broadcast show text 1218 instead of 1194 in the group-range
            // column.
            if (temp.isSearchByGroupBroadcast) strtaskGroupAddress = ControlCommonCscont.myLanguageList[1218].CurrentDisplay;
            // The cell order must match the DeviceMainGrid columns. The row number is RowCount +
            // 1, taken before the Add, so numbering is one-based. The device object itself is
            // stored in a cell, and the empty string fills a column that has no value here.
            object[] objAddDataGrid = new object[]{
              temp.DeviceGuid.ToString(),
              isCheck,
              (dgv.RowCount + 1).ToString(),
              temp.strModel,
              temp.strDescription,
              temp.Remark,
              BindGatewayStatus,
              strdevicechildnodename,
              temp.DeviceCategory,
              strdevicebox, //设备区
              strtempSubnetID, //子网ID
              strtempDeviceID, //设备ID
              strSleepDeviceText, //休眠群组
              temp.FirmwareVersion,//固件版本
              temp.HardwareVersion, //硬件版本
              temp.DeviceType.ToString(), //设备类型
              ip,
              routerip,
              strsubnetip,
              physcialAddress,//物理地址
              "",
              ControlCommonCscont.myLanguageList[1193].CurrentDisplay, //浏览FRAM
              temp, //带入设备本身
              strtaskGroupAddress,//群组地址范围($search by group range)
              tempGatewayModuleHeartBeat, //心跳群组($heartbeat group)
              tempGatewayModuleIP };//设备连接方式（有线or无线）;
            dgv.Rows.Add(objAddDataGrid);

            // After the Add, the new row is the last one. Its device-box cell gets the selected
            // index only when it is the custom combo cell type; otherwise deviceboxindex is
            // ignored.
            if (dgv.Rows[dgv.RowCount - 1].Cells[dgv.clDeviceBox.Index] is CustomComboBoxDatagridvieCell)
            {
                (dgv.Rows[dgv.RowCount - 1].Cells[dgv.clDeviceBox.Index] as CustomComboBoxDatagridvieCell).CurrentSelectIndex = deviceboxindex;
            }
        }

        /// <summary>
        /// 检测时间是否正确 （D2.D1）
        /// </summary>
        /// <param name="strTmp"></param>
        /// <returns></returns>
        public static string CheckSTime(string strTmp, int Min, int Max)
        {
            // Normalises 'D2.D1' text, a whole part plus one tenth digit. The whole part goes
            // through ControlCommonFunction.IsNumStringMode with Min..Max, and the tenth digit
            // with 0..9. Text with a dot but one empty side, such as '5.', returns the default
            // '0.0'.
            string str = "0.0";
            if (strTmp.Contains('.')) //如果有小数点
            {
                String[] strAry = strTmp.Split('.');
                if (strAry.Length >= 2 && strAry[0] != null && strAry[0].Trim() != ""
                  && strAry[1] != null && strAry[1].Trim() != "")
                {
                    string strD2 = ControlCommonFunction.IsNumStringMode(strAry[0], Min, Max, null);
                    string strD1 = ControlCommonFunction.IsNumStringMode(strAry[1], 0, 9, null);
                    // If the whole part comes back equal to Max, the tenth is forced to 0 so the
                    // value cannot pass Max.0. With Max 25, a whole part of '25' and a tenth of
                    // '7' give '25.0'.
                    if (strD2 == Max.ToString()) strD1 = "0";
                    str = strD2 + "." + strD1;
                }
            }
            else
            {
                // With no dot, the checked whole part is converted to int, which drops leading
                // zeros, and '.0' is added; a returned '07' becomes '7.0'. Convert.ToInt32 throws
                // if the checked text is not a number.
                str = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, Min, Max, null)) + ".0";
            }
            return str;
        }

        /// <summary>
        /// Normalises time text to hh:mm:ss, with each part padded to two digits. Hours are checked
        /// against 0..23, and minutes and seconds against 0..59. Missing trailing parts become 00:
        /// with digits left unchanged by the checks, '7:5' gives '07:05:00' and '9' gives
        /// '09:00:00'. If the first part is blank, as in ':30', no branch matches and the unpadded
        /// default '0:0:0' is returned.
        /// </summary>
        public static string CheckHourAndMinuteAndSeconds(string strTmp)
        {
            string str = "0:0:0";
            if (strTmp.Contains(':'))
            {
                String[] strAry = strTmp.Split(':');
                // A blank later part drops to a shorter branch: '7:5:' splits into three parts
                // with an empty third, so it is read as hours and minutes only.
                if (strAry.Length >= 3 && strAry[0] != null && strAry[0].Trim() != "" && strAry[1] != null && strAry[1].Trim() != "" && strAry[2] != null && strAry[2].Trim() != "")
                {
                    string strH = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 23, null)).ToString("D2");
                    string strM = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[1], 0, 59, null)).ToString("D2");
                    string strS = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[2], 0, 59, null)).ToString("D2");
                    str = strH + ":" + strM + ":" + strS;
                }
                else if (strAry.Length >= 2 && strAry[0] != null && strAry[0].Trim() != "" && strAry[1] != null && strAry[1].Trim() != "")
                {
                    string strH = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 23, null)).ToString("D2");
                    string strM = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[1], 0, 59, null)).ToString("D2");
                    str = strH + ":" + strM + ":00";
                }
                else if (strAry.Length >= 1 && strAry[0] != null && strAry[0].Trim() != "")
                {
                    string strH = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 23, null)).ToString("D2");
                    str = strH + ":00:00";
                }
            }
            else
            {
                str = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 23, null)).ToString("D2") + ":00:00";
            }
            return str;
        }

        /// <summary>
        /// 检测分钟 （mm:ss）
        /// </summary>
        /// <param name="strTmp"></param>
        /// <returns></returns>
        public static string CheckMSTime(string strTmp)
        {
            // Normalises mm:ss. Minutes may reach 60 and seconds run 0..59, both padded to two
            // digits. Text without a colon is read as seconds only and prefixed with '00:'. A
            // colon with a blank side returns the unpadded default '0:0'.
            string str = "0:0";
            if (strTmp.Contains(':'))
            {
                String[] strAry = strTmp.Split(':');
                if (strAry.Length >= 2 && strAry[0] != null && strAry[0].Trim() != ""
                  && strAry[1] != null && strAry[1].Trim() != "")
                {
                    string strM = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 60, null)).ToString("D2");
                    string strS = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[1], 0, 59, null)).ToString("D2");
                    // 60 minutes is the top value, so its seconds are forced to '00'; '60:30'
                    // becomes '60:00' if the checks leave the digits as typed.
                    if (Convert.ToInt32(strM) == 60) strS = "00";
                    str = strM + ":" + strS;
                }
            }
            else
            {
                str = "00:" + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 59, null)).ToString("D2");
            }
            return str;
        }
        /// <summary>
        /// 检测分钟 （mm:ss.D1）
        /// </summary>
        /// <param name="strTmp"></param>
        /// <returns></returns>
        public static string CheckMSSTime(string strTmp)
        {
            // Normalises mm:ss.d, with minutes 0..60, seconds 0..59 and one tenth digit 0..9. The
            // accepted forms are 'm:s.d', 'm:s' (tenth set to 0), 's.d' and 's' (minutes set to
            // '00'). The default '0:0.0' is kept only when the colon form has a blank side.
            string str = "0:0.0";
            if (strTmp.Contains(':'))
            {
                String[] strAry = strTmp.Split(':');
                if (strAry.Length >= 2 && strAry[0] != null && strAry[0].Trim() != ""
                  && strAry[1] != null && strAry[1].Trim() != "")
                {
                    string strM = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 60, null)).ToString("D2");
                    string strSD1 = strAry[1];
                    // This fallback covers a seconds field that holds a dot but has a blank side,
                    // such as '2:5.'; it keeps the checked minutes.
                    str = strM + ":0.0";
                    if (strSD1.Contains('.')) //如果有小数点
                    {
                        String[] strArySD1 = strSD1.Split('.');
                        if (strArySD1.Length >= 2 && strArySD1[0] != null && strArySD1[0].Trim() != ""
                  && strArySD1[1] != null && strArySD1[1].Trim() != "")
                        {
                            string strS = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strArySD1[0], 0, 59, null)).ToString("D2");
                            string strD1 = ControlCommonFunction.IsNumStringMode(strArySD1[1], 0, 9, null);
                            str = strM + ":" + strS + "." + strD1;
                        }
                    }
                    else
                    {
                        str = strM + ":" + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[1], 0, 59, null)).ToString("D2") + ".0";
                    }
                    // As in CheckMSTime, 60 minutes is the ceiling, so any seconds or tenths are
                    // discarded.
                    if (Convert.ToInt32(strM) == 60) str = "60:00.0";
                }
            }
            else
            {
                // With no colon, a blank side around the dot leaves the default '0:0.0'.
                if (strTmp.Contains('.')) //如果有小数点
                {
                    String[] strAry = strTmp.Split('.');
                    if (strAry.Length >= 2 && strAry[0] != null && strAry[0].Trim() != ""
                      && strAry[1] != null && strAry[1].Trim() != "")
                    {
                        string strS = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 59, null)).ToString("D2");
                        string strD1 = ControlCommonFunction.IsNumStringMode(strAry[1], 0, 9, null);
                        str = "00:" + strS + "." + strD1;
                    }
                }
                else
                {
                    str = "00:" + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 59, null)).ToString("D2") + ".0";
                }
            }
            return str;
        }

        /// <summary>
        /// Normalises a three-part dotted address to a.b.c, with a and b checked against 0..15 and
        /// c against 0..254. Two parts get '.0' appended. Text with no dot is taken as the last
        /// part, giving '0.0.c'. Parts beyond the third are ignored.
        /// </summary>
        public static string CheckPhysicalAddress(string strTmp)
        {
            string strNew = "0.0.0";
            if (strTmp.Contains('.'))
            {
                String[] strAry = strTmp.Split('.');
                if (strAry.Length >= 3)
                {
                    strNew = ControlCommonFunction.IsNumStringMode(strAry[0], 0, 15, null) + "." + ControlCommonFunction.IsNumStringMode(strAry[1], 0, 15, null) + "." + ControlCommonFunction.IsNumStringMode(strAry[2], 0, 254, null);
                }
                else if (strAry.Length >= 2)
                {
                    strNew = ControlCommonFunction.IsNumStringMode(strAry[0], 0, 15, null) + "." + ControlCommonFunction.IsNumStringMode(strAry[1], 0, 15, null) + ".0";
                }
            }
            else
            {
                strNew = "0.0." + ControlCommonFunction.IsNumStringMode(strTmp, 0, 254, null);
            }
            return strNew;
        }

        /// <summary>
        /// 檢測F3，F7 子Group Address (Area/Line/Deveic)
        /// </summary>
        /// <param name="strTmp"></param>
        /// <returns></returns>
        public static string CheckGroupAddress(string strTmp)
        {
            // Same shape as CheckPhysicalAddress but with slashes, and the parts checked against
            // 0..15, 0..7 and 0..255. 'x/y' gets '/0' added, a bare number becomes '0/0/n', and
            // parts beyond the third are ignored. Those ranges fit in 4, 3 and 8 bits, 15 bits in
            // all.
            string strNew = "0/0/0";
            if (strTmp.Contains('/'))
            {
                String[] strAry = strTmp.Split('/');
                if (strAry.Length >= 3)
                {
                    strNew = ControlCommonFunction.IsNumStringMode(strAry[0], 0, 15, null) + "/" + ControlCommonFunction.IsNumStringMode(strAry[1], 0, 7, null) + "/" + ControlCommonFunction.IsNumStringMode(strAry[2], 0, 255, null);
                }
                else if (strAry.Length >= 2)
                {
                    strNew = ControlCommonFunction.IsNumStringMode(strAry[0], 0, 15, null) + "/" + ControlCommonFunction.IsNumStringMode(strAry[1], 0, 7, null) + "/0";
                }
            }
            else
            {
                strNew = "0/0/" + ControlCommonFunction.IsNumStringMode(strTmp, 0, 255, null);
            }
            return strNew;
        }

        /// <summary>
        /// 從字符串中獲取時間 (秒)
        /// </summary>
        /// <param name="strTmp"></param>
        /// <returns></returns>
        public static int GetSTimeFromString(string strTmp, int Max)
        {
            // Turns 'D2.D1' into tenths. With digits left unchanged by the checks, '2.5' gives 25;
            // with Max 25, '25.7' gives 250 because the tenth is dropped at Max. Unlike
            // CheckSTime, text without a dot, or with a blank side, returns 0.
            int intRet = 0;
            if (strTmp.Contains('.')) //如果有小数点
            {
                String[] strAry = strTmp.Split('.');
                if (strAry.Length >= 2 && strAry[0] != null && strAry[0].Trim() != ""
                  && strAry[1] != null && strAry[1].Trim() != "")
                {
                    int intD2 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, Max, null));
                    int intD1 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[1], 0, 9, null));
                    if (intD2 == Max) intD1 = 0;
                    intRet = intD2 * 10 + intD1;
                }
            }
            return intRet;
        }


        /// <summary>
        /// Turns 'mm:ss' into seconds: '2:30' gives 150, and '60:15' gives 3600 because 60 minutes
        /// drops the seconds. Text without a colon is read as seconds alone, within 0..59. A colon
        /// with a blank side gives 0.
        /// </summary>
        public static int GetMSTimeFromString(string strTmp)
        {
            int intRet = 0;
            if (strTmp.Contains(':'))
            {
                String[] strAry = strTmp.Split(':');
                if (strAry.Length >= 2 && strAry[0] != null && strAry[0].Trim() != ""
                  && strAry[1] != null && strAry[1].Trim() != "")
                {
                    int intD2 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 60, null));
                    int intD1 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[1], 0, 59, null));
                    if (intD2 == 60) intD1 = 0;
                    intRet = intD2 * 60 + intD1;
                }
            }
            else
            {
                intRet = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strTmp, 0, 59, null));
            }
            return intRet;
        }

        /// <summary>
        /// Turns 'mm:ss.d' into tenths of a second, the unit that GetStringFrmTimeMs reads back.
        /// Trace for '2:30.5': minutes 2, seconds 30, tenth 5, so (2·60 + 30)·10 + 5 = 1505. 'm:s'
        /// gets a tenth of 0, and 60 minutes clears seconds and tenth, giving 36000. Text without a
        /// colon, or with a blank side, returns 0.
        /// </summary>
        public static int GetMSSTimeFromString(string strTmp)
        {
            int intRet = 0;
            if (strTmp.Contains(':'))
            {
                String[] strAry = strTmp.Split(':');
                if (strAry.Length >= 2 && strAry[0] != null && strAry[0].Trim() != ""
                  && strAry[1] != null && strAry[1].Trim() != "")
                {
                    int intD2 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[0], 0, 60, null));
                    int intD1 = 0;
                    int intD0 = 0;
                    string strSD1 = strAry[1];
                    if (strSD1.Contains('.')) //如果有小数点
                    {
                        String[] strArySD1 = strSD1.Split('.');
                        if (strArySD1.Length >= 2 && strArySD1[0] != null && strArySD1[0].Trim() != ""
                  && strArySD1[1] != null && strArySD1[1].Trim() != "")
                        {
                            intD1 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strArySD1[0], 0, 59, null));
                            intD0 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strArySD1[1], 0, 9, null));
                        }
                    }
                    else
                    {
                        intD1 = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strAry[1], 0, 59, null));
                    }

                    if (intD2 == 60)
                    {
                        intD1 = 0;
                        intD0 = 0;
                    }

                    intRet = (intD2 * 60 + intD1) * 10 + intD0;
                }
            }
            return intRet;
        }

        /// <summary>
        /// Formats tenths of a second as m:s.d, capped at 36000, which prints as 60:0.0. For 1505:
        /// 1505 / 600 = 2 minutes, 1505 / 10 % 60 = 30 seconds and 1505 % 10 = 5, giving '2:30.5'.
        /// isD2 gives '02:30.5'; it pads minutes and seconds but never the tenth.
        /// </summary>
        public static string GetStringFrmTimeMs(int time, bool isD2 = false)
        {
            string strRet = null;
            if (time > 36000) time = 36000;

            strRet = (time / 600).ToString(isD2 ? "D2" : "") + ":" + (time / 10 % 60).ToString(isD2 ? "D2" : "") + "." + (time % 10).ToString();
            return strRet;
        }

        /// <summary>
        /// 计算高度
        /// </summary>
        /// <param name="max"></param>
        /// <param name="min"></param>
        /// <param name="height"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static float ComputePaintLocationY(float max, float min, float height, float value)
        {
            // Maps a value to a y pixel, with max at the top (0) and min at the bottom (height).
            // Example: max 100, min 0, height 200 and value 25 give 200 − 0.25·200 = 150. Values
            // outside min..max land above or below the area. When max equals min, float division
            // by zero gives infinity or NaN rather than an exception.
            return height - (value - min) / (max - min) * height;
        }

        /// <summary>
        /// 转换成黑白图片
        /// </summary>
        /// <param name="SrcImg"></param>
        /// <param name="Threshoding"></param>
        /// <returns></returns>
        public static unsafe Bitmap ConvertTo24bppTo1bpp(Bitmap SrcImg, byte Threshoding)
        {
            // Thresholds a picture into a new 1-bit indexed bitmap of the same size. Each pixel's
            // brightness is (B + 2G + R) / 4, read from the 24-bit layout. Brightness at or above
            // Threshoding sets the pixel's bit, selecting palette entry 1; anything below clears
            // it. Bits are packed eight per byte, with the leftmost pixel in the highest bit.
            Bitmap retImg = new Bitmap(SrcImg.Width, SrcImg.Height, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);

            System.Drawing.Imaging.BitmapData RawSrcData = new System.Drawing.Imaging.BitmapData();
            System.Drawing.Imaging.BitmapData RawRetData = new System.Drawing.Imaging.BitmapData();

            // The source is locked as 24bppRgb whatever its own format, so GDI+ supplies three
            // bytes per pixel and the three-byte pointer steps below stay valid.
            SrcImg.LockBits(new System.Drawing.Rectangle(0, 0, SrcImg.Width, SrcImg.Height),
              System.Drawing.Imaging.ImageLockMode.ReadOnly,
               System.Drawing.Imaging.PixelFormat.Format24bppRgb, RawSrcData);

            retImg.LockBits(new System.Drawing.Rectangle(0, 0, SrcImg.Width, SrcImg.Height),
              System.Drawing.Imaging.ImageLockMode.ReadWrite,
               System.Drawing.Imaging.PixelFormat.Format1bppIndexed, RawRetData);

            int iWidth = SrcImg.Width;
            int iHeight = SrcImg.Height;
            int iSStride = RawSrcData.Stride;
            int iRStride = RawRetData.Stride;

            for (int i = 0; i < iHeight; i++)
            {
                // Rows start Stride bytes apart, which includes any row padding, so each row's
                // pointers are recomputed from Scan0 instead of carried on from the previous row.
                byte* ptrSrc = (byte*)RawSrcData.Scan0 + i * iSStride;
                byte* ptrRet = (byte*)RawRetData.Scan0 + i * iRStride;
                int iRet = 0;
                int j = 7;
                for (int k = 0; k < iWidth; k++)
                {
                    // Example: B 40, G 100 and R 200 give (40 + 200 + 200) >> 2 = 110, so with
                    // Threshoding 128 the bit stays 0. Memory order in 24bppRgb is blue, green,
                    // red; both outer bytes have weight 1, so the sum is the same either way.
                    if (!(((ptrSrc[0] + (ptrSrc[1] << 1) + ptrSrc[2]) >> 2) < Threshoding))
                    {
                        int x = 1 << j;
                        iRet = iRet + x;
                    }

                    // After the eighth pixel, when j reaches 0, the finished byte is stored and
                    // the output pointer moves to the next byte.
                    if (j == 0)
                    {
                        ptrRet[0] = (byte)iRet;
                        iRet = 0;
                        j = 7;
                        ++ptrRet;
                    }
                    else
                    {
                        --j;
                    }
                    ptrSrc = ptrSrc + 3;
                }
                // A width that is not a multiple of 8 leaves a part-filled byte at the row's end;
                // it is written here with its unused low bits 0.
                if (!(j == 7))
                    ptrRet[0] = (byte)iRet;
            }
            SrcImg.UnlockBits(RawSrcData);
            retImg.UnlockBits(RawRetData);

            return retImg;
        }

        /// <summary>
        /// 绘制三角形
        /// </summary>
        /// <param name="g"></param>
        /// <param name="brush"></param>
        /// <param name="point"></param>
        /// <param name="size"></param>
        /// <param name="direction"></param>
        public static void PaintTriangle(Graphics g, Brush brush, Point point, int size, DirectionEnum direction)
        {
            // Fills a triangle whose base, 2·size long, is centred on point, with the apex 2·size
            // away in the given direction. Example: Rightward with point (10, 10) and size 3 gives
            // corners (10, 7), (10, 13) and (16, 10). Any direction other than Leftward, Rightward
            // or Upward draws downward.
            Point[] points = new Point[4];
            bool isLeftDirection = direction == DirectionEnum.Leftward;
            if (isLeftDirection)
            {
                points[0] = new Point(point.X, point.Y - size);
                points[1] = new Point(point.X, point.Y + size);
                points[2] = new Point(point.X - 2 * size, point.Y);
            }
            else
            {
                bool isRightDirection = direction == DirectionEnum.Rightward;
                if (isRightDirection)
                {
                    points[0] = new Point(point.X, point.Y - size);
                    points[1] = new Point(point.X, point.Y + size);
                    points[2] = new Point(point.X + 2 * size, point.Y);
                }
                else
                {
                    bool isUpDirection = direction == DirectionEnum.Upward;
                    if (isUpDirection)
                    {
                        points[0] = new Point(point.X - size, point.Y);
                        points[1] = new Point(point.X + size, point.Y);
                        points[2] = new Point(point.X, point.Y - 2 * size);
                    }
                    else
                    {
                        points[0] = new Point(point.X - size, point.Y);
                        points[1] = new Point(point.X + size, point.Y);
                        points[2] = new Point(point.X, point.Y + 2 * size);
                    }
                }
            }
            // The fourth point repeats the first; FillPolygon closes the shape anyway, so this
            // adds no edge.
            points[3] = points[0];
            g.FillPolygon(brush, points);
        }

        /// <summary>
        /// Shows the control at the cell's top-left corner plus the Left and Top offsets. An
        /// out-of-range row or column, or a null control, does nothing, and any error is logged.
        /// </summary>
        public static void addcontrols(int col, int row, Control con, DataGridView oDG, int Left, int Top)
        {
            try
            {
                if (oDG.RowCount > row && oDG.Columns.Count > col && con != null)
                {
                    Rectangle rLast = oDG.GetCellDisplayRectangle(col, row, false);
                    con.Visible = true;
                    con.Show();

                    Rectangle rt = oDG.GetRowDisplayRectangle(row, false);
                    // GetCellDisplayRectangle returns an empty rectangle for a cell that is not on
                    // screen, which gives a Top of 0. In that case the top is estimated as the
                    // header height plus row × template row height, minus the vertical scroll,
                    // which assumes every row has the template height. If the estimate lands
                    // inside the header band the control is hidden. Left then comes from the empty
                    // rectangle, so it is just the Left offset.
                    if (rLast.Top == 0)
                    {
                        int topcount = 0;
                        if (oDG.ColumnHeadersVisible) topcount += oDG.ColumnHeadersHeight;
                        topcount = topcount + row * oDG.RowTemplate.Height;

                        con.Top = topcount - oDG.VerticalScrollingOffset + Top;
                        if (con.Top < oDG.ColumnHeadersHeight && oDG.ColumnHeadersVisible) con.Visible = false;
                    }
                    else
                    {
                        con.Top = rLast.Top + Top;
                    }

                    con.Left = rLast.Left + Left;
                }
            }
            catch (Exception dtfErr)
            {
                Debug.WriteLine(dtfErr.ToString());
            }
        }

        /// <summary>
        /// Centres the control vertically in the cell and aligns its left edge with the column's
        /// left padding. Unlike the overload above there are no range checks, so a bad row or
        /// column throws.
        /// </summary>
        public static void addcontrols(int col, int row, Control con, DataGridView oDG)
        {
            con.Visible = true;
            con.Show();
            Rectangle rt = oDG.GetCellDisplayRectangle(col, row, true);
            con.Top = rt.Top + (rt.Height - con.Height) / 2;
            con.Left = rt.Left + oDG.Columns[col].DefaultCellStyle.Padding.Left;
        }

        /// <summary>
        /// 根据设备类型，设置RS232 的功能
        /// </summary>
        /// <param name="devicetype"></param>
        /// <param name="cb"></param>
        public static void SetRS232ModeByDB(int devicetype, CustomComboBoxDatagridvieColumn cb)
        {
            // Fills a grid combo column with the RS232 modes for a device type; the column is
            // cleared first, so repeated calls do not duplicate items. The first type list that
            // contains the device decides the result. Most branches add an ID filter to a query on
            // defRS232ToBUSModeMusic, while two branches add fixed language texts and return
            // without touching the database.
            Mono.Data.Sqlite.SqliteDataReader OleDBReader = null;
            try
            {
                string query = "select * from defRS232ToBUSModeMusic where ";
                cb.Items.Clear();
                if (Rs232DeviceTypeList.Rs232Mode4DeviceType.Contains(devicetype))
                {
                    query += "ID<=2 order by ID";
                }
                else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1017.Contains(devicetype))
                {
                    query += "ID>=3 and ID<=7 order by ID";
                }
                else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1031.Contains(devicetype))
                {
                    query += "ID=7 or ID=25 order by ID";
                }
                else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1030.Contains(devicetype))
                {
                    query += "ID>=3 and ID<=6 order by ID";
                }
                else if (Rs232DeviceTypeList.Rs232Mode3DeviceType.Contains(devicetype))
                {
                    query += "ID<=5 order by ID";
                }
                else if (Rs232DeviceTypeList.Rs232Mode2DeviceType.Contains(devicetype) || BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(devicetype))
                {
                    // Fixed set: texts 704, 703, 705 and 706 in that order. Text 707 is added for
                    // types in Rs232FilterConvertorGateway or the HDL RCU list.
                    cb.Items.Add(ControlCommonCscont.myLanguageList[704].CurrentDisplay);
                    cb.Items.Add(ControlCommonCscont.myLanguageList[703].CurrentDisplay);
                    cb.Items.Add(ControlCommonCscont.myLanguageList[705].CurrentDisplay);
                    cb.Items.Add(ControlCommonCscont.myLanguageList[706].CurrentDisplay);

                    if (Rs232DeviceTypeList.Rs232FilterConvertorGateway.Contains(devicetype) || BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(devicetype))
                        cb.Items.Add(ControlCommonCscont.myLanguageList[707].CurrentDisplay);

                    // Returning here skips the query, so no database access happens for these
                    // types.
                    return;
                }
                else if (Rs232DeviceTypeList.RS232Generation4StandardModule.Contains(devicetype))
                {
                    cb.Items.Add(ControlCommonCscont.myLanguageList[704].CurrentDisplay);
                    cb.Items.Add(ControlCommonCscont.myLanguageList[705].CurrentDisplay);
                    cb.Items.Add(ControlCommonCscont.myLanguageList[707].CurrentDisplay);
                    return;
                }
                else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1029.Contains(devicetype))
                {
                    query += "ID >= 19 order by ID";
                }
                else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1117.Contains(devicetype))
                {
                    if (Rs232DeviceTypeList.RS232SpecialLFPanel.Contains(devicetype) || Rs232DeviceTypeList.RS232SpecialLFPanel1041.Contains(devicetype))
                        query += "ID=38 or ID=39 or ID=40 order by ID";
                    else
                        query += "ID = 42 order by ID";
                }

                // Each row read adds one mode, in ID order. Column 1 is shown when LanguageID is 1
                // and column 2 when it is 0; any other LanguageID adds nothing. A reader error is
                // caught and the reader closed, keeping whatever items were already added.
                OleDBReader = DataModule.SearchAResultSQLDB(query);
                if (OleDBReader != null)
                {
                    while (OleDBReader.Read())
                    {
                        if (ControlCommonCscont.LanguageID == 1)
                            cb.Items.Add(OleDBReader.GetValue(1).ToString());
                        else if (ControlCommonCscont.LanguageID == 0)
                            cb.Items.Add(OleDBReader.GetValue(2).ToString());
                    }
                    OleDBReader.Close();
                }
            }
            catch
            {
                if (OleDBReader != null)
                    OleDBReader.Close();
            }
        }

        /// <summary>
        /// 根据Access数据库中的ID获取RS232Mode
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static string GetRS232ModeStringByID(int ID)
        {
            // Looks up one mode text by ID in the same table, picking column 1 or 2 by LanguageID
            // as SetRS232ModeByDB does. An ID with no row, or any other LanguageID, returns an
            // empty string; if several rows matched, the last one read would win.
            string strRet = "";
            Mono.Data.Sqlite.SqliteDataReader OleDBReader = null;

            try
            {
                String query = string.Format("select * from defRS232ToBUSModeMusic where ID = {0}", ID);
                OleDBReader = DataModule.SearchAResultSQLDB(query);
                if (OleDBReader != null)
                {
                    while (OleDBReader.Read())
                    {
                        if (ControlCommonCscont.LanguageID == 1)
                        {
                            strRet = OleDBReader.GetValue(1).ToString();
                        }
                        else if (ControlCommonCscont.LanguageID == 0)
                        {
                            strRet = OleDBReader.GetValue(2).ToString();
                        }
                    }
                    OleDBReader.Close();
                }
            }
            catch (Exception ex)
            {
                if (OleDBReader != null) OleDBReader.Close();
                Debug.WriteLine(ex.ToString());
            }
            return strRet;
        }

        /// <summary>
        /// 根据Manager Board->Rs232Mode 的原始所存字符串 反向得到 Access数据库中的ID
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static int GetRS232ModeByString(string str)
        {
            // Reverse lookup: returns the ID whose NoteInChn or NoteInEng column equals the given
            // text, so text stored in either column maps back to the same ID. No match returns 0;
            // if several rows match, the last one read wins.
            int intRet = 0;
            Mono.Data.Sqlite.SqliteDataReader OleDBReader = null;

            try
            {
                // Single quotes are doubled so the text stays inside the SQL string literal. Null
                // passes through and formats as an empty string.
                string strSafe = str == null ? null : str.Replace("'", "''");
                String query = string.Format("select ID from defRS232ToBUSModeMusic where NoteInChn='{0}' or NoteInEng='{1}'", strSafe,
                  strSafe);
                OleDBReader = DataModule.SearchAResultSQLDB(query);
                if (OleDBReader != null)
                {
                    while (OleDBReader.Read())
                    {
                        intRet = Convert.ToInt32(OleDBReader.GetValue(0));
                    }
                    OleDBReader.Close();
                }
            }
            catch (Exception ex)
            {
                if (OleDBReader != null) OleDBReader.Close();
                Debug.WriteLine(ex.ToString());
            }

            return intRet;
        }

        /// <summary>
        /// 获取4段逻辑注释
        /// </summary>
        /// <param name="TableInfo"></param>
        /// <returns></returns>
        public static string[] GetDescriptionsFromBuffer(ProjectStruct ProjectStructTmp, Logic.LogicTableInfo TableInfo, Logic LogicTmp)
        {
            // Decodes the four conditions of one logic table into display strings, one per slot.
            // Each condition is an 8-byte block: byte 0 is its type, and bytes 1–7 are arguments
            // read differently per type. Slot x uses BindDevice1..4 for the device remark shown
            // beside the 'subnet-device' numbers. Returns null when TableInfo is null or empty.
            // Otherwise the buffer needs at least 43 bytes, and up to 50 when the last block's
            // type reads all seven arguments.
            if (TableInfo == null) return null;

            // ToArray gives a separate array, so resetting a bad type byte below changes only this
            // copy, not TableInfo.
            byte[] oTmpLogicPins = TableInfo.TableInfo.ToArray();
            if (oTmpLogicPins == null || oTmpLogicPins.Length == 0) return null;
            string[] strEventLogic = { "", "", "", "" };

            //解析4段逻辑的注释
            for (byte x = 0; x < strEventLogic.Length; x++)
            {
                string oTmpAction = "";

                // Blocks start at offset 18 and are 8 bytes apart: 18, 26, 34 and 42 for x = 0..3.
                byte bytStart = (byte)(18 + x * 8);

                // Types above 15 are treated as 0, which has no case of its own and shows text 504
                // through default.
                if (oTmpLogicPins[bytStart] < 0 || oTmpLogicPins[bytStart] > 15) oTmpLogicPins[bytStart] = 0; //当前逻辑有效性检测

                switch (oTmpLogicPins[bytStart])
                {
                    case 1: //延时
                        // Type 1 shows text 724 and the number in byte 1.
                        oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[724].CurrentDisplay + ":" + oTmpLogicPins[bytStart + 1].ToString();
                        break;

                    // Types 2 and 3 take a mode in byte 1. In type 2, bytes 2 and 5 are shown with
                    // 2000 added, followed by bytes 3–4 and 6–7. Mode 1 shows one value, mode 2
                    // one x/y/z value, mode 3 a range of the two offset bytes, and mode 4 a range
                    // of two full values. Any other mode adds nothing, leaving an empty string.
                    case 2: //继电器 GROUP LOGIC
                        if (oTmpLogicPins[bytStart + 1] == 1)//Group mode = Single
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[726].CurrentDisplay + " " + (oTmpLogicPins[bytStart + 2] + 2000).ToString();
                        }
                        else if (oTmpLogicPins[bytStart + 1] == 2) //Group mode = Group on
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[726].CurrentDisplay + (oTmpLogicPins[bytStart + 2] + 2000).ToString() + "/" + oTmpLogicPins[bytStart + 3].ToString() + "/" + oTmpLogicPins[bytStart + 4].ToString();
                        }
                        else if (oTmpLogicPins[bytStart + 1] == 3) //Group mode = Range
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[726].CurrentDisplay + " " + (oTmpLogicPins[bytStart + 2] + 2000).ToString() + "-" + (oTmpLogicPins[bytStart + 5] + 2000).ToString();
                        }
                        else if (oTmpLogicPins[bytStart + 1] == 4) //Group mode = Max
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[726].CurrentDisplay + " " + (oTmpLogicPins[bytStart + 2] + 2000).ToString() + "/" + oTmpLogicPins[bytStart + 3].ToString() + "/" + oTmpLogicPins[bytStart + 4].ToString()
                              + "-" + (oTmpLogicPins[bytStart + 5] + 2000).ToString() + "/" + oTmpLogicPins[bytStart + 6].ToString() + "/" + oTmpLogicPins[bytStart + 7].ToString();
                        }
                        break;

                    // Mode 1 shows bytes 2/3, mode 2 the range 2/3-4/5, and mode 3 only bytes 3
                    // and 5 as a range.
                    case 3: //窗帘 GROUP LOGIC
                        if (oTmpLogicPins[bytStart + 1] == 1)
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[727].CurrentDisplay + oTmpLogicPins[bytStart + 2].ToString() + "/" + oTmpLogicPins[bytStart + 3].ToString();
                        }
                        else if (oTmpLogicPins[bytStart + 1] == 2)
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[727].CurrentDisplay + oTmpLogicPins[bytStart + 2].ToString() + "/" + oTmpLogicPins[bytStart + 3].ToString()
                              + "-" + oTmpLogicPins[bytStart + 4].ToString() + "/" + oTmpLogicPins[bytStart + 5].ToString();
                        }
                        else if (oTmpLogicPins[bytStart + 1] == 3)
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[727].CurrentDisplay + " " + (oTmpLogicPins[bytStart + 3].ToString() + "-" + oTmpLogicPins[bytStart + 5].ToString());
                        }
                        break;

                    // Byte 2, and byte 3 in range mode, index CsConst.Weekdays, so they must be
                    // valid indices into that list.
                    case 4: //星期一至星期天
                        if (oTmpLogicPins[bytStart + 1] == 1) //如果是单个模式
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[551].CurrentDisplay + " : " + CsConst.Weekdays[oTmpLogicPins[bytStart + 2]];
                        }
                        else if (oTmpLogicPins[bytStart + 1] == 2) //如果是范围模式
                        {
                            oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[551].CurrentDisplay + " : " + CsConst.Weekdays[oTmpLogicPins[bytStart + 2]].ToString() + " - " + CsConst.Weekdays[oTmpLogicPins[bytStart + 3]].ToString();
                        }
                        break;

                    // Time condition. In single mode, byte 2 picks a kind from 1 to 9. Kind 1
                    // shows text 552 with the hh:mm held in bytes 3–4. Kinds 2–9 each own three
                    // consecutive texts (731–733, 734–736, then 746–763 in threes), chosen by flag
                    // bits in byte 3 as below. In range mode the start kind is byte 2 and the end
                    // kind byte 5; each end shows hh:mm for kind 1, or only the first of its
                    // kind's texts.
                    case 5:
                        if (oTmpLogicPins[bytStart + 1] == 1) //如果是单个模式
                        {
                            if (oTmpLogicPins[bytStart + 2] == 1)
                            {
                                oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " , " + oTmpLogicPins[bytStart + 3].ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                            }
                            else if (oTmpLogicPins[bytStart + 2] == 2)
                            {
                                // Byte 3 at or above 128 selects the kind's third text, and what
                                // remains after removing 128 is the hour: 138 shows that text with
                                // '10:' and the minutes from byte 4. Values 64..127 select the
                                // second text with 64 removed, and 0 selects the first text with
                                // no time. Values 1..63 match no branch, so nothing at all is
                                // added for this condition.
                                if (oTmpLogicPins[bytStart + 3] >= 128)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[733].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 128).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] >= 64)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[732].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 64).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] == 0)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[731].CurrentDisplay;
                                }
                            }
                            else if (oTmpLogicPins[bytStart + 2] == 3)
                            {
                                if (oTmpLogicPins[bytStart + 3] >= 128)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[736].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 128).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] >= 64)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[735].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 64).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] == 0)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[734].CurrentDisplay;
                                }
                            }
                            else if (oTmpLogicPins[bytStart + 2] == 4)
                            {
                                if (oTmpLogicPins[bytStart + 3] >= 128)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[748].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 128).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] >= 64)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[747].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 64).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] == 0)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[746].CurrentDisplay;
                                }
                            }
                            else if (oTmpLogicPins[bytStart + 2] == 5)
                            {
                                if (oTmpLogicPins[bytStart + 3] >= 128)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[751].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 128).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] >= 64)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[750].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 64).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] == 0)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[749].CurrentDisplay;
                                }
                            }
                            else if (oTmpLogicPins[bytStart + 2] == 6)
                            {
                                if (oTmpLogicPins[bytStart + 3] >= 128)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[754].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 128).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] >= 64)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[753].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 64).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] == 0)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[752].CurrentDisplay;
                                }
                            }
                            else if (oTmpLogicPins[bytStart + 2] == 7)
                            {
                                if (oTmpLogicPins[bytStart + 3] >= 128)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[757].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 128).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] >= 64)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[756].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 64).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] == 0)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[755].CurrentDisplay;
                                }
                            }
                            else if (oTmpLogicPins[bytStart + 2] == 8)
                            {
                                if (oTmpLogicPins[bytStart + 3] >= 128)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[760].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 128).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] >= 64)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[759].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 64).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] == 0)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[758].CurrentDisplay;
                                }
                            }
                            else if (oTmpLogicPins[bytStart + 2] == 9)
                            {
                                if (oTmpLogicPins[bytStart + 3] >= 128)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[763].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 128).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] >= 64)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[762].CurrentDisplay + " , " + (oTmpLogicPins[bytStart + 3] - 64).ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 3] == 0)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[761].CurrentDisplay;
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 1] == 2) //如果是范围模式
                        {
                            // When both ends are explicit times, one string 'hh:mm - hh:mm' is
                            // built, with text 552 before each time.
                            if (oTmpLogicPins[bytStart + 2] == 1 && oTmpLogicPins[bytStart + 5] == 1)
                            {
                                oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : " + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " , " + oTmpLogicPins[bytStart + 3].ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2") + " - " +
                                  ControlCommonCscont.myLanguageList[552].CurrentDisplay + " , " + oTmpLogicPins[bytStart + 6].ToString("D2") + ":" + oTmpLogicPins[bytStart + 7].ToString("D2");
                            }
                            else
                            {
                                // Mixed range: the prefix is written once, then each end adds
                                // either its hh:mm (kind 1) or its kind's first text, with ' - '
                                // after the start. An unknown start kind leaves the prefix
                                // followed directly by the end.
                                oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " : ";
                                if (oTmpLogicPins[bytStart + 2] == 1)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " , " + oTmpLogicPins[bytStart + 3].ToString("D2") + ":" + oTmpLogicPins[bytStart + 4].ToString("D2") + " - ";
                                }
                                else if (oTmpLogicPins[bytStart + 2] == 2)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[731].CurrentDisplay + " - ";
                                }
                                else if (oTmpLogicPins[bytStart + 2] == 3)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[734].CurrentDisplay + " - ";
                                }
                                else if (oTmpLogicPins[bytStart + 2] == 4)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[746].CurrentDisplay + " - ";
                                }
                                else if (oTmpLogicPins[bytStart + 2] == 5)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[749].CurrentDisplay + " - ";
                                }
                                else if (oTmpLogicPins[bytStart + 2] == 6)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[752].CurrentDisplay + " - ";
                                }
                                else if (oTmpLogicPins[bytStart + 2] == 7)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[755].CurrentDisplay + " - ";
                                }
                                else if (oTmpLogicPins[bytStart + 2] == 8)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[758].CurrentDisplay + " - ";
                                }
                                else if (oTmpLogicPins[bytStart + 2] == 9)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[761].CurrentDisplay + " - ";
                                }

                                if (oTmpLogicPins[bytStart + 5] == 1)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[552].CurrentDisplay + " , " + oTmpLogicPins[bytStart + 6].ToString("D2") + ":" + oTmpLogicPins[bytStart + 7].ToString("D2");
                                }
                                else if (oTmpLogicPins[bytStart + 5] == 2)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[731].CurrentDisplay;
                                }
                                else if (oTmpLogicPins[bytStart + 5] == 3)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[734].CurrentDisplay;
                                }
                                else if (oTmpLogicPins[bytStart + 5] == 4)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[746].CurrentDisplay;
                                }
                                else if (oTmpLogicPins[bytStart + 5] == 5)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[749].CurrentDisplay;
                                }
                                else if (oTmpLogicPins[bytStart + 5] == 6)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[752].CurrentDisplay;
                                }
                                else if (oTmpLogicPins[bytStart + 5] == 7)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[755].CurrentDisplay;
                                }
                                else if (oTmpLogicPins[bytStart + 5] == 8)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[758].CurrentDisplay;
                                }
                                else if (oTmpLogicPins[bytStart + 5] == 9)
                                {
                                    oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[761].CurrentDisplay;
                                }
                            }
                        }
                        break;

                    // Byte 3 is printed as a loop ID, then matched against LoopID in
                    // LogicTmp.myUvList so its name can be added. Byte 4 of 255 adds text 114;
                    // anything else adds text 115. The four x branches perform the same lookup.
                    case 6:
                        oTmpAction = oTmpAction + ControlCommonCscont.myLanguageList[779].CurrentDisplay + " : " + oTmpLogicPins[bytStart + 3].ToString() + " , ";
                        string strLoopID = oTmpLogicPins[bytStart + 3].ToString();
                        string strLogicName = "";
                        bool isNoHaveFind = false;
                        // When the list is empty no lookup runs and no separator is added. When
                        // the list has entries but none matches, isNoHaveFind adds a second ' , '
                        // in place of the name.
                        if (x == 0 && LogicTmp.myUvList.Count != 0)
                        {
                            UniversalFunction tmp = LogicTmp.myUvList.Where(p => p.LoopID == oTmpLogicPins[bytStart + 3]).FirstOrDefault();
                            if (tmp != null)
                            {
                                strLogicName = tmp.Name;
                                oTmpAction += tmp.Name;
                                oTmpAction += " , ";
                            }
                            else
                                isNoHaveFind = true;
                        }
                        else if (x == 1 && LogicTmp.myUvList.Count != 0)
                        {
                            UniversalFunction tmp = LogicTmp.myUvList.Where(p => p.LoopID == oTmpLogicPins[bytStart + 3]).FirstOrDefault();
                            if (tmp != null)
                            {
                                strLogicName = tmp.Name;
                                oTmpAction = oTmpAction + tmp.Name;
                                oTmpAction = oTmpAction + " , ";
                            }
                            else
                                isNoHaveFind = true;
                        }
                        else if (x == 2 && LogicTmp.myUvList.Count != 0)
                        {
                            UniversalFunction tmp = LogicTmp.myUvList.Where(p => p.LoopID == oTmpLogicPins[bytStart + 3]).FirstOrDefault();
                            if (tmp != null)
                            {
                                strLogicName = tmp.Name;
                                oTmpAction += tmp.Name;
                                oTmpAction += " , ";
                            }
                            else
                                isNoHaveFind = true;
                        }
                        else if (x == 3 && LogicTmp.myUvList.Count != 0)
                        {
                            UniversalFunction tmp = LogicTmp.myUvList.Where(p => p.LoopID == oTmpLogicPins[bytStart + 3]).FirstOrDefault();
                            if (tmp != null)
                            {
                                strLogicName = tmp.Name;
                                oTmpAction += tmp.Name;
                                oTmpAction += " , ";
                            }
                            else
                                isNoHaveFind = true;
                        }

                        if (isNoHaveFind)
                        {
                            oTmpAction += " , ";
                        }

                        if (oTmpLogicPins[bytStart + 4] == 255) oTmpAction += ControlCommonCscont.myLanguageList[114].CurrentDisplay;
                        else oTmpAction += ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                        break;

                    // Device 'subnet-device' from bytes 1–2, with the bound device's remark in
                    // brackets when it has one, then text 739, byte 3, and a range built from
                    // bytes 4 and 5.
                    case 7:
                        string tmpX = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2]; ;
                        // The four x branches differ only in which BindDevice method they call, so
                        // slot x shows the device bound to that slot.
                        if (x == 0)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpX = tmpX + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 1)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpX = tmpX + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 2)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpX = tmpX + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 3)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpX = tmpX + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        oTmpAction = tmpX + " " + ControlCommonCscont.myLanguageList[739].CurrentDisplay + " " + oTmpLogicPins[bytStart + 3].ToString() + ",";
                        // Range ends above 128 are negative with 128 taken off: bytes 131 and 25
                        // print '-3-25' followed by CsConst.TemperatureUnitC.
                        oTmpAction += (oTmpLogicPins[bytStart + 4] > 128 ? "-" : "") + (oTmpLogicPins[bytStart + 4] > 128 ? oTmpLogicPins[bytStart + 4] - 128 : oTmpLogicPins[bytStart + 4]).ToString() + "-" + (oTmpLogicPins[bytStart + 5] > 128 ? "-" : "") + (oTmpLogicPins[bytStart + 5] > 128 ? oTmpLogicPins[bytStart + 5] - 128 : oTmpLogicPins[bytStart + 5]).ToString() + CsConst.TemperatureUnitC;
                        break;

                    // Types 8 and 9 share one layout: the device, text 740 with byte 3, then text
                    // 741 (type 8) or 742 (type 9) with byte 4.
                    case 8:
                        string tmp1 = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2]; ;
                        string tmp2 = "";
                        if (x == 0)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1 = tmp1 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 1)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1 = tmp1 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 2)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1 = tmp1 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 3)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1 = tmp1 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        tmp2 = tmp1 + " " + ControlCommonCscont.myLanguageList[740].CurrentDisplay + oTmpLogicPins[bytStart + 3].ToString() + "," + ControlCommonCscont.myLanguageList[741].CurrentDisplay + oTmpLogicPins[bytStart + 4].ToString();
                        oTmpAction += tmp2;
                        break;

                    case 9:
                        string tmpa = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2]; ;
                        string tmpb = "";
                        if (x == 0)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpa = tmpa + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 1)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpa = tmpa + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 2)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpa = tmpa + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 3)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpa = tmpa + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        tmpb = tmpa + " " + ControlCommonCscont.myLanguageList[740].CurrentDisplay + oTmpLogicPins[bytStart + 3].ToString() + "," + ControlCommonCscont.myLanguageList[742].CurrentDisplay + oTmpLogicPins[bytStart + 4].ToString();
                        oTmpAction += tmpb;
                        break;

                    // Device, text 334 and byte 3, then text 114 if byte 4 is 255 and text 115
                    // otherwise, the same pair type 6 uses.
                    case 10: //Sense电平
                        string tmp1010 = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2];
                        if (x == 0)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1010 = tmp1010 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 1)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1010 = tmp1010 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 2)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1010 = tmp1010 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 3)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1010 = tmp1010 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        oTmpAction = tmp1010 + " " + ControlCommonCscont.myLanguageList[334].CurrentDisplay + " " + oTmpLogicPins[bytStart + 3].ToString() + " ";
                        if (oTmpLogicPins[bytStart + 4] == 255) oTmpAction += ControlCommonCscont.myLanguageList[114].CurrentDisplay;
                        else oTmpAction += ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                        break;

                    // Instead of the device remark, this type puts in brackets the name of the
                    // FunctionBasic that GetFunctionBasicByLoopID returns for byte 3. The first
                    // assignment is replaced at the end by text 743, the device, text 744, byte 3,
                    // byte 4 and '%'.
                    case 11: //音乐
                        string tmp11101 = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2];
                        oTmpAction = ControlCommonCscont.myLanguageList[743].CurrentDisplay + " ";
                        if (x == 0)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                            if (deviceTemp != null)
                            {
                                FunctionBasic funcbasic = deviceTemp.GetFunctionBasicByLoopID(TableInfo.TableInfo[bytStart + 3], 0);
                                if (funcbasic != null && funcbasic.Name != null && funcbasic.Name.Trim() != "") tmp11101 = tmp11101 + "(" + funcbasic.Name + ")";
                            }
                        }
                        else if (x == 1)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                            if (deviceTemp != null)
                            {
                                FunctionBasic funcbasic = deviceTemp.GetFunctionBasicByLoopID(TableInfo.TableInfo[bytStart + 3], 0);
                                if (funcbasic != null && funcbasic.Name != null && funcbasic.Name.Trim() != "") tmp11101 = tmp11101 + "(" + funcbasic.Name + ")";
                            }
                        }
                        else if (x == 2)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                            if (deviceTemp != null)
                            {
                                FunctionBasic funcbasic = deviceTemp.GetFunctionBasicByLoopID(TableInfo.TableInfo[bytStart + 3], 0);
                                if (funcbasic != null && funcbasic.Name != null && funcbasic.Name.Trim() != "") tmp11101 = tmp11101 + "(" + funcbasic.Name + ")";
                            }
                        }
                        else if (x == 3)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                            if (deviceTemp != null)
                            {
                                FunctionBasic funcbasic = deviceTemp.GetFunctionBasicByLoopID(TableInfo.TableInfo[bytStart + 3], 0);
                                if (funcbasic != null && funcbasic.Name != null && funcbasic.Name.Trim() != "") tmp11101 = tmp11101 + "(" + funcbasic.Name + ")";
                            }
                        }
                        oTmpAction = ControlCommonCscont.myLanguageList[743].CurrentDisplay + tmp11101 + " " + ControlCommonCscont.myLanguageList[744].CurrentDisplay + oTmpLogicPins[bytStart + 3].ToString() + " " + oTmpLogicPins[bytStart + 4].ToString() + "%";
                        break;

                    case 12: //视频
                        string tmpX12 = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2]; ;
                        if (x == 0)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpX12 = tmpX12 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 1)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpX12 = tmpX12 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 2)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpX12 = tmpX12 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 3)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpX12 = tmpX12 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        string tmp12M = "";
                        // Byte 4 values 0, 1 and 2 select texts 246, 319 and 3; larger values are
                        // percentages offset by 2, so 52 shows '50%'.
                        if (oTmpLogicPins[bytStart + 4] == 0) tmp12M = ControlCommonCscont.myLanguageList[246].CurrentDisplay;
                        else if (oTmpLogicPins[bytStart + 4] == 1) tmp12M = ControlCommonCscont.myLanguageList[319].CurrentDisplay;
                        else if (oTmpLogicPins[bytStart + 4] == 2) tmp12M = ControlCommonCscont.myLanguageList[3].CurrentDisplay;
                        else tmp12M = (oTmpLogicPins[bytStart + 4] - 2).ToString() + "%";
                        oTmpAction = tmpX12 + " " + ControlCommonCscont.myLanguageList[1576].CurrentDisplay + ":" + oTmpLogicPins[bytStart + 3].ToString() + "," + tmp12M;
                        break;

                    // Byte 3 picks the item and byte 4 gives its value. Temperatures up to 30
                    // print with 'C' ('25C') and those above 30 with 'F' ('77F'). For device types
                    // in HDLRCUDeviceWithLogicHasFloorHeating, a value of 254 shows text 3077
                    // instead. Items not listed add nothing after the device.
                    case 13: //温控
                        string tmp1313 = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2];
                        oTmpAction = ControlCommonCscont.myLanguageList[786].CurrentDisplay + ":";
                        if (x == 0)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1313 = tmp1313 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 1)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1313 = tmp1313 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 2)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1313 = tmp1313 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 3)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmp1313 = tmp1313 + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        oTmpAction = oTmpAction + tmp1313 + " ";

                        // Items 0–3 show a fixed text. Items 1 and 2 add text 585 when byte 4 is 1
                        // and 586 otherwise; item 3 adds 114 or 115 the same way.
                        if (oTmpLogicPins[bytStart + 3] == 0)
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[235].CurrentDisplay;
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 1)
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[765].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] == 1)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[585].CurrentDisplay;
                            }
                            else
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[586].CurrentDisplay;
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 2)
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[766].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] == 1)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[585].CurrentDisplay;
                            }
                            else
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[586].CurrentDisplay;
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 3)//auto
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[767].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] == 1)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[114].CurrentDisplay;
                            }
                            else
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 4)//温度
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[768].CurrentDisplay;
                            // Temperature items 4, 7, 8, 19, 25, 26, 27 and 28 all repeat this
                            // rule: 30 or below prints 'C', above prints 'F', and 254 on
                            // floor-heating types shows text 3077.
                            if (oTmpLogicPins[bytStart + 4] <= 30) oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "C";
                            else
                            {
                                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                                {
                                    if (oTmpLogicPins[bytStart + 4] == 254)
                                    {
                                        oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                                    }
                                    else
                                    {
                                        oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                    }
                                }
                                else
                                {
                                    oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 5)//风速
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[769].CurrentDisplay;
                            // Fan values 0..3 map to texts 265..268; anything larger prints only
                            // the item name.
                            if (oTmpLogicPins[bytStart + 4] <= 3) oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[265 + oTmpLogicPins[bytStart + 4]].CurrentDisplay;
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 6)//通风
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[770].CurrentDisplay;
                            // Values 0..4 map to texts 269..273; anything larger prints only the
                            // item name.
                            if (oTmpLogicPins[bytStart + 4] <= 4) oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[269 + oTmpLogicPins[bytStart + 4]].CurrentDisplay;
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 7)//冷温度
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[771].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] <= 30) oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "C";
                            else
                            {
                                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                                {
                                    if (oTmpLogicPins[bytStart + 4] == 254)
                                    {
                                        oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                                    }
                                    else
                                    {
                                        oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                    }
                                }
                                else
                                {
                                    oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 8)
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[772].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] <= 30) oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "C";
                            else
                            {
                                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                                {
                                    if (oTmpLogicPins[bytStart + 4] == 254)
                                    {
                                        oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                                    }
                                    else
                                    {
                                        oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                    }
                                }
                                else
                                {
                                    oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 19)//地热温度
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[3013].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] <= 30) oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "C";
                            else
                            {
                                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                                {
                                    if (oTmpLogicPins[bytStart + 4] == 254)
                                    {
                                        oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                                    }
                                    else
                                    {
                                        oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                    }
                                }
                                else
                                {
                                    oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 20)//地热开关
                        {
                            // Item 20 adds text 114 when byte 4 is 1 and text 115 otherwise.
                            oTmpAction += ControlCommonCscont.myLanguageList[3014].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] == 1)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[114].CurrentDisplay;
                            }
                            else
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 21)//地热模式
                        {
                            // Values 2..5 map to texts 285..288; any other value, 0 and 1
                            // included, shows text 284.
                            oTmpAction += ControlCommonCscont.myLanguageList[3015].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] == 2)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[285].CurrentDisplay;
                            }
                            else if (oTmpLogicPins[bytStart + 4] == 3)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[286].CurrentDisplay;
                            }
                            else if (oTmpLogicPins[bytStart + 4] == 4)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[287].CurrentDisplay;
                            }
                            else if (oTmpLogicPins[bytStart + 4] == 5)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[288].CurrentDisplay;
                            }
                            else
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[284].CurrentDisplay;
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 25)//地热温度上限
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[3016].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] <= 30) oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "C";
                            else
                            {
                                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                                {
                                    if (oTmpLogicPins[bytStart + 4] == 254)
                                    {
                                        oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                                    }
                                    else
                                    {
                                        oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                    }
                                }
                                else
                                {
                                    oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 26)//地热温度下限
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[3017].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] <= 30) oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "C";
                            else
                            {
                                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                                {
                                    if (oTmpLogicPins[bytStart + 4] == 254)
                                    {
                                        oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                                    }
                                    else
                                    {
                                        oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                    }
                                }
                                else
                                {
                                    oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 27)//地热温差下限
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[3018].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] <= 30) oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "C";
                            else
                            {
                                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                                {
                                    if (oTmpLogicPins[bytStart + 4] == 254)
                                    {
                                        oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                                    }
                                    else
                                    {
                                        oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                    }
                                }
                                else
                                {
                                    oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 28)
                        {
                            oTmpAction += ControlCommonCscont.myLanguageList[3019].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] <= 30) oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "C";
                            else
                            {
                                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                                {
                                    if (oTmpLogicPins[bytStart + 4] == 254)
                                    {
                                        oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[3077].CurrentDisplay;
                                    }
                                    else
                                    {
                                        oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                    }
                                }
                                else
                                {
                                    oTmpAction = oTmpAction + "," + oTmpLogicPins[bytStart + 4].ToString() + "F";
                                }
                            }
                        }
                        else if (oTmpLogicPins[bytStart + 3] == 31) //制冷制热模式
                        {
                            // A value of 2 shows text 265, 1 shows text 293, and any other value
                            // shows text 292.
                            oTmpAction += ControlCommonCscont.myLanguageList[3020].CurrentDisplay;
                            if (oTmpLogicPins[bytStart + 4] == 2)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[265].CurrentDisplay;
                            }
                            else if (oTmpLogicPins[bytStart + 4] == 1)
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[293].CurrentDisplay;
                            }
                            else
                            {
                                oTmpAction = oTmpAction + "," + ControlCommonCscont.myLanguageList[292].CurrentDisplay;
                            }
                        }
                        break;
                    case 14: //按钮
                        string p1p4 = "";
                        // Byte 4 from 1 to 10 picks texts 236..245, so 3 gives 238; outside that
                        // range the last field stays empty.
                        if (oTmpLogicPins[bytStart + 4] >= 1 && oTmpLogicPins[bytStart + 4] <= 10)
                            p1p4 = ControlCommonCscont.myLanguageList[236 + oTmpLogicPins[bytStart + 4] - 1].CurrentDisplay;
                        // Final form: text 787, the device, byte 3 as it is, then the text picked
                        // from byte 4.
                        oTmpAction = ControlCommonCscont.myLanguageList[787].CurrentDisplay + ":";
                        string tmpY = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2];
                        if (x == 0)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpY = tmpY + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 1)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpY = tmpY + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 2)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpY = tmpY + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        else if (x == 3)
                        {
                            DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                            if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                            {
                                tmpY = tmpY + "(" + deviceTemp.Remark + ")";
                            }
                        }
                        oTmpAction = oTmpAction + tmpY + "," + oTmpLogicPins[bytStart + 3] + "," + p1p4;
                        break;
                    // Only device types in HDLRCUDeviceWithLogicHasFloorHeating decode this type;
                    // any other device shows text 504, as for an unknown type.
                    case 15: //HVAC
                        if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                        {
                            string tmpY1 = oTmpLogicPins[bytStart + 1].ToString() + "-" + oTmpLogicPins[bytStart + 2];
                            if (x == 0)
                            {
                                DeviceBasic deviceTemp = TableInfo.BindDevice1(ProjectStructTmp);
                                if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                                {
                                    tmpY1 = tmpY1 + "(" + deviceTemp.Remark + ")";
                                }
                            }
                            else if (x == 1)
                            {
                                DeviceBasic deviceTemp = TableInfo.BindDevice2(ProjectStructTmp);
                                if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                                {
                                    tmpY1 = tmpY1 + "(" + deviceTemp.Remark + ")";
                                }
                            }
                            else if (x == 2)
                            {
                                DeviceBasic deviceTemp = TableInfo.BindDevice3(ProjectStructTmp);
                                if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                                {
                                    tmpY1 = tmpY1 + "(" + deviceTemp.Remark + ")";
                                }
                            }
                            else if (x == 3)
                            {
                                DeviceBasic deviceTemp = TableInfo.BindDevice4(ProjectStructTmp);
                                if (deviceTemp != null && deviceTemp.Remark != null && deviceTemp.Remark.Trim() != "")
                                {
                                    tmpY1 = tmpY1 + "(" + deviceTemp.Remark + ")";
                                }
                            }
                            oTmpAction = tmpY1 + " " + ControlCommonCscont.myLanguageList[3021].CurrentDisplay + " " + oTmpLogicPins[bytStart + 3].ToString() + ",";
                            // Range ends above 128 have 128 taken off without a minus sign, unlike
                            // type 7, and the range ends in '%'.
                            oTmpAction += (oTmpLogicPins[bytStart + 4] > 128 ? oTmpLogicPins[bytStart + 4] - 128 : oTmpLogicPins[bytStart + 4]).ToString() + "-" + (oTmpLogicPins[bytStart + 5] > 128 ? oTmpLogicPins[bytStart + 5] - 128 : oTmpLogicPins[bytStart + 5]).ToString() + "%";
                        }
                        else
                        {
                            oTmpAction = ControlCommonCscont.myLanguageList[504].CurrentDisplay;
                        }
                        break;
                    // Type 0, types reset above, and any other value without a case show text 504.
                    default:
                        oTmpAction = ControlCommonCscont.myLanguageList[504].CurrentDisplay;
                        break;
                }

                // Each slot gets its string, even for an unknown type, so all four entries are set
                // before the array is returned.
                strEventLogic[x] = oTmpAction;
            }
            return strEventLogic;
        }

        public static void DelReg(string p_FileTypeName)
        {
            RegistryKey rf = Registry.ClassesRoot.OpenSubKey("", true);
            RegistryKey rfkey = rf.OpenSubKey(p_FileTypeName);
            if (rfkey != null)
            {
                rf.DeleteSubKey(p_FileTypeName, true);
            }
            if (rfkey != null)
            {
                rf.DeleteSubKeyTree("Exec");
            }
        }

        /// <summary>
        /// Associates .studioproj files with this executable. If the extension is not registered
        /// yet, FileTypeRegister creates the full entry with a description and an icon path.
        /// Otherwise only the open command under the file type key is rewritten, so it points at
        /// the current executable path. Errors are logged and ignored.
        /// </summary>
        public static void SaveReg()
        {
            try
            {
                if (!FileTypeRegister.FileTypeRegistered(".studioproj"))
                {
                    FileTypeRegInfo regInfo = new FileTypeRegInfo(".studioproj");
                    regInfo.Description = "studioproj File";
                    regInfo.ExePath = Application.ExecutablePath;
                    regInfo.ExtendName = ".studioproj";
                    regInfo.IconPath = Application.StartupPath + @"\FileIcon.exe";

                    FileTypeRegister fileTypeRegister = new FileTypeRegister();
                    FileTypeRegister.RegisterFileType(regInfo);
                }
                else
                {
                    string strFileExtension = ".studioproj"; //注冊的文件類型名稱
                    // The key name is derived from the extension: '.studioproj' becomes
                    // 'studioproj', then 'STUDIOPROJ', then 'STUDIOPROJ_FileType'.
                    string strFileType = strFileExtension.Substring(1, strFileExtension.Length - 1).ToUpper() + "_FileType";

                    RegistryKey rk = Registry.ClassesRoot.CreateSubKey(strFileType);                          //打開注冊表的 HKEY_CLASSES_ROOT 鍵
                    RegistryKey rk2 = rk.CreateSubKey("Shell");
                    RegistryKey rk3 = rk2.CreateSubKey("Open");
                    RegistryKey rk4 = rk3.CreateSubKey("Command");

                    // The default value of Shell\Open\Command is the executable path followed by
                    // %1, which the shell replaces with the path of the file being opened.
                    rk4.SetValue("", Application.ExecutablePath + " %1");                    //寫入註冊值
                    rk.Close();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// 鎖斷開UDP 服務器
        /// </summary>
        public static void DisConnectToServer()
        {
            // For the cloud and MQTT connection types, the MQTT link is closed, with
            // isManulDisConnectMQTT set before HDLUDP.CloaseMqtt runs.
            if (CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteAccessByCloundX ||
              CsConst.myRemoteConnecType == CsConst.RemoteConnecType.RemoteAccessByCloundX_China ||
              CsConst.myRemoteConnecType == CsConst.RemoteConnecType.MQTT ||
              CsConst.myRemoteConnecType == CsConst.RemoteConnecType.CustomMqttConnect)
            {
                CsConst.isManulDisConnectMQTT = true;
                HDLUDP.CloaseMqtt();
            }
            // the server's switch is released only where a server route made one
            if (!CsConst.isRemoteTransByServer) return;

            // The 7-byte body holds the four octets of RemoteSwitchIP, the port as a high byte
            // then a low byte, and a final 0. Example: port 6000 gives 6000 / 256 = 23 and 6000 %
            // 256 = 112. RemoteSwitchIP must be a dotted four-part string, and every octet and
            // port byte must fit 0..255, or Convert.ToByte throws.
            int tmpCmd = 0x301F;
            byte[] tmpbuffer = new byte[7];
            tmpbuffer[0] = Convert.ToByte(CsConst.RemoteSwitchIP.Split('.')[0]);
            tmpbuffer[1] = Convert.ToByte(CsConst.RemoteSwitchIP.Split('.')[1]);
            tmpbuffer[2] = Convert.ToByte(CsConst.RemoteSwitchIP.Split('.')[2]);
            tmpbuffer[3] = Convert.ToByte(CsConst.RemoteSwitchIP.Split('.')[3]);
            tmpbuffer[4] = Convert.ToByte(CsConst.RemoteSwitchPort / 256);
            tmpbuffer[5] = Convert.ToByte(CsConst.RemoteSwitchPort % 256);
            tmpbuffer[6] = Convert.ToByte(0);

            HDLUDP.AddBufToSndList(tmpbuffer, tmpCmd, CsConst.RemoteSubMesh, CsConst.RemoteDevMesh, false, CsConst.RemoteSwitchIP, false);
        }
        /// <summary>
        /// 加密算法（访问远程服务器）
        /// </summary>
        /// <param name="SessionKey"></param>
        /// <param name="SessionLen"></param>
        /// <param name="KeyCode"></param>
        /// <param name="KeyCodeLen"></param>
        /// <returns></returns>
        public static byte[] encryption(byte[] SessionKey, byte SessionLen, byte[] KeyCode, byte KeyCodeLen)
        {
            // Transforms KeyCode in place using a value derived from SessionKey, and returns the
            // same array. SessionLen and KeyCodeLen give how many bytes of each array are used,
            // and must not exceed the array lengths. All arithmetic is on bytes, so every sum and
            // difference wraps modulo 256.
            byte cnttt = 0, LVerify = 0, ifg = 0, LTmp = 0, LTmp1 = 0, LTmp2 = 0;
            byte Li = 0;
            byte LLen = SessionLen;
            // First pass: session bytes are subtracted and added in turn, starting with a
            // subtraction. Example with {10, 3}: 0 − 10 = 246, then 246 + 3 = 249. LVerify % 15
            // then picks one of the fifteen variants below: 249 % 15 = 9.
            while (LLen != 0)
            {
                if (ifg != 0)
                {
                    LVerify += SessionKey[Li];
                    ifg = 0;
                }
                else
                {
                    LVerify -= SessionKey[Li];
                    ifg = 1;
                }
                Li++;
                LLen--;
            }
            cnttt = (byte)(LVerify % 15);
            ifg = 0;
            Li = 0;
            LLen = KeyCodeLen;
            while (LLen != 0)
            {
                // LLen counts down from KeyCodeLen to 1, so the modulus is never zero. Each byte
                // gets LVerify % LLen added and is negated (256 minus the value, with 0 staying
                // 0). It is then split into its high nibble, LTmp1, and its low nibble, LTmp.
                // Example with LVerify 249, LLen 1 and key byte 20: 20 + 0 = 20, negated to 236
                // (0xEC), giving nibbles 0xE0 and 0x0C.
                LTmp = (byte)(KeyCode[Li] + LVerify % LLen);
                LTmp = (byte)(255 - LTmp + 1);
                LTmp1 = (byte)(LTmp & 0xf0);
                LTmp &= 0x0f;
                // In each variant, arithmetic and shifts bind tighter than |. Continuing the
                // example with variant 9: (0xE0 + 1 % 3) | (0x0C + 1) = 0xE1 | 0x0D = 0xED, which
                // is stored back into the key byte. Variant 0 swaps the two nibbles.
                switch (cnttt)
                {
                    case 0:
                        LTmp2 = (byte)(LTmp1 >> 4 | LTmp << 4);
                        break;
                    case 1:
                        LTmp2 = (byte)(LTmp1 + LLen * 2 | LTmp + LLen % 4);
                        break;
                    case 2:
                        LTmp2 = (byte)(LTmp1 + LLen % 5 | LTmp + 1);
                        break;
                    case 3:
                        LTmp2 = (byte)(LTmp1 >> 2 | LTmp << 2);
                        break;
                    case 4:
                        LTmp2 = (byte)(LTmp1 - 5 | LTmp + 4);
                        break;
                    case 5:
                        LTmp2 = (byte)(LTmp1 % 7 | LTmp + 4);
                        break;
                    case 6:
                        LTmp2 = (byte)(LTmp1 + LLen | LTmp);
                        break;
                    case 7:
                        LTmp2 = (byte)(LTmp1 - LLen | LTmp + LLen % 2);
                        break;
                    case 8:
                        LTmp2 = (byte)(255 - LTmp1 | LTmp + LLen % 6);
                        break;
                    case 9:
                        LTmp2 = (byte)(LTmp1 + LLen % 3 | LTmp + LLen);
                        break;
                    case 10:
                        LTmp2 = (byte)(LTmp1 | LTmp + 1);
                        break;
                    case 11:
                        LTmp2 = (byte)(LTmp1 | LTmp);
                        break;
                    case 12:
                        LTmp2 = (byte)(LTmp1 - LLen | LTmp + 4);
                        break;
                    case 13:
                        LTmp2 = (byte)(LTmp1 | LTmp + LLen);
                        break;
                    case 14:
                        LTmp2 = (byte)(LTmp1 - 2 | LTmp - 4);
                        break;
                    default:
                        LTmp2 = (byte)(LTmp1 >> 4 | LTmp << 4);
                        break;
                }
                KeyCode[Li] = LTmp2;
                LLen--;
                Li++;
            }
            return KeyCode;
        }

        /// <summary>
        /// 设置是否异常关闭状态
        /// </summary>
        /// <param name="isExpection"></param>
        public static void SetExpectionValue(bool isExpection)
        {
            // Writes 'Expection' or 'None' under ExpectionClose/Value in the default ini;
            // ReadExpectionValue below treats only the exact text 'Expection' as set.
            if (isExpection)
                ControlCommonCscont.DefaultIni.IniWriteValue("ExpectionClose", "Value", "Expection");
            else
                ControlCommonCscont.DefaultIni.IniWriteValue("ExpectionClose", "Value", "None");
        }

        public static void ReadExpectionValue()
        {
            // The flag is cleared first, so a missing key (read as 'None') or any other text
            // leaves it false.
            CsConst.isExpectionClose = false;
            string strValue = ControlCommonCscont.DefaultIni.IniReadValue("ExpectionClose", "Value", "None");
            if (strValue == "Expection")
            {
                CsConst.isExpectionClose = true;
            }
        }

        /// <summary>
        /// Turns a picture into a DXT1-based buffer of height × width / 2 bytes; null gives null
        /// and the passed picture is not changed. A clone is rotated 270°, expanded to RGBA and
        /// compressed with Squish. Each 8-byte block is then regrouped: first colours, then second
        /// colours, then the 2-bit pixel indices as reordered by FT80ICColorReorder.
        /// </summary>
        public static byte[] BackgroundColorfulImageToByte(Bitmap pic, int height, int width)
        {
            if (pic == null) return null;
            Bitmap myBitmap = new Bitmap(pic.Clone() as Image);

            myBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            // DXT1 stores each 4×4 pixel block in 8 bytes, half a byte per pixel. Example: 64×64
            // gives 2048 bytes, which is 256 blocks.
            int bufferlength = height * width / 2;

            byte[] datasource = ConvertorBackgroundToBufferFirstStep(myBitmap);

            byte[] tempcompressbytes = new byte[bufferlength];

            // Squish reads the RGBA buffer and writes into tempcompressbytes, which is sized for
            // the DXT1 output beforehand.
            Squish.Squish.CompressImage(datasource, height, width, ref tempcompressbytes, Squish.SquishFlags.kDxt1);

            byte[] colorChannelartColorchar = new byte[bufferlength / 2];
            byte[] colorChannelartColor = new byte[bufferlength / 2];

            byte[] ColorChanndelResult = new byte[bufferlength];

            // For each block, bytes 0–1 (the first colour) go to the first quarter, bytes 2–3 (the
            // second colour) to the second quarter, and bytes 4–7 (the index bits) to a staging
            // array. With 2048 bytes, block 5 puts its colours at offsets 10 and 522 and its index
            // bytes at 20..23 of the staging array.
            for (int x = 0; x < bufferlength / 8; x++)
            {
                Array.Copy(tempcompressbytes, x * 8, ColorChanndelResult, x * 2, 2);
                Array.Copy(tempcompressbytes, x * 8 + 2, ColorChanndelResult, x * 2 + bufferlength / 4, 2);
                Array.Copy(tempcompressbytes, x * 8 + 4, colorChannelartColorchar, x * 4, 4);
            }
            colorChannelartColor = FT80ICColorReorder(colorChannelartColorchar, height);
            // The reordered index bytes fill the second half of the result.
            Array.Copy(colorChannelartColor, 0, ColorChanndelResult, bufferlength / 2, bufferlength / 2);

            return ColorChanndelResult;
        }
        /// <summary>
        /// 顏色進行重組
        /// </summary>
        /// <param name="colorOrderLists">(16*2)*Height</param>
        /// <param name="height"></param>
        /// <returns></returns>
        private static byte[] FT80ICColorReorder(byte[] colorOrderLists, int height)
        {
            // Regroups the index bytes in chunks of height bytes. Within a chunk, each step j
            // takes four pairs of bytes four apart: from the first half of a 16-byte group on even
            // j, and from the second half on odd j. Each pair goes through ReverseString, and its
            // two result bytes are written into the output's first and second halves. height must
            // be a multiple of 16 so every read stays inside the chunk.
            if (colorOrderLists == null) return null; //檢測顏色是否為空

            int iDataBufferLength = colorOrderLists.Length;
            byte[] colorArry = new byte[iDataBufferLength];

            byte[] tempColorArry = new byte[height];  //創建一個按列排序的顏色表

            // Each pass copies one chunk of height bytes into tempColorArry, which is reused for
            // every chunk.
            for (int i = 0; i < colorOrderLists.Length / height; i++)  //遍歷 （16*2） 個高度為height 一維數組
            {
                Array.Copy(colorOrderLists, i * height, tempColorArry, 0, height); //copy 其中一個按列排序的顏色表

                byte x = 0; //個數
                byte y = 0;

                // The height / 8 steps alternate between even and odd, so x and y each advance
                // height / 16 times, and the highest index read is (height / 16 − 1)·16 + 15 =
                // height − 1.
                for (int j = 0; j < height / 8; j++)
                {

                    if (j % 2 == 0) //第一輪
                    {
                        for (int k = 0; k < 4; k++)
                        {
                            int iIndex16 = x * 16 + k + 4;
                            int iIndex0 = x * 16 + k;
                            string strIndex = tempColorArry[iIndex16].ToString("X2") + tempColorArry[iIndex0].ToString("X2");
                            byte[] BytesTempIndex = ReverseString(strIndex);

                            // In the output, chunk i owns height / 2 bytes in each half; k spaces
                            // entries height / 8 apart, and j walks between them. For height 64,
                            // chunk 1, k 2 and j 3 give 32 + 16 + 3 = 51 in the first half, and 51
                            // plus half the buffer length in the second.
                            int iColorID = i * (height / 2) + k * (height / 8) + j;
                            int iColorInterval8ID = i * (height / 2) + iDataBufferLength / 2 + k * (height / 8) + j;

                            Array.Copy(BytesTempIndex, 0, colorArry, iColorID, 1);
                            Array.Copy(BytesTempIndex, 1, colorArry, iColorInterval8ID, 1);
                        }
                        x = (byte)(x + 1);
                    }
                    else //第二輪
                    {
                        for (int k = 0; k < 4; k++)
                        {
                            int iIndex16 = y * 16 + k + 4 + 8;
                            int iIndex0 = y * 16 + k + 8;
                            string strIndex = tempColorArry[iIndex16].ToString("X2") + tempColorArry[iIndex0].ToString("X2");
                            byte[] BytesTempIndex = ReverseString(strIndex);
                            int iColorID = i * (height / 2) + k * (height / 8) + j;
                            int iColorInterval8ID = i * (height / 2) + iDataBufferLength / 2 + k * (height / 8) + j;

                            Array.Copy(BytesTempIndex, 0, colorArry, iColorID, 1);
                            Array.Copy(BytesTempIndex, 1, colorArry, iColorInterval8ID, 1);
                        }
                        y = (byte)(y + 1);
                    }
                }
            }
            return colorArry;
        }
        /// <summary>
        /// 顏色反轉
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static byte[] ReverseString(string text)
        {
            // Takes four hex digits (two bytes) and returns two bytes. The 16-bit value is written
            // as 16 binary digits and split into eight 2-bit codes from the top. Each code is
            // remapped 00→00, 01→11, 10→01, 11→10, and the codes end up in reverse order. Bits at
            // odd positions form Retbyte[0] and bits at even positions Retbyte[1]. Example '0001':
            // the last code 01 becomes 11 and moves to the front, giving 1100…0, so both bytes are
            // 128.
            string strTmpBegin = Convert.ToString(Convert.ToInt64(text, 16), 2);
            byte[] Retbyte = new byte[8];
            // Pads to 16 digits; callers pass at most four hex digits, so the binary form never
            // exceeds 16 digits.
            while (strTmpBegin.Length != 16)
            {
                strTmpBegin = "0" + strTmpBegin;

            }
            string newString = "";

            for (int i = 0; i < 8; i++)
            {
                string stringTemp = strTmpBegin.Substring(i * 2, 2);
                if (stringTemp == "01")
                    stringTemp = "11";
                else if (stringTemp == "10")
                    stringTemp = "01";
                else if (stringTemp == "11")
                    stringTemp = "10";
                // Prepending instead of appending reverses the order of the eight codes.
                newString = stringTemp + newString;
            }
            string RedTmp = "";
            string GreenTmp = "";
            char[] BitTmp = newString.ToCharArray();

            for (int i = 0; i < 8; i++)
            {
                GreenTmp += BitTmp[i * 2 + 1].ToString();
                RedTmp += BitTmp[i * 2].ToString();
            }
            Retbyte[0] = (byte)Convert.ToInt32(GreenTmp, 2);
            Retbyte[1] = (byte)Convert.ToInt32(RedTmp, 2);
            return Retbyte;
        }

        /// <summary>
        /// Copies pixels row by row into R, G, B, A bytes, four per pixel, the layout that
        /// Squish.CompressImage receives in BackgroundColorfulImageToByte.
        /// </summary>
        public static byte[] ConvertorBackgroundToBufferFirstStep(Bitmap myBitmap)
        {
            byte[] datasource = new byte[myBitmap.Width * myBitmap.Height * 4];
            int iArry = 0;
            for (int y = 0; y < myBitmap.Height; y++)
            {
                for (int x = 0; x < myBitmap.Width; x++)
                {
                    Color cTmp = myBitmap.GetPixel(x, y);
                    datasource[iArry] = cTmp.R;
                    datasource[iArry + 1] = cTmp.G;
                    datasource[iArry + 2] = cTmp.B;
                    datasource[iArry + 3] = cTmp.A;
                    iArry += 4;
                }
            }
            return datasource;
        }

        /// <summary>
        /// Builds a 4-bit gray image, two pixels per byte, from a clone rotated 270°. Pure white
        /// maps to 15 and pure black to 0. Every other colour is scaled from its red value alone,
        /// rounded up. Within each pair, the even-x pixel ends in the high nibble and the odd-x
        /// pixel in the low nibble.
        /// </summary>
        public static byte[] ColorfulImageToByteL4(Bitmap pic)
        {
            if (pic == null) return null;
            Bitmap myBitmap = new Bitmap(pic.Clone() as Image);

            myBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            //如果是單數列，　就擴展１列為雙數
            if (myBitmap.Width % 2 != 0)
            {
                // An odd width would leave the last pixel of each row unpaired, so the picture is
                // drawn onto a bitmap one column wider; the extra column is never drawn on.
                Bitmap newbitmap = new Bitmap(myBitmap.Width + 1, myBitmap.Height);
                Bitmap backgroundBitmap = new Bitmap(newbitmap.Width, newbitmap.Height);
                Graphics g = Graphics.FromImage(backgroundBitmap);
                Rectangle drect = new Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(myBitmap.Width, myBitmap.Height));
                Rectangle srect = new Rectangle(new System.Drawing.Point(0, 0), new System.Drawing.Size(myBitmap.Width, myBitmap.Height));
                g.DrawImage(myBitmap, drect, srect, GraphicsUnit.Pixel);
                myBitmap = backgroundBitmap;

                newbitmap.Dispose();
            }

            // The width is even at this point, so the array holds exactly one byte per pixel pair.
            byte[] p = new byte[myBitmap.Width * myBitmap.Height / 2];//數組的大小爲圖片的一半
            int n = 0;

            for (int y = 0; y < myBitmap.Height; y++)
            {
                for (int x = 0; x < myBitmap.Width; x++)
                {
                    Color cTmp = myBitmap.GetPixel(x, y);
                    byte inA = cTmp.A;
                    byte inR = cTmp.R;
                    byte inG = cTmp.G;
                    byte inB = cTmp.B;
                    // An even x starts a new byte; an odd x completes that byte and advances n.
                    if (x % 2 == 0)
                    {
                        if (inR == 255 && inG == 255 && inB == 255)
                        {
                            p[n] = 15;
                        }
                        else if (inR == 0 && inG == 0 && inB == 0)
                        {
                            p[n] = 0;
                        }
                        else
                        {
                            // Scaling is 15·R / 255 in integer arithmetic, plus 1 unless R is 0 or
                            // 255. R = 128 gives 1920 / 255 = 7, then 8. The result never exceeds
                            // 15, because R = 255 gets no extra 1.
                            p[n] = Convert.ToByte(15 * inR / 255);
                            if (inR % 255 != 0) p[n] = Convert.ToByte(p[n] + 1);
                        }
                    }
                    else
                    {
                        if (inR == 255 && inG == 255 && inB == 255)
                        {
                            // The even pixel's value, stored on the previous step, moves to the
                            // high nibble before the odd pixel is added: white followed by gray
                            // with R = 128 gives 240 + 7 + 1 = 248 (0xF8).
                            byte temp = Convert.ToByte(p[n] << 4);
                            p[n] = Convert.ToByte(temp + 15);
                        }
                        else if (inR == 0 && inG == 0 && inB == 0)
                        {
                            byte temp = Convert.ToByte(p[n] << 4);
                            p[n] = Convert.ToByte(temp);
                        }
                        else
                        {
                            byte temp = Convert.ToByte(p[n] << 4);
                            p[n] = Convert.ToByte(temp + Convert.ToByte(15 * inR / 255));
                            if (inR % 255 != 0) p[n] = Convert.ToByte(p[n] + 1);
                        }
                        n++;
                    }
                }
            }
            return p;
        }

        /// <summary>
        /// Image 转 字节数组
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static byte[] ImageToBytes(Image image)
        {
            try
            {
                // Saves the image into memory in its own RawFormat when that is JPEG, PNG, BMP,
                // GIF or icon. Any other format, including in-memory bitmaps, is written as PNG.
                // Any error is logged and gives null.
                System.Drawing.Imaging.ImageFormat format = image.RawFormat;
                using (MemoryStream ms = new MemoryStream())
                {
                    if (format.Equals(ImageFormat.Jpeg))
                    {
                        image.Save(ms, ImageFormat.Jpeg);
                    }
                    else if (format.Equals(ImageFormat.Png))
                    {
                        image.Save(ms, ImageFormat.Png);
                    }
                    else if (format.Equals(ImageFormat.Bmp))
                    {
                        image.Save(ms, ImageFormat.Bmp);
                    }
                    else if (format.Equals(ImageFormat.Gif))
                    {
                        image.Save(ms, ImageFormat.Gif);
                    }
                    else if (format.Equals(ImageFormat.Icon))
                    {
                        image.Save(ms, ImageFormat.Icon);
                    }
                    else
                    {
                        image.Save(ms, ImageFormat.Png);
                    }
                    byte[] buffer = new byte[ms.Length];
                    //Image.Save()会改变MemoryStream的Position，需要重新Seek到Begin 
                    ms.Seek(0, SeekOrigin.Begin);
                    ms.Read(buffer, 0, buffer.Length);
                    return buffer;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                return null;
            }

        }

        /// <summary>
        /// 字节数组 转 Image
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static Image BytesToImage(byte[] buffer)
        {
            try
            {
                // The stream is not disposed, because GDI+ reads from it for the lifetime of the
                // returned Image. A null or unreadable buffer is logged and gives null.
                MemoryStream ms = new MemoryStream(buffer);
                return System.Drawing.Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                return null;
            }

        }
        /// <summary>
        /// 将彩色图片转换为字节
        /// </summary>
        /// <param name="pic"></param>
        /// <returns></returns>
        public static byte[] ColorfulImageToByte(Bitmap pic, bool isRotate270 = false, bool isRotate180 = false)
        {
            // Packs each pixel of a clone into two bytes with 4 bits per channel. The first byte
            // holds green (high nibble) and blue (low nibble), the second alpha (high) and red
            // (low); read as a little-endian 16-bit value, this is ARGB4444. Example: A 255, R
            // 200, G 100, B 40 gives 0x62 then 0xFC. When both rotations are requested, 270° is
            // applied before 180°.
            if (pic == null) return null;
            Bitmap myBitmap = new Bitmap(pic.Clone() as Image);

            if (isRotate270) myBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            if (isRotate180) myBitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);

            // The array is sized from the original picture; rotation only swaps width and height,
            // so the pixel count and the length stay the same.
            byte[] p = new byte[pic.Width * pic.Height * 2];
            int n = 0;
            for (int y = 0; y < myBitmap.Height; y++)
            {
                for (int x = 0; x < myBitmap.Width; x++)
                {
                    Color cTmp = myBitmap.GetPixel(x, y);
                    byte inA = Convert.ToByte(cTmp.A & 0xf0);
                    byte inR = Convert.ToByte(Convert.ToByte(cTmp.R & 0xf0) >> 4);
                    byte inG = Convert.ToByte(cTmp.G & 0xf0);
                    byte inB = Convert.ToByte(Convert.ToByte(cTmp.B & 0xf0) >> 4);
                    p[n] = (byte)(inG + inB);
                    n++;

                    p[n] = (byte)(inA + inR);
                    n++;
                }
            }

            return p;
        }

        /// <summary>
        /// 将彩色图片转换为反色图片
        /// </summary>
        /// <param name="pic"></param>
        /// <returns></returns>
        public static Image ConvertToInvert(Image img)
        {
            // Returns an inverted copy: each RGB channel becomes 255 minus itself and alpha is
            // kept. The outer loop walks rows (named x) and the inner loop columns (named y),
            // matching GetPixel's (column, row) argument order.
            if (img == null) return null;
            Bitmap myBitmap = new Bitmap(img);
            for (int x = 0; x < myBitmap.Height; x++)
            {
                for (int y = 0; y < myBitmap.Width; y++)
                {
                    Color c = myBitmap.GetPixel(y, x);
                    Color d = Color.FromArgb(c.A, 255 - c.R, 255 - c.G, 255 - c.B);
                    myBitmap.SetPixel(y, x, d);
                }
            }
            return myBitmap;
        }

        /// <summary>
        /// Fetches the firmware list using the first signed-in account; nothing is fetched when no
        /// account is signed in. The request carries a protocol type, the app key, a timestamp and
        /// a sign computed from pSt after those fields are filled, and is posted to the
        /// firmware-list URL. A failed request or a nonzero code leaves BusproConst.myFireWareList
        /// unchanged, and an exception is logged and returns false.
        /// </summary>
        public static bool GetFirewareList()
        {
            bool objRetTmp = false;
            try
            {
                AccountInfo myAccounttemp = CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();
                if (myAccounttemp != null)
                {
                    CloundStruct.GetFireWareListStruct pSt = new CloundStruct.GetFireWareListStruct();
                    pSt.protocolType = "VELVEREN";
                    pSt.appKey = CommonHttpHlper.APP_KEY;
                    pSt.timestamp = CommonFunction.GetTimestampInt();
                    pSt.sign = CommonFunction.GetLoginSign(pSt, "");

                    string sendmsg = Newtonsoft.Json.JsonConvert.SerializeObject(pSt);
                    CloundStruct.CloundReceiveDataNew oCMD = CommonHttpHlper.GetObjectbyPostURLToCloundNew(UploadProjectInfoToClound.strGetFirewareList, sendmsg, true, myAccounttemp);
                    if (oCMD != null && oCMD.code == 0 && oCMD.data != null)
                    {
                        // data is serialised back to JSON and read again as a list of
                        // FireWareInfo; a null result is replaced by an empty list.
                        var objects = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CloundStruct.FireWareInfo>>(Newtonsoft.Json.JsonConvert.SerializeObject(oCMD.data));
                        if (objects == null)
                            objects = new List<CloundStruct.FireWareInfo>();
                        // The same list object is cleared and refilled rather than replaced, so
                        // any reference to it sees the new entries.
                        BusproConst.myFireWareList.Clear();
                        objects.ForEach(t => BusproConst.myFireWareList.Add(t));
                        objects.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                return false;
            }
            finally
            {
            }
            return objRetTmp;
        }
    }
}
