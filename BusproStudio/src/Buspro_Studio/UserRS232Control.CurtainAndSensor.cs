/*
 * Sends curtain commands and reads sensor values for the gateway panel. Each curtain button takes
 * the curtain number from the selected row of CurtainDataGridViewTmp, builds a two- or three-byte
 * payload and queues it with HDLUDP.AddBufToSndList, addressed by the subnet, device and IP of
 * RS232Tmp. Clearing limits and the fine moves check the queue result and call TimeBetwnNext on
 * success; the position, angle and page commands ignore it. Sensor reading runs through a modal
 * loading form, and the auto checkbox drives timer1 together with the isStop flag.
 */
using System;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using System.Linq;

namespace Buspro_Studio
{
    public partial class UserRS232Control : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Clears the limits of the selected curtain with command 28724, the same command the fine
        /// up and down buttons use, but with a two-byte payload whose second byte is zero.
        /// </summary>
        void btnDelAllLimit_Click(object sender, EventArgs e)
        {
            // Nothing is sent, and no message is shown, unless a device is loaded and it was added
            // as an RS232 device.
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.RS232)
            {
                if (CurtainDataGridViewTmp.CurrentRow != null)
                {
                    if (CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        byte[] Datas = new byte[2];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;
                        // The curtain number cell must hold the text of an integer from 0 to 255,
                        // or Convert.ToByte throws.
                        Datas[0] = Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        Datas[1] = 0;
                        // A true result is treated as success and followed by TimeBetwnNext with
                        // 10. A false result shows the timeout message with empty text.
                        if (HDLUDP.AddBufToSndList(ref Datas, 28724, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp))
                        {
                            CommonFunction.TimeBetwnNext(10, RS232Tmp);
                        }
                        else
                        {
                            BusproConst.frmProgramTmp.ShowTimeoutMessage("");
                        }
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected curtain to the percentage in numPercent. The third payload byte is 2,
        /// which separates it from the angle command that shares code 58336.
        /// </summary>
        void btnTest_Click(object sender, EventArgs e)
        {
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.RS232)
            {
                if (CurtainDataGridViewTmp.CurrentRow != null)
                {
                    if (CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The explicit cast truncates a decimal, so 45.6 becomes 45. A value above
                        // 255 throws OverflowException.
                        byte percentByte = (byte)numPercent.Value;
                        byte[] Datas = new byte[3];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;
                        Datas[0] = Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        Datas[1] = percentByte;
                        Datas[2] = (byte)2;
                        // The queue result is ignored here, so a failed send gives no feedback.
                        HDLUDP.AddBufToSndList(ref Datas, 58336, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }


        /// <summary>
        /// Sends the slat angle from numAngle with command 58336 and third byte 3. Unlike the
        /// percentage handler, it checks the row before the device, so the wait cursor is set even
        /// when no RS232 device is loaded.
        /// </summary>
        void btnTestAngle_Click(object sender, EventArgs e)
        {
            if (CurtainDataGridViewTmp.CurrentRow != null)
            {
                if (CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.RS232)
                    {
                        byte[] Datas = new byte[3];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;
                        Datas[0] = Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        // Convert.ToByte rounds a decimal to the nearest whole number instead of
                        // truncating it: 45.6 becomes 46, and 44.5 becomes 44 by banker's
                        // rounding.
                        Datas[1] = Convert.ToByte(numAngle.Value);
                        Datas[2] = (byte)3;
                        HDLUDP.AddBufToSndList(ref Datas, 58336, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp);
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The three page buttons share command 28704 and differ only in the second byte: 1 here, 0
        /// for stop and 2 for page down.
        /// </summary>
        void btnUpPage_Click(object sender, EventArgs e)
        {
            if (CurtainDataGridViewTmp.CurrentRow != null)
            {
                if (CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.RS232)
                    {
                        byte[] Datas = new byte[2];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;
                        Datas[0] = Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        Datas[1] = 1;
                        HDLUDP.AddBufToSndList(ref Datas, 28704, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp);
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The second byte 0 selects stop within command 28704.
        /// </summary>
        void btnPageStop_Click(object sender, EventArgs e)
        {
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.RS232)
            {
                if (CurtainDataGridViewTmp.CurrentRow != null)
                {
                    if (CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        byte[] Datas = new byte[2];
                        int index = 0;
                        Cursor.Current = Cursors.WaitCursor;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;
                        Datas[0] = Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        Datas[1] = 0;
                        HDLUDP.AddBufToSndList(ref Datas, 28704, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// The second byte 2 selects page down within command 28704.
        /// </summary>
        void btnPageDown_Click(object sender, EventArgs e)
        {
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.RS232)
            {
                if (CurtainDataGridViewTmp.CurrentRow != null)
                {
                    if (CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        byte[] Datas = new byte[2];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;
                        Datas[0] = Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        Datas[1] = 2;
                        HDLUDP.AddBufToSndList(ref Datas, 28704, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp);
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Fine move down. It tests RS232Tmp for null before checking DeviceAddType, like the
        /// other curtain handlers.
        /// </summary>
        void btnChuanMingSmallDown_Click(object sender, EventArgs e)
        {
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.RS232)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (CurtainDataGridViewTmp.CurrentRow != null)
                {
                    if (CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        // The array starts all zero, so the third byte is sent as 0 and the second
                        // byte gets only the bit set below.
                        byte[] Datas = new byte[3];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;
                        Datas[0] = Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        int digit = 5;
                        // Datas[1] is zero before this call, so the flag byte carries only bit
                        // index 5. The fine up button uses index 4 instead.
                        Datas[1] = CommonFunction.SetBit(Datas[1], digit);
                        if (HDLUDP.AddBufToSndList(ref Datas, 28724, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp))
                        {
                            CommonFunction.TimeBetwnNext(10, RS232Tmp);
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fine move up. It mirrors the fine down handler except for the bit index.
        /// </summary>
        void btnChuanMingSmallUp_Click(object sender, EventArgs e)
        {
            if (RS232Tmp != null && RS232Tmp.DeviceAddType == CommonEnum.DeviceAddType.RS232)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (CurtainDataGridViewTmp.CurrentRow != null)
                {
                    if (CurtainDataGridViewTmp.CurrentRow.Index >= 0)
                    {
                        byte[] Datas = new byte[3];
                        int index = 0;
                        index = CurtainDataGridViewTmp.CurrentRow.Index;
                        Datas[0] = Convert.ToByte(CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString());
                        // Bit index 4 is what separates this command from fine down.
                        int digit = 4;
                        Datas[1] = CommonFunction.SetBit(Datas[1], digit);
                        if (HDLUDP.AddBufToSndList(ref Datas, 28724, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(RS232Tmp.DeviceType), RS232Tmp.DeviceIP, RS232Tmp))
                        {
                            CommonFunction.TimeBetwnNext(10, RS232Tmp);
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// SetchbAutoLeft runs when the checkbox size changes and when the read button moves, so
        /// the checkbox placement is recomputed after either change.
        /// </summary>
        private void chbAuto_SizeChanged(object sender, EventArgs e)
        {
            SetchbAutoLeft();
        }

        private void btnReadCurrentValue_LocationChanged(object sender, EventArgs e)
        {
            SetchbAutoLeft();
        }

        /// <summary>
        /// ReadSensorCurrentValue is attached as the loading form's task. The sensor grid is
        /// invalidated only after the modal dialog returns, so its rows repaint after the reads.
        /// </summary>
        private void btnReadCurrentValue_Click(object sender, EventArgs e)
        {
            FrmLoading frmLoadingTmp = new FrmLoading();
            frmLoadingTmp.TaskEventWithoutParam += ReadSensorCurrentValue;
            frmLoadingTmp.ShowDialog(this.ParentForm);
            frmLoadingTmp.Dispose();
            SensorDataGridViewTmp.Invalidate();
        }

        /// <summary>
        /// Reads every sensor in RS232Tmp.mySensorList in list order, one call per sensor. An empty
        /// list makes no calls.
        /// </summary>
        void ReadSensorCurrentValue(CustomTask CustomTaskTmp)
        {
            for (int i = 0; i < RS232Tmp.mySensorList.Count; i++)
            {
                RS232Tmp.ReadSensorCurrentValue(RS232Tmp.mySensorList[i]);
            }
        }

        /// <summary>
        /// The isStop flag is always the opposite of the checkbox state.
        /// </summary>
        void chbAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Enabled already starts or stops the timer, so unchecking the box stops it
            // without a separate Stop call.
            timer1.Enabled = chbAuto.Checked;
            if (timer1.Enabled == true)
            {
                isStop = false;
                timer1.Start();
            }
            else
            {
                isStop = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds designer-created parts. It is disposed only on an
            // explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                UDPReceive.CMD_E441Quene.CollectionChanged -= CMD_E441Quene_CollectionChanged;
            if (disposing && RS232Tmp != null)
                RS232Tmp.PropertyChanged -= RS232Tmp_PropertyChanged;
            // The base call must run in every case so the control's own handle and resources are
            // released.
            base.Dispose(disposing);
        }
    }
}
