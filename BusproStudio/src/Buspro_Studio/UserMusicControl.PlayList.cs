/*
 * Lets the user browse and play audio files on a networked player and step its volume, by queuing
 * command frames with HDLUDP.AddBufToSndList addressed to MusicTmp's subnet ID, device ID and IP.
 * Selecting a tvPlay1 node clears the shared audio receive queue, sets ReadFileIndex to mark the
 * kind of request, sends a list request and opens a modal FrmLoading whose task handler collects
 * the replies and splits them into strFileList; ShowMusicPlayList runs once that dialog closes.
 * Selecting a tvPlay2 node builds a play command from the three selected positions. The other
 * handlers owner-draw tree nodes and grid cells and keep panels and grids sized to their
 * containers.
 */
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserMusicControl : CustomUserControl
    {
        /// <summary>
        /// Runs as the loading dialog's task. It waits for the end-of-reply flag, joins the
        /// payloads of every queued packet into listByte after dropping each packet's header, then
        /// cuts listByte at CR LF pairs into strFileList. Any exception is only written to debug
        /// output, so strFileList keeps whatever entries were added before the failure.
        /// </summary>
        private void FrmTmp_TaskEventWithObject(object obj, CustomTask CustomTaskTmp)
        {
            try
            {
                DateTime d1 = DateTime.Now;
                DateTime d2 = DateTime.Now;
                // d1 is fixed on entry, so the wait ends at whichever comes first:
                // CsConst.isEndReceiveAudioFileCMD set, the task aborting, or
                // ControlCommonFunction.Compare reporting more than 3000 since entry.
                while (!CsConst.isEndReceiveAudioFileCMD)
                {
                    if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                    d2 = DateTime.Now;
                    if (ControlCommonFunction.Compare(d2, d1) > 3000) break;
                }

                // With an empty queue strFileList is left as it was; tvPlay1_AfterSelect resets it
                // to an empty list just before sending, so in that path the result is an empty
                // list.
                if (UDPReceive.receiveQueueForAudio.Count > 0)
                {
                    List<byte> listByte = new List<byte>();
                    for (int i = 0; i < UDPReceive.receiveQueueForAudio.Count; i++)
                    {
                        if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                        // The queue is copied to an array on each pass and only packet i is taken;
                        // Count is read again every pass.
                        byte[] b = UDPReceive.receiveQueueForAudio.ToArray()[i].BytesData;
                        // How much header the first packet loses depends on the request kind.
                        if (i == 0)
                        {
                            if (ReadFileIndex == 0)
                            {
                                // For request kind 0 everything up to and including the first CR
                                // (13) is dropped. Example: a CR at byte 5 means copying starts at
                                // byte 6; with no CR indx stays 0, so only byte 0 is dropped.
                                int indx = 0;
                                for (int j = 0; j < b.Length; j++)
                                {
                                    if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                                    if (b[j] == 13)
                                    {
                                        indx = j;
                                        break;
                                    }
                                }
                                for (int j = indx + 1; j < b.Length; j++)
                                {
                                    if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                                    listByte.Add(b[j]);
                                }
                            }
                            else
                            {
                                // Other kinds drop a fixed LengReadFileStrLength bytes from the
                                // first packet.
                                for (int j = LengReadFileStrLength; j < b.Length; j++)
                                {
                                    if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                                    listByte.Add(b[j]);
                                }
                            }
                        }
                        else
                        {
                            // Later packets drop LengReadFileStrLength bytes for kind 1 and 3
                            // bytes for every other kind.
                            if (this.ReadFileIndex == 1)
                            {
                                for (int j = LengReadFileStrLength; j < b.Length; j++)
                                {
                                    if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                                    listByte.Add(b[j]);
                                }
                            }
                            else
                            {
                                for (int j = 3; j < b.Length; j++)
                                {
                                    if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                                    listByte.Add(b[j]);
                                }
                            }
                        }
                    }

                    // Kinds 2, 3 and 4 (3 and 4 are set by tvPlay1_AfterSelect) put 4 bytes before
                    // every entry, so the first entry starts at offset 4 and each next one 2 + 4
                    // bytes past its CR LF. Example: a CR at 10 yields bytes 4–9 and the next
                    // entry starts at 16.
                    if (ReadFileIndex == 2 || ReadFileIndex == 3 || ReadFileIndex == 4)
                    {
                        int strBegin = 4, strEnd = 0;
                        strFileList = new List<string>();
                        // j stops one short of the end so listByte[j + 1] stays in range; bytes
                        // after the last CR LF never become an entry.
                        for (int j = 0; j < listByte.Count - 1; j++)
                        {
                            if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                            if (listByte[j] == 13 && listByte[j + 1] == 10)
                            {
                                strEnd = j;
                                // A CR LF closes an entry only when it lies past strBegin;
                                // otherwise no entry is added and strBegin stays where it is.
                                if (strBegin != strEnd && strEnd > strBegin)
                                {
                                    byte[] bufStr = new byte[strEnd - strBegin];
                                    for (int i = 0; i < bufStr.Length; i++)
                                    {
                                        if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                                        bufStr[i] = listByte[strBegin + i];
                                    }
                                    string str = CommonFunction.Byte22String(bufStr,true);
                                    strFileList.Add(str);
                                    strBegin = strEnd + 2 + 4;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without a per-entry prefix, entries start at 0 and each follows right
                        // after its CR LF. Example: "AB\r\nC\r\n" gives "AB" and "C".
                        int strBegin = 0, strEnd = 0;
                        strFileList = new List<string>();
                        for (int j = 0; j < listByte.Count - 1; j++)
                        {
                            if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                            if (listByte[j] == 13 && listByte[j + 1] == 10)
                            {
                                strEnd = j;
                                if (strBegin != strEnd && strEnd > strBegin)
                                {
                                    byte[] bufStr = new byte[strEnd - strBegin];
                                    for (int i = 0; i < bufStr.Length; i++)
                                    {
                                        if (CustomTaskTmp != null && CustomTaskTmp.IsAborting) break;
                                        bufStr[i] = listByte[strBegin + i];
                                    }
                                    string str = CommonFunction.Byte22String(bufStr,true);
                                    strFileList.Add(str);
                                    strBegin = strEnd + 2;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Owner-draws a tvPlay1 node: background or selection fill, then an expand glyph indented
        /// by Level * f6, then the text. pic3 marks expanded nodes and pic4 collapsed nodes with
        /// children; leaf nodes get no glyph.
        /// </summary>
        private void tvPlay1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            System.Drawing.Brush backgroundColor = new SolidBrush(tvPlay1.BackColor);
            System.Drawing.Brush SelectedColor = new SolidBrush(ControlCommonCscont.SelectedColorGray);

            // The selection fill starts 1 px in and is 3 px narrower and 1 px shorter than the
            // row, while unselected rows fill the whole row.
            Rectangle rectSelected = new Rectangle(1, e.Bounds.Top, e.Bounds.Width-3, e.Bounds.Height-1);
            if (e.Node.IsSelected)
            {
                e.Graphics.FillRectangle(SelectedColor, rectSelected);
            }
            else {
                e.Graphics.FillRectangle(backgroundColor, e.Bounds);
            }
            backgroundColor.Dispose();
            SelectedColor.Dispose();
            Rectangle rectSign = new Rectangle(e.Node.Level * (int)f6, e.Node.Bounds.Top + (int)f1, (int)f4, (int)f4);
            if (e.Node.IsExpanded) e.Graphics.DrawImage(pic3.Image, rectSign);
            else if (e.Node.Nodes.Count > 0) e.Graphics.DrawImage(pic4.Image, rectSign);

            Rectangle rect = new Rectangle(e.Node.Bounds.Left, e.Node.Bounds.Top, e.Bounds.Width, e.Node.Bounds.Height);
            // Shifts the text right by f5 so it clears the glyph.
            rect.Offset((int)f5, 0);
            using (Brush foreground = new SolidBrush(tvPlay1.ForeColor))
            {
                e.Graphics.DrawString(e.Node.Text, e.Node.TreeView.Font, foreground, rect, sf);
            }
        }

        /// <summary>
        /// Clears the song tree and asks the device for the entries under the chosen node: a
        /// level-0 node sends a request marked as kind 3 and a level-1 node a request marked as
        /// kind 4. Positions are sent 1-based, and Convert.ToByte throws if cbPlay has no selection
        /// (-1) or a position exceeds 255.
        /// </summary>
        private void tvPlay1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            tvPlay2.Nodes.Clear();

            if (e.Node.Level == 0)
            {
                ReadFileIndex = 3;
                strFileList = new List<string>();
                // The queue is emptied before sending so the parser sees only replies to this
                // request.
                UDPReceive.receiveQueueForAudio.Clear();

                byte[] mBytesData = new byte[] { 0x0d, Convert.ToByte(cbPlay.SelectedIndex), 0x01, Convert.ToByte(e.Node.Index + 1), 0x01, 0x00, 0x00 };

                HDLUDP.AddBufToSndList(ref mBytesData, 0x136C, MusicTmp.SubnetID, MusicTmp.DeviceID, true, false, false, MusicTmp.DeviceIP, MusicTmp);
            }
            else if(e.Node.Level == 1)
            {
                ReadFileIndex = 4;
                strFileList = new List<string>();
                UDPReceive.receiveQueueForAudio.Clear();
                // Carries both the parent's and the node's 1-based positions, so a level-1 node is
                // addressed by its place under its parent.
                byte[] mBytesData = new byte[] { 0x0d, Convert.ToByte(cbPlay.SelectedIndex), 0x02, Convert.ToByte(e.Node.Parent.Index + 1), Convert.ToByte(e.Node.Index + 1), 0x00, 0x01, 0x00, 0x00 };

                HDLUDP.AddBufToSndList(ref mBytesData, 0x1364, MusicTmp.SubnetID, MusicTmp.DeviceID, true, false, false, MusicTmp.DeviceIP, MusicTmp);
            }

            // The parser is attached as the dialog's task; because ShowDialog is modal,
            // ShowMusicPlayList runs only after the dialog has closed.
            FrmLoading FrmTmp = new FrmLoading();
            FrmTmp.TaskEventWithObject += new ControlCommonCscont.TaskDelegateWithobject(FrmTmp_TaskEventWithObject);
            FrmTmp.ShowDialog(ParentForm);
            FrmTmp.Dispose();
            ShowMusicPlayList();
        }

        /// <summary>
        /// Draws tvPlay2 nodes the same way as tvPlay1_DrawNode, with tvPlay1's colours, but
        /// without the f5 text offset.
        /// </summary>
        private void tvPlay2_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            System.Drawing.Brush backgroundColor = new SolidBrush(tvPlay1.BackColor);
            System.Drawing.Brush SelectedColor = new SolidBrush(ControlCommonCscont.SelectedColorGray);

            Rectangle rectSelected = new Rectangle(1, e.Bounds.Top, e.Bounds.Width-3,e.Bounds.Height-1);
            if (e.Node.IsSelected)
            {
                e.Graphics.FillRectangle(SelectedColor, rectSelected);
            }
            else
            {
                e.Graphics.FillRectangle(backgroundColor, e.Bounds);
            }
            backgroundColor.Dispose();
            SelectedColor.Dispose();
            Rectangle rectSign = new Rectangle(e.Node.Level * (int)f6, e.Node.Bounds.Top + (int)f1, (int)f4, (int)f4);
            if (e.Node.IsExpanded) e.Graphics.DrawImage(pic3.Image, rectSign);
            else if (e.Node.Nodes.Count > 0) e.Graphics.DrawImage(pic4.Image, rectSign);

            Rectangle rect = new Rectangle(e.Node.Bounds.Left, e.Node.Bounds.Top, e.Bounds.Width, e.Node.Bounds.Height);
            using (Brush foreground = new SolidBrush(tvPlay1.ForeColor))
            {
                e.Graphics.DrawString(e.Node.Text, e.Node.TreeView.Font, foreground, rect, sf);
            }
        }

        /// <summary>
        /// Sends a play command as a 20-byte text frame: "*Z01", a digit ("1" when cbPlay's index
        /// is 0, otherwise "3"), "SONG", then three zero-padded 1-based positions taken from
        /// tvPlay1's selected node's parent, that node and the tvPlay2 node. A level-1 node must be
        /// selected in tvPlay1, since its Parent is read.
        /// </summary>
        private void tvPlay2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            byte[] mBytesData = new byte[20];
            string str = "*Z01" + (cbPlay.SelectedIndex == 0 ? "1" : "3") + "SONG";

            // These two bytes are set before the copy; with three-digit positions the string is 18
            // characters and fills only bytes 0–17, so they stay in place.
            mBytesData[18] = 0x32;
            mBytesData[mBytesData.Length - 1] = 0x0d;

            int tmpIndex = tvPlay1.SelectedNode.Parent.Index + 1;
            string tmpStrIndex = tmpIndex.ToString();
            tmpStrIndex = CommonFunction.AddLeftZero(tmpStrIndex, 3);

            tmpIndex = tvPlay1.SelectedNode.Index + 1;
            string tmpStrIndex2 = tmpIndex.ToString();
            tmpStrIndex2 = CommonFunction.AddLeftZero(tmpStrIndex2, 3);

            tmpIndex = tvPlay2.SelectedNode.Index + 1;
            string tmpStrIndexLast = tmpIndex.ToString();
            tmpStrIndexLast = CommonFunction.AddLeftZero(tmpStrIndexLast, 3);

            // Example: parent index 0, node index 1 and song index 4 with cbPlay index 0 give
            // "*Z011SONG001002005".
            str = str + tmpStrIndex + tmpStrIndex2 + tmpStrIndexLast;

            byte[] tmp = CommonFunction.StringToByte(str);
            Array.Copy(tmp, 0, mBytesData, 0, tmp.Length);

            HDLUDP.AddBufToSndList(ref mBytesData, 0x1970, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);

            Cursor.Current = Cursors.Default;
        }

        private void dgvGroup_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Zero-based odd rows (the second, fourth and so on) get a light grey background,
            // giving alternating stripes.
            if (e.RowIndex % 2 != 0)
            {
                dgvGroup.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0xF1, 0xF1, 0xF1);
            }
        }

        /// <summary>
        /// Paints the background itself; for the header row (RowIndex -1) it sets a 2 px left
        /// padding and, in the enable column, draws a check or uncheck image for
        /// isSelectAllDgvGroup, 8 px from the left and centred for a 14 px image. Content is
        /// painted last, and Handled stops the grid's default painting.
        /// </summary>
        private void dgvGroup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                dgvGroup.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);

                if (e.ColumnIndex == clGroupEnable.Index)
                {
                    int x = e.CellBounds.X + 8;
                    int y = e.CellBounds.Y + (e.CellBounds.Height - 14) / 2;

                    using (Image checkImage = isSelectAllDgvGroup ? Buspro_Studio.Properties.Resources.Check : Buspro_Studio.Properties.Resources.Uncheck)
                        e.Graphics.DrawImage(checkImage, x, y);
                }
            }
            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }

        /// <summary>
        /// Each LocationChanged handler below hands sizing to its matching Set method.
        /// </summary>
        private void pnlTest_LocationChanged(object sender, EventArgs e)
        {
            SetpnlTestWidth();
        }

        private void P2_LocationChanged(object sender, EventArgs e)
        {
            SetP2Width();
        }
        
        private void P3_LocationChanged(object sender, EventArgs e)
        {
            SetP3Width();
        }

        private void pnlGroup_LocationChanged(object sender, EventArgs e)
        {
            SetpnlGroupWidth();
        }

        private void pnlGroup_SizeChanged(object sender, EventArgs e)
        {
            SetDgvGroupWidth();
        }

        /// <summary>
        /// Keeps a 12 px margin to the right and bottom of pnlGroup. Example: pnlGroup 400 wide
        /// with dgvGroup.Left 10 gives a width of 378. It runs when the panel resizes and when the
        /// grid moves.
        /// </summary>
        private void SetDgvGroupWidth()
        {

            dgvGroup.Width = pnlGroup.Width - dgvGroup.Left - 12;
            dgvGroup.Height = pnlGroup.Height - dgvGroup.Top - 12;
        }

        private void dgvGroup_LocationChanged(object sender, EventArgs e)
        {
            SetDgvGroupWidth();
        }

        /// <summary>
        /// Chooses the protocol by device type: types in AudioBoxD3DeviceType get a two-byte
        /// payload 0xCD, 0x00 sent with 0xE01C; every other device gets the text "*Z1VOL-" ended by
        /// CR, sent with 0x192E.
        /// </summary>
        private void btnUpV_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (AudioDeviceTypeList.AudioBoxD3DeviceType.Contains(MusicTmp.DeviceType))
            {
                byte[] mBytesData = new byte[2];
                mBytesData[0] = 0xCD;
                mBytesData[1] = 0x00;

                HDLUDP.AddBufToSndList(ref mBytesData, 0xE01C, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }
            else
            {
                string str = "*Z1VOL-";
                // One byte longer than the text so the final byte can hold the closing CR.
                byte[] mBytesData = new byte[str.Length + 1];
                mBytesData[mBytesData.Length - 1] = 0x0d;

                byte[] tmp = CommonFunction.StringToByte(str);
                Array.Copy(tmp, 0, mBytesData, 0, tmp.Length);

                HDLUDP.AddBufToSndList(ref mBytesData, 0x192E, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }

			Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same two-protocol choice as btnUpV_Click, sending 0xCD, 0xFF or the text "*Z1VOL+".
        /// </summary>
        private void btnDownV_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (AudioDeviceTypeList.AudioBoxD3DeviceType.Contains(MusicTmp.DeviceType))
            {
                byte[] mBytesData = new byte[2];
                mBytesData[0] = 0xCD;
                mBytesData[1] = 0xFF;

                HDLUDP.AddBufToSndList(ref mBytesData, 0xE01C, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }
            else {
                string str = "*Z1VOL+";
                byte[] mBytesData = new byte[str.Length + 1];
                mBytesData[mBytesData.Length - 1] = 0x0d;

                byte[] tmp = CommonFunction.StringToByte(str);
                Array.Copy(tmp, 0, mBytesData, 0, tmp.Length);

                HDLUDP.AddBufToSndList(ref mBytesData, 0x192E, MusicTmp.SubnetID, MusicTmp.DeviceID, false, false, false, MusicTmp.DeviceIP, MusicTmp);
            }

            Cursor.Current = Cursors.Default;
        }
        
        private void pnlKNX_LocationChanged(object sender, EventArgs e)
        {
            SetpnlKNXHeight();
        }

        /// <summary>
        /// Keeps dgvObject's bottom 12 px above pnlKNX's bottom edge.
        /// </summary>
        private void pnlKNX_SizeChanged(object sender, EventArgs e)
        {
            dgvObject.Height = pnlKNX.Height - dgvObject.Top - 12;
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    
}
