/*
 * Sends IR codes from the library to the selected sender device, and keeps the sender's channel
 * names and temperature broadcast target in step with the editor controls. TestCode builds a
 * header packet from the selected node, sends the node's hex code values in numbered chunks, then
 * sends a packet that depends on the device type and triggers a key or an AC state. Key buttons
 * store their key ID in the shared IRDeviceKeyID field when clicked, and their task handlers later
 * call TestCode on the UI thread with that ID. The text, radio and numeric handlers write into the
 * first entry of the FourChannelIRSender's myBroadcastTempTarget. They return early while isLoad
 * is set, so values filled in by code are not written back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using System.Diagnostics;
using SplashForm;
using IPAddressControlLib;
namespace Buspro_Studio
{
    public partial class IRDeviceLibrary : CustomUserControl
    {
        /// <summary>
        /// Runs on the UI thread because it reads the tree selection and the channel, mode,
        /// temperature, fan and swing controls. Any exception is caught and only written to the
        /// debug output, for example a failed cast of the selected node or a value that is not
        /// valid hex.
        /// </summary>
        void TestCode(byte IRDeviceKeyID)
        {
            try
            {
                // Requires the selected node to be an IRDeviceLibraryreeNode; its strCode holds
                // the code list sent below.
                IRDeviceLibraryreeNode j = (IRDeviceLibraryreeNode)myView.SelectedNode;//选中设备
                string strIRCode = j.strCode;

                // Nothing is sent when the node has no code text or the text has no opening brace.
                if (strIRCode != null && strIRCode != "" && strIRCode.Contains("{"))
                {

                    // Keeps only the text between the first '{' and the next '}'. For example, "x{
                    // 1A, 2B ,3C }" becomes "1A, 2B ,3C", which splits into three values.
                    strIRCode = strIRCode.Split('{')[1].Trim();
                    strIRCode = strIRCode.Split('}')[0].Trim();
                    string[] TempIRDeviceID = strIRCode.Split(',');
                    #region  Step0  发送码表名称
                    // Header packet: 6 fixed bytes plus up to 20 bytes of name. Bytes past the
                    // copied name stay zero.
                    byte[] udpSndBuf = new byte[20 + 6];
                    udpSndBuf[0] = 0x1D;
                    // The first byte depends on which device-type list contains the sender's type,
                    // with 0x1D as the default. Every code chunk below repeats the same choice.
                    if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains<int>(IRSenderBasicTmp.DeviceType))
                        udpSndBuf[0] = 0x0C;
                    else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains<int>(IRSenderBasicTmp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains<int>(IRSenderBasicTmp.DeviceType))
                        udpSndBuf[0] = 0x1E;
                    else if (HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains<int>(IRSenderBasicTmp.DeviceType))
                        udpSndBuf[0] = 0x1E;
                    udpSndBuf[1] = 0x00;
                    // The category ID is sent zero-based, so category 1 goes out as 0.
                    udpSndBuf[2] = (byte)(j.ID - 1);
                    // DIndex is split high byte first, so 300 gives 1 and 44. Indices above 65535
                    // lose their upper bits in the byte cast.
                    udpSndBuf[3] = (byte)(j.DIndex / 256);
                    udpSndBuf[4] = (byte)(j.DIndex % 256);
                    // Count of code values. The cast keeps only the low 8 bits, so 300 values are
                    // announced as 44.
                    udpSndBuf[5] = (byte)(TempIRDeviceID.Length);
                    // The name sent is the parent text and the node text joined by a hyphen, cut
                    // to 20 bytes if longer.
                    byte[] ConetataStr = CommonFunction.StringToByte(j.Parent.Text + "-" + j.Text);
                    if (ConetataStr.Length > 20)
                    {
                        Array.Copy(ConetataStr, 0, udpSndBuf, 6, 20);

                    }
                    else
                    {
                        Array.Copy(ConetataStr, 0, udpSndBuf, 6, ConetataStr.Length);
                    }
                    // If the header cannot be queued, the cursor is reset and neither the code
                    // chunks nor the Step1 packet are sent.
                    if (HDLUDP.AddBufToSndList(ref udpSndBuf, 4986, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains<int>(IRSenderBasicTmp.DeviceType), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                    {

                        // Up to 62 values fit in one chunk. Longer lists are split into chunks of
                        // 62 values, numbered from 1.
                        if (TempIRDeviceID.Length > 62)
                        {
                            // The chunk count rounds up. For 130 values, 130/62 = 2 with remainder
                            // 6, so p = 3 and the chunks hold 62, 62 and 6 values.
                            int p = TempIRDeviceID.Length / 62;
                            if (TempIRDeviceID.Length % 62 != 0)
                                p++;
                            for (int k = 0; k < p; k++)
                            {
                                // When the length is an exact multiple of 62, every chunk is full.
                                // Otherwise only the last chunk is shortened to the remainder.
                                if (TempIRDeviceID.Length % 62 != 0)
                                {
                                    if (k == p - 1)
                                    {
                                        udpSndBuf = new byte[2 + TempIRDeviceID.Length % 62];
                                        udpSndBuf[0] = 0x1D;
                                        if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains<int>(IRSenderBasicTmp.DeviceType))
                                            udpSndBuf[0] = 0x0C;
                                        else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains<int>(IRSenderBasicTmp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains<int>(IRSenderBasicTmp.DeviceType))
                                            udpSndBuf[0] = 0x1E;
                                        else if (HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains<int>(IRSenderBasicTmp.DeviceType))
                                            udpSndBuf[0] = 0x1E;
                                        // The second byte is the 1-based chunk number; the values
                                        // for chunk k start at index k*62.
                                        udpSndBuf[1] = Convert.ToByte((k + 1));
                                        // Each value is parsed as hex, so every entry must be a
                                        // hexadecimal number from 00 to FF or Convert.ToByte
                                        // throws.
                                        for (int i = 0; i < TempIRDeviceID.Length % 62; i++)
                                            udpSndBuf[2 + i] = Convert.ToByte(TempIRDeviceID[k * 62 + i].ToString().Trim(), 16);
                                    }
                                    else
                                    {
                                        udpSndBuf = new byte[2 + 62];
                                        udpSndBuf[0] = 0x1D;
                                        if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains<int>(IRSenderBasicTmp.DeviceType))
                                            udpSndBuf[0] = 0x0C;
                                        else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains<int>(IRSenderBasicTmp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains<int>(IRSenderBasicTmp.DeviceType))
                                            udpSndBuf[0] = 0x1E;
                                        else if (HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains<int>(IRSenderBasicTmp.DeviceType))
                                            udpSndBuf[0] = 0x1E;
                                        udpSndBuf[1] = Convert.ToByte((k + 1));
                                        for (int i = 0; i < 62; i++)
                                            udpSndBuf[2 + i] = Convert.ToByte(TempIRDeviceID[k * 62 + i].ToString().Trim(), 16);
                                    }
                                }
                                else
                                {
                                    udpSndBuf = new byte[2 + 62];
                                    udpSndBuf[0] = 0x1D;
                                    if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains<int>(IRSenderBasicTmp.DeviceType))
                                        udpSndBuf[0] = 0x0C;
                                    else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains<int>(IRSenderBasicTmp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains<int>(IRSenderBasicTmp.DeviceType))
                                        udpSndBuf[0] = 0x1E;
                                    else if (HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains<int>(IRSenderBasicTmp.DeviceType))
                                        udpSndBuf[0] = 0x1E;
                                    udpSndBuf[1] = Convert.ToByte((k + 1));
                                    for (int i = 0; i < 62; i++)
                                        udpSndBuf[2 + i] = Convert.ToByte(TempIRDeviceID[k * 62 + i].ToString().Trim(), 16);
                                }
                                // Each queued chunk is followed by a short pause before the next
                                // one.
                                if (HDLUDP.AddBufToSndList(ref udpSndBuf, 4986, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains<int>(IRSenderBasicTmp.DeviceType), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                                {
                                    CommonFunction.TimeBetwnNext(10, IRSenderBasicTmp);
                                }
                                else
                                {
                                    // A chunk that cannot be queued ends the chunk loop, but
                                    // execution still goes on to the Step1 packet.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Single-chunk case: the whole list goes out as chunk 1, so 40 values
                            // make a 42-byte packet.
                            udpSndBuf = new byte[2 + TempIRDeviceID.Length];
                            udpSndBuf[0] = 0x1D;
                            if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains<int>(IRSenderBasicTmp.DeviceType))
                                udpSndBuf[0] = 0x0C;
                            else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains<int>(IRSenderBasicTmp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains<int>(IRSenderBasicTmp.DeviceType))
                                udpSndBuf[0] = 0x1E;
                            else if (HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains<int>(IRSenderBasicTmp.DeviceType))
                                udpSndBuf[0] = 0x1E;
                            udpSndBuf[1] = 0x01;
                            for (int i = 0; i < TempIRDeviceID.Length; i++)
                                udpSndBuf[2 + i] = Convert.ToByte(TempIRDeviceID[i].ToString().Trim(), 16);
                            if (HDLUDP.AddBufToSndList(ref udpSndBuf, 4986, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains<int>(IRSenderBasicTmp.DeviceType), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                            {
                                CommonFunction.TimeBetwnNext(10, IRSenderBasicTmp);
                            }
                        }
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                    #endregion
                    #region  Step1  发送场景信息
                    // The Step1 packet depends on the device-type list. A sender type that is in
                    // none of the lists below gets no Step1 packet.
                    udpSndBuf = new byte[4];
                    // This branch puts the fixed byte 0x1D third, whatever the header's first byte
                    // was, followed by the pressed key ID.
                    if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType729.Contains<int>(IRSenderBasicTmp.DeviceType))
                    {
                        udpSndBuf = new byte[4];
                        udpSndBuf[0] = 0x01;
                        // Channel numbers are sent 1-based, so the first combo entry is channel 1.
                        udpSndBuf[1] = Convert.ToByte(cbChannel.SelectedIndex + 1);
                        udpSndBuf[2] = 0x1D;
                        udpSndBuf[3] = IRDeviceKeyID;

                        if (HDLUDP.AddBufToSndList(ref udpSndBuf, 56208, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains<int>(IRSenderBasicTmp.DeviceType), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                        {
                            CommonFunction.TimeBetwnNext(10, IRSenderBasicTmp);
                        }
                    }
                    else if (HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains<int>(IRSenderBasicTmp.DeviceType) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains<int>(IRSenderBasicTmp.DeviceType) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains<int>(IRSenderBasicTmp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains<int>(IRSenderBasicTmp.DeviceType))
                    {
                        // Category 6 nodes send the full state from the mode, temperature, fan and
                        // swing controls instead of a key ID.
                        if (j.ID == 6)//AC
                        {
                            #region  方向和风速
                            udpSndBuf = new byte[13];
                            // The first byte is 0x80 plus the 1-based channel, so channel index 1
                            // gives 0x82. Bytes 1 and 2 stay zero.
                            udpSndBuf[0] = Convert.ToByte(0x80 + (cbChannel.SelectedIndex + 1));
                            // The temperature is written into bytes 3 to 7 and again into byte 11.
                            // A value that does not fit in a byte makes Convert.ToByte throw.
                            udpSndBuf[3] = Convert.ToByte(numTemp.Value);
                            udpSndBuf[4] = Convert.ToByte(numTemp.Value);
                            udpSndBuf[5] = Convert.ToByte(numTemp.Value);
                            udpSndBuf[6] = Convert.ToByte(numTemp.Value);
                            udpSndBuf[7] = Convert.ToByte(numTemp.Value);
                            // The switch byte, like the swing byte below, is 1 only when the first
                            // radio button of its pair is checked, and 0 otherwise.
                            if (rbSwitch1.Checked)
                                udpSndBuf[8] = 0x01;
                            // Mode and fan speed are sent as the zero-based combo indices.
                            udpSndBuf[9] = Convert.ToByte(cbMode.SelectedIndex);
                            udpSndBuf[10] = Convert.ToByte(cbFanSpeed.SelectedIndex);
                            udpSndBuf[11] = Convert.ToByte(numTemp.Value);
                            if (rbSwinging1.Checked)
                                udpSndBuf[12] = 0x01;
                            if (HDLUDP.AddBufToSndList(ref udpSndBuf, 6458, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains<int>(IRSenderBasicTmp.DeviceType), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                            {
                                CommonFunction.TimeBetwnNext(10, IRSenderBasicTmp);
                            }
                            #endregion
                        }
                        else
                        {
                            #region  其他的
                            udpSndBuf = new byte[4];
                            udpSndBuf[0] = Convert.ToByte(cbChannel.SelectedIndex + 1);
                            // The second byte repeats the header's device-type choice. The
                            // enclosing branch already requires one of these lists, so one of the
                            // two assignments always runs.
                            if (HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains<int>(IRSenderBasicTmp.DeviceType) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains<int>(IRSenderBasicTmp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains<int>(IRSenderBasicTmp.DeviceType))
                                udpSndBuf[1] = 0x1E;
                            else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains<int>(IRSenderBasicTmp.DeviceType))
                                udpSndBuf[1] = 0x0C;
                            udpSndBuf[2] = IRDeviceKeyID;
                            udpSndBuf[3] = 0x00;
                            if (HDLUDP.AddBufToSndList(ref udpSndBuf, 56208, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains<int>(IRSenderBasicTmp.DeviceType), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                            {
                                CommonFunction.TimeBetwnNext(10, IRSenderBasicTmp);
                            }
                            #endregion
                        }

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Stores the pressed button's key ID in the IRDeviceKeyID field, which
        /// btnKey1_TaskEventWithoutParam later passes to TestCode. Only a level-2 node can be
        /// tested; for any other selection a hint is shown and isClickAndReturn is set on the
        /// button.
        /// </summary>
        private void btnKey1_Click(object sender, EventArgs e)
        {
            IRDeviceKeyID = Convert.ToByte(((CustomButton)sender).IRDeviceKeyID);
            if (myView.SelectedNode == null || myView.SelectedNode.Level != 2)
            {
                FrmHint f = new FrmHint(ControlCommonCscont.myLanguageList[857].CurrentDisplay);
                f.ShowDialog(this.ParentForm);
                ((CustomButton)sender).isClickAndReturn = true;
            }
        }

        /// <summary>
        /// Each channel name box writes into the ChannelRemark entry whose LoopID equals its
        /// channel number. The sender must be a FourChannelIRSender; nothing happens if no entry
        /// has that LoopID.
        /// </summary>
        private void txtChn1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            FunctionBasic functionBasic = ((FourChannelIRSender)IRSenderBasicTmp).ChannelRemark.Where(p => p.LoopID == 1).FirstOrDefault();
            if (functionBasic != null)
                functionBasic.Name = txtChn1.Text;
        }

        private void txtChn2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            FunctionBasic functionBasic = ((FourChannelIRSender)IRSenderBasicTmp).ChannelRemark.Where(p => p.LoopID == 2).FirstOrDefault();
            if (functionBasic != null)
                functionBasic.Name = txtChn2.Text;
        }

        private void txtChn3_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            FunctionBasic functionBasic = ((FourChannelIRSender)IRSenderBasicTmp).ChannelRemark.Where(p => p.LoopID == 3).FirstOrDefault();
            if (functionBasic != null)
                functionBasic.Name = txtChn3.Text;
        }

        private void txtChn4_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            FunctionBasic functionBasic = ((FourChannelIRSender)IRSenderBasicTmp).ChannelRemark.Where(p => p.LoopID == 4).FirstOrDefault();
            if (functionBasic != null)
                functionBasic.Name = txtChn4.Text;
        }

        /// <summary>
        /// Empty or whitespace-only search text selects nothing.
        /// </summary>
        private void txtSearch_AccountChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (txtSearch.Text.Trim() != "")
            {
                // Roots are tried in order. Within each root an exact match is sought first, then
                // a partial one, before moving on to the next root. So a partial match under an
                // earlier root wins over an exact match under a later root.
                foreach (TreeNode node in myView.Nodes)
                {
                    if (SearchNode(txtSearch.Text, node))
                        break;
                    else
                    {
                        if (SearchNode2(txtSearch.Text, node))
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search that checks a node before its children, and selects and stops at the
        /// first node whose text equals strText.
        /// </summary>
        private bool SearchNode(string strText, TreeNode nodes)
        {
            if (nodes.Text == strText)
            {
                myView.SelectedNode = nodes;
                return true;
            }
            else
            {
                if (nodes.Nodes.Count > 0)
                {
                    foreach (TreeNode tn in nodes.Nodes)
                    {
                        if (SearchNode(strText, tn))
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Same traversal as SearchNode, but matches when either text contains the other. Searching
        /// "TV Box" matches a node named "TV", and searching "TV" matches "Smart TV".
        /// </summary>
        private bool SearchNode2(string strText, TreeNode nodes)
        {
            if (nodes.Text.Contains(strText) || strText.Contains(nodes.Text))
            {
                myView.SelectedNode = nodes;
                return true;
            }
            else
            {
                if (nodes.Nodes.Count > 0)
                {
                    foreach (TreeNode tn in nodes.Nodes)
                    {
                        if (SearchNode2(strText, tn))
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Clicking the search box's image reruns the search with the current text.
        /// </summary>
        private void txtSearch_ImageClickEvent(object obj, bool e)
        {
            txtSearch_AccountChanged(txtSearch, null);
        }

        private void lb1_SizeChanged(object sender, EventArgs e)
        {
            Setlb1Letf();
        }

        private void Setlb1Letf()
        {
            // Keeps the label's right edge 5 pixels left of the panel. This is why it reruns when
            // the label's width or the panel's location changes.
            lb1.Left = pnlBroadcastTarget.Left - lb1.Width - 5;
        }

        private void pnlBroadcastTarget_LocationChanged(object sender, EventArgs e)
        {
            Setlb1Letf();
        }

        /// <summary>
        /// Visibility of the broadcast-target controls follows the radio button even while loading;
        /// only the write to the model is skipped.
        /// </summary>
        private void Rb1_CheckedChanged(object sender, EventArgs e)
        {
            lb1.Visible = Rb1.Checked;
            pnlBroadcastTarget.Visible = Rb1.Checked;
            lbOutdoorSub.Visible = Rb1.Checked;
            pnlOutdoorSub.Visible = Rb1.Checked;
            lbOutdoorDev.Visible = Rb1.Checked;
            pnlOutdoorDev.Visible = Rb1.Checked;
            lbCompen.Visible = Rb1.Checked;
            numCompen.Visible = Rb1.Checked;
            lbCurrentTemp.Visible = Rb1.Checked;
            if (isLoad)
                return;
            // Only the first myBroadcastTempTarget entry is used; its Enable flag becomes 1 or 0.
            if (((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget != null && ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget.Count > 0)
            {
                DeviceCommon.PanelAC.SensorInfo TempInfo = ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget[0];
                if (Rb1.Checked)
                    TempInfo.Enable = 1;
                else
                    TempInfo.Enable = 0;
            }
        }

        /// <summary>
        /// Both subnet and device ID are re-read, each passed through IsNumStringMode with range 0
        /// to 255 before conversion, because SetSubnetIDAndDeviceIDManual takes them together.
        /// </summary>
        private void txtSubnetID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            // An empty box leaves the stored target unchanged.
            if (txtSubnetID.TextLength > 0)
            {
                byte subid = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255));
                byte deviceid =Convert.ToByte( ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255));
                if (((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget != null && ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget.Count > 0)
                {
                    DeviceCommon.PanelAC.SensorInfo TempInfo = ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget[0];
                    if(TempInfo!=null)
                    {
                        TempInfo.SetSubnetIDAndDeviceIDManual(subid, deviceid);
                        SysDeviceHint();
                    }
                    }
              
            }
        }



        /// <summary>
        /// Mirrors txtSubnetID_TextChanged, triggered by the device ID box instead.
        /// </summary>
        private void txtDeviceID_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (txtDeviceID.TextLength > 0)
            {
                byte subid = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255));
                byte deviceid = Convert.ToByte(ControlCommonFunction.IsNumStringMode(txtDeviceID.Text, 0, 255));
                if (((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget != null && ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget.Count > 0)
                {
                    DeviceCommon.PanelAC.SensorInfo TempInfo = ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget[0];
                    if (TempInfo != null)
                    {
                        TempInfo.SetSubnetIDAndDeviceIDManual(subid, deviceid);
                        SysDeviceHint();
                    }
                }
                
            }
        }

        /// <summary>
        /// Opens the device chooser just below the panel, in screen coordinates, and moves it so it
        /// stays within the primary screen.
        /// </summary>
        private void pnlBroadcastTarget_Click(object sender, EventArgs e)
        {
            FrmChooseDeviceForTemperature frmtmp = new FrmChooseDeviceForTemperature(ProjectStructTmp);
            frmtmp.SureEvent += new FrmChooseDeviceForTemperature.SureDelegate(FrmTmp_SureEvent1);
            frmtmp.Location = new Point(this.PointToScreen(pnlBroadcastTarget.Location).X, this.PointToScreen(pnlBroadcastTarget.Location).Y + pnlBroadcastTarget.Height);

            // If the form would run past the bottom of the screen, it is moved to end at the
            // panel's top. For example, top 900 and height 300 on a 1080-pixel screen with a
            // 24-pixel panel gives 900 - 300 - 24 = 576.
            if (frmtmp.Top + frmtmp.Height > Screen.PrimaryScreen.Bounds.Height)
            {
                frmtmp.Top = frmtmp.Top - frmtmp.Height - pnlBroadcastTarget.Height;
            }



            // If the form would run past the right edge, it is shifted left so its right edge
            // lines up with the panel's right edge.
            if (frmtmp.Left + frmtmp.Width > Screen.PrimaryScreen.Bounds.Width)
            {
                frmtmp.Left = frmtmp.Left - (frmtmp.Width - pnlBroadcastTarget.Width);
            }
            frmtmp.Show();
        }

        /// <summary>
        /// Copies the chosen device's GUID, subnet and device ID into the first broadcast target.
        /// </summary>
        private void FrmTmp_SureEvent1(DeviceBasic roomGuid)
        {
            // isLoad is raised while the text boxes are filled, so their TextChanged handlers do
            // not write the same IDs back through SetSubnetIDAndDeviceIDManual.
            isLoad = true;
            if (((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget != null && ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget.Count > 0)
            {
                DeviceCommon.PanelAC.SensorInfo TempInfo = ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget[0];
                if (TempInfo != null)
                {
                    TempInfo.DeviceGuid = roomGuid.DeviceGuid;
                    TempInfo.SubnetID = roomGuid.SubnetID;
                    TempInfo.DeviceID = roomGuid.DeviceID;
                    txtSubnetID.Text = TempInfo.SubnetID.ToString();
                    txtDeviceID.Text = TempInfo.DeviceID.ToString();
                }
            }
            SysDeviceHint();
            isLoad = false;
        }

        private void numCompen_ValueChangedEvent(object sender, float value)
        {
            if (isLoad)
                return;
            if (((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget != null && ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget.Count > 0)
            {
                DeviceCommon.PanelAC.SensorInfo TempInfo = ((FourChannelIRSender)IRSenderBasicTmp).myBroadcastTempTarget[0];
                if (TempInfo != null)
                {
                    // Stored with an offset of 10, so -3 becomes 7 and 0 becomes 10. A result
                    // outside 0 to 255 makes Convert.ToByte throw.
                    TempInfo.ChannelID = Convert.ToByte(value + 10);
                }
            }
        }

        /// <summary>
        /// Uses Invoke to run on the UI thread because TestCode reads controls. The key ID comes
        /// from the field set in btnKey1_Click.
        /// </summary>
        private void btnKey1_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            this.Invoke(new Action(()=> {
                TestCode(IRDeviceKeyID);
            }));
        }

        /// <summary>
        /// The selected node must be an IRDeviceLibraryreeNode, because the cast happens inside the
        /// invoked action.
        /// </summary>
        private void btnTest_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            this.Invoke(new Action(() =>
            {
                TestPowerCode((IRDeviceLibraryreeNode)myView.SelectedNode);
            }));
        }

        private void P1_LocationChanged(object sender, EventArgs e)
        {
            SetP1Height();
        }

        private void txtSubnetID_Leave(object sender, EventArgs e)
        {
            // Clamps the subnet text to 0 to 255 when focus leaves. Assigning a changed Text
            // raises txtSubnetID_TextChanged.
            txtSubnetID.Text= ControlCommonFunction.IsNumStringMode(txtSubnetID.Text, 0, 255);
        }
    }
}
