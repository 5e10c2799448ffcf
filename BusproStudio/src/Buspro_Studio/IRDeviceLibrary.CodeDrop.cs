/*
 * Sends an IR code dragged from the library tree onto a row of the module's IR device grid, then
 * records that code in the row. The node's code text is cut down to the comma-separated hex bytes
 * between braces. A header frame carrying the row, device ID, code index, code count and name goes
 * out first, followed by the code bytes in frames of at most 62, each one sent only after the
 * previous frame was accepted. For some device types the first rows of the grid accept only node
 * ID 6 and the later rows refuse it, and frames for other nodes carry a row number shifted down by
 * the size of that first block. RefreshSentCode updates the row only once every frame is accepted;
 * any exception ends in a hint that shows its message.
 */
using System;
using System.Diagnostics;
using System.Linq;
using DeviceCommon;
using SplashForm;

namespace Buspro_Studio
{
    public partial class IRDeviceLibrary : CommonUserControl.CustomUserControl
    {
        private void IRDeviceLibraryDataGirdViewTmp_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only library tree nodes are handled; any other dragged data is ignored.
            if (e.Data.GetDataPresent(typeof(IRDeviceLibraryreeNode)))
            {
                var node = (IRDeviceLibraryreeNode)e.Data.GetData(typeof(IRDeviceLibraryreeNode));
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    var str = node.strCode;
                    // Only the text between the first '{' and the following '}' is kept: "{1A,
                    // 2B}" yields the codes "1A" and " 2B", which are trimmed later when parsed as
                    // hex. Text with no '{' throws here and ends in the catch below.
                    str = str.Split('{')[1].Trim();
                    str = str.Split('}')[0].Trim();
                    var codes = str.Split(',');
                    byte[] buf;
                    // For these types, grid rows 0–3 are reserved for node ID 6. Dropping any
                    // other node there, or node ID 6 on a later row, shows language hint 861 and
                    // sends nothing.
                    if (((HDLIRSenderDeviceType.HDLNewIRModuleDevuceType729).Contains(IRSenderBasicTmp.DeviceType) || (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains(IRSenderBasicTmp.DeviceType))) || HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains(IRSenderBasicTmp.DeviceType))
                    {
                        if (IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index < 4)
                        {
                            if (node.ID != 6)
                            {
                                var hint = new CommonUserControl.FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[861].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                                hint.ShowDialog(ParentForm);
                                return;
                            }
                        }
                        else
                        {
                            if (node.ID == 6)
                            {
                                var hint = new CommonUserControl.FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[861].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                                hint.ShowDialog(ParentForm);
                                return;
                            }
                        }
                    }
                    else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(IRSenderBasicTmp.DeviceType))
                    {
                        if (IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index < 3)
                        {
                            if (node.ID != 6)
                            {
                                var hint = new CommonUserControl.FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[862].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                                hint.ShowDialog(ParentForm);
                                return;
                            }
                        }
                        else
                        {
                            if (node.ID == 6)
                            {
                                var hint = new CommonUserControl.FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[862].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                                hint.ShowDialog(ParentForm);
                                return;
                            }
                        }
                    }
                    else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IRSenderBasicTmp.DeviceType))
                    {
                        if (IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index < 2)
                        {
                            if (node.ID != 6)
                            {
                                var hint = new CommonUserControl.FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[862].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                                hint.ShowDialog(ParentForm);
                                return;
                            }
                        }
                        else
                        {
                            if (node.ID == 6)
                            {
                                var hint = new CommonUserControl.FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[862].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                                hint.ShowDialog(ParentForm);
                                return;
                            }
                        }
                    }
                    // The header frame is 26 bytes, or 27 for the types listed next, which add a
                    // last byte that flags node ID 6.
                    buf = new byte[26];
                    if ((HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains(IRSenderBasicTmp.DeviceType)) || (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(IRSenderBasicTmp.DeviceType)) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains(IRSenderBasicTmp.DeviceType) || HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IRSenderBasicTmp.DeviceType))
                        buf = new byte[27];
                    // Row numbers are sent 1-based.
                    buf[0] = Convert.ToByte(IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index + 1);
                    buf[1] = 0x00;
                    buf[2] = (byte)(node.ID - 1);
                    // The code index is sent high byte first: DIndex 300 gives 1 and 44.
                    buf[3] = (byte)(node.DIndex / 256);
                    buf[4] = (byte)(node.DIndex % 256);
                    buf[5] = (byte)codes.Length;
                    // The name is the parent's text, a dash and the node's text. Only its first 20
                    // bytes fit into bytes 6–25; a shorter name leaves the rest zero.
                    var devicenamebuf = CommonFunction.StringToByte(node.Parent.Text + "-" + node.Text);
                    if (devicenamebuf.Length > 20)
                        Array.Copy(devicenamebuf, 0, buf, 6, 20);
                    else
                        Array.Copy(devicenamebuf, 0, buf, 6, devicenamebuf.Length);
                    // For other nodes the row is counted from the end of the reserved block: with
                    // four reserved rows, grid row index 4 (row number 5) is sent as 1.
                    if ((HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains(IRSenderBasicTmp.DeviceType)) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains(IRSenderBasicTmp.DeviceType))
                    {
                        if (node.ID == 6)
                            buf[26] = 0x01;
                        else
                            buf[26] = 0x00;
                        if (node.ID != 6)
                        {
                            buf[0] = Convert.ToByte(buf[0] - 4);
                        }
                    }
                    else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(IRSenderBasicTmp.DeviceType))
                    {
                        if (node.ID == 6)
                            buf[26] = 0x01;
                        else
                            buf[26] = 0x00;
                        if (node.ID != 6)
                        {
                            buf[0] = Convert.ToByte(buf[0] - 3);
                        }
                    }
                    else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IRSenderBasicTmp.DeviceType))
                    {
                        if (node.ID == 6)
                            buf[26] = 0x01;
                        else
                            buf[26] = 0x00;
                        if (node.ID != 6)
                        {
                            buf[0] = Convert.ToByte(buf[0] - 2);
                        }
                    }
                    
                    // Code frames are sent only if the header was accepted; otherwise nothing more
                    // goes out and the row is left unchanged.
                    if (HDLUDP.AddBufToSndList(ref buf, 4986, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, (CsConst.minAllWirelessDeviceType.Contains(IRSenderBasicTmp.DeviceType)), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                    {
                        // Example: 130 codes give 130 / 62 = 2 full chunks plus a remainder of 6,
                        // so three chunks; frames 1 and 2 are 64 bytes and frame 3 is 8.
                        if (codes.Length > 62)
                        {
                            var chunkCount = codes.Length / 62;
                            var allChunksSent = true;
                            if ((codes.Length % 62) != 0)
                                chunkCount++;
                            // Each chunk frame repeats the same row byte, including the shift for
                            // non-6 nodes, then a sequence number and that chunk's codes.
                            for (var i = 0; i < chunkCount; i++)
                            {
                                if ((codes.Length % 62) != 0)
                                {
                                    if (i == (chunkCount - 1))
                                    {
                                        // For the last, partial chunk the frame holds only the row
                                        // byte, the sequence number and the leftover codes.
                                        buf = new byte[2 + (codes.Length % 62)];
                                        buf[0] = Convert.ToByte(IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index + 1);
                                        if ((HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains(IRSenderBasicTmp.DeviceType)) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains(IRSenderBasicTmp.DeviceType))
                                        {
                                            if (node.ID != 6)
                                            {
                                                buf[0] = Convert.ToByte(buf[0] - 4);
                                            }
                                        }
                                        else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(IRSenderBasicTmp.DeviceType))
                                        {
                                            if (node.ID != 6)
                                            {
                                                buf[0] = Convert.ToByte(buf[0] - 3);
                                            }
                                        }
                                        else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IRSenderBasicTmp.DeviceType))
                                        {
                                            if (node.ID != 6)
                                            {
                                                buf[0] = Convert.ToByte(buf[0] - 2);
                                            }
                                        }
                                        // Sequence numbers start at 1, so the chunks go out
                                        // numbered 1, 2, 3 and so on.
                                        buf[1] = Convert.ToByte(i + 1);
                                        for (int k = 0; k < (codes.Length % 62); k++)
                                            buf[2 + k] = Convert.ToByte(codes[(i * 62) + k].Trim(), 16);
                                    }
                                    else
                                    {
                                        buf = new byte[64];
                                        buf[0] = Convert.ToByte(IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index + 1);
                                        if ((HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains(IRSenderBasicTmp.DeviceType)) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains(IRSenderBasicTmp.DeviceType))
                                        {
                                            if (node.ID != 6)
                                            {
                                                buf[0] = Convert.ToByte(buf[0] - 4);
                                            }
                                        }
                                        else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(IRSenderBasicTmp.DeviceType))
                                        {
                                            if (node.ID != 6)
                                            {
                                                buf[0] = Convert.ToByte(buf[0] - 3);
                                            }
                                        }
                                        else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IRSenderBasicTmp.DeviceType))
                                        {
                                            if (node.ID != 6)
                                            {
                                                buf[0] = Convert.ToByte(buf[0] - 2);
                                            }
                                        }
                                        buf[1] = Convert.ToByte(i + 1);
                                        for (var j = 0; j < 62; j++)
                                            buf[2 + j] = Convert.ToByte(codes[(i * 62) + j].Trim(), 16);
                                    }
                                }
                                else
                                {
                                    // When the count divides exactly by 62, every chunk is a full
                                    // 64-byte frame.
                                    buf = new byte[64];
                                    buf[0] = Convert.ToByte(IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index + 1);
                                    if ((HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains(IRSenderBasicTmp.DeviceType)) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains(IRSenderBasicTmp.DeviceType))
                                    {
                                        if (node.ID != 6)
                                        {
                                            buf[0] = Convert.ToByte(buf[0] - 4);
                                        }
                                    }
                                    else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(IRSenderBasicTmp.DeviceType))
                                    {
                                        if (node.ID != 6)
                                        {
                                            buf[0] = Convert.ToByte(buf[0] - 3);
                                        }
                                    }
                                    else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IRSenderBasicTmp.DeviceType))
                                    {
                                        if (node.ID != 6)
                                        {
                                            buf[0] = Convert.ToByte(buf[0] - 2);
                                        }
                                    }
                                    buf[1] = Convert.ToByte(i + 1);
                                    for (var j = 0; j < 62; j++)
                                        buf[2 + j] = Convert.ToByte(codes[(i * 62) + j].Trim(), 16);
                                }
                                // A refused chunk ends the loop and marks the upload incomplete,
                                // so the row is not updated with a code that was only partly sent.
                                if (HDLUDP.AddBufToSndList(ref buf, 4986, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, (CsConst.minAllWirelessDeviceType.Contains(IRSenderBasicTmp.DeviceType)), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                                    CommonFunction.TimeBetwnNext(20, IRSenderBasicTmp);
                                else
                                {
                                    allChunksSent = false;
                                    break;
                                }
                            }
                            if (allChunksSent)
                            {
                                RefreshSentCode(node, codes);
                            }
                        }
                        else
                        {
                            // With 62 codes or fewer, one frame holds them all: the row byte,
                            // sequence number 1, then every code.
                            buf = new byte[2 + codes.Length];
                            buf[0] = Convert.ToByte(IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index + 1);
                            if ((HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel.Contains(IRSenderBasicTmp.DeviceType)) || HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300.Contains(IRSenderBasicTmp.DeviceType))
                            {
                                if (node.ID != 6)
                                {
                                    buf[0] = Convert.ToByte(buf[0] - 4);
                                }
                            }
                            else if (HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100.Contains(IRSenderBasicTmp.DeviceType))
                            {
                                if (node.ID != 6)
                                {
                                    buf[0] = Convert.ToByte(buf[0] - 3);
                                }
                            }
                            else if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(IRSenderBasicTmp.DeviceType))
                            {
                                if (node.ID != 6)
                                {
                                    buf[0] = Convert.ToByte(buf[0] - 2);
                                }
                            }
                            buf[1] = Convert.ToByte(1);
                            // Each code is parsed as hex; a bad entry throws before this frame is
                            // sent, and the catch below reports it.
                            for (var j = 0; j < codes.Length; j++)
                                buf[2 + j] = Convert.ToByte(codes[j].Trim(), 16);
                            if (HDLUDP.AddBufToSndList(ref buf, 4986, IRSenderBasicTmp.SubnetID, IRSenderBasicTmp.DeviceID, false, true, (CsConst.minAllWirelessDeviceType.Contains(IRSenderBasicTmp.DeviceType)), IRSenderBasicTmp.DeviceIP, IRSenderBasicTmp))
                            {
                                RefreshSentCode(node, codes);
                                CommonFunction.TimeBetwnNext(20, IRSenderBasicTmp);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception goes to the debug output and its message is shown in a modal
                    // hint over the parent form; frames already sent are not undone.
                    Debug.WriteLine(ex.ToString());
                    var errorHint = new CommonUserControl.FrmHint(ex.Message, System.Windows.Forms.DialogResult.OK);
                    errorHint.ShowDialog(ParentForm);
                }
            }
        }

        /// <summary>
        /// Keeps the library code just sent to the device in the selected row's IR code and shows it.
        /// </summary>
        private void RefreshSentCode(IRDeviceLibraryreeNode node, string[] codes)
        {
            // Indexed by the grid row, not by the shifted row number sent in the frames. The cast
            // throws for any other sender type, and the caller's catch reports that.
            var ircode = ((FourChannelIRSender)(object)IRSenderBasicTmp).NewIRCodes[IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index];
            ircode.Name = node.Parent.Text.Trim() + "-" + node.Text.Trim();
            // The same node.ID - 1 that byte 2 of the header frame carried.
            ircode.IRDeviceID = (byte)(node.ID - 1);
            ircode.IRDeviceCodeIndex = node.DIndex;
            var strbuf = "";
            // Each code is followed by a space, so "1A" and "2B" become "1A 2B ".
            for (var j = 0; j < codes.Length; j++)
            {
                strbuf += codes[j].Trim() + " ";
            }
            ircode.Codes = strbuf;
            // For devices added as Static, the code is marked isSaveCodes = false; other devices
            // keep their current flag.
            if (IRSenderBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.Static)
            {
                ircode.isSaveCodes = false;
            }
            // Redraws only the selected row from the updated code.
            IRDeviceLibraryDataGirdViewTmp.RefreshValue(IRDeviceLibraryDataGirdViewTmp.CurrentRow.Index, ircode);
        }
    }
}
