/*
 * Polls third-party sensor values over the bus, shows the replies, and keeps the remaining grids
 * sized to pnlConfig. Timer1_Elapsed sends one request per qualifying sensor in mySensorList,
 * pausing a second between requests and stopping once isStop is set.
 * CMD_E441Quene_CollectionChanged reads each incoming session addressed from this device, stores
 * the decoded value in the matching sensor's strCurrentValue, and repaints the sensor grid on its
 * UI thread. RS232Tmp_PropertyChanged flags functions whose targets, names or configs changed so
 * that they are saved. The remaining handlers re-fit a grid whenever it moves.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserRS232Control : CustomUserControl
    {
        /// <summary>
        /// A sensor qualifies when ThirdPartConfig has more than three bytes, byte 0 is 1 and byte
        /// 3 is between 35 and 40. Byte 3 selects the first request byte, and LoopID becomes the
        /// second.
        /// </summary>
        private void Timer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            for (int i = 0; i < RS232Tmp.mySensorList.Count; i++)
            {
                SensorFunctionBasic sensorTmp = RS232Tmp.mySensorList[i];

                // This is checked before each sensor, so setting isStop ends the sweep after at
                // most the current one-second pause.
                if (isStop) return;

                if (sensorTmp != null && sensorTmp.ThirdPartConfig.Count > 3 && sensorTmp.ThirdPartConfig[0] == 1 &&
                    (sensorTmp.ThirdPartConfig[3] == 35 ||
                    sensorTmp.ThirdPartConfig[3] == 36 ||
                     sensorTmp.ThirdPartConfig[3] == 37 ||
                     sensorTmp.ThirdPartConfig[3] == 38 ||
                     sensorTmp.ThirdPartConfig[3] == 39 ||
                     sensorTmp.ThirdPartConfig[3] == 40))
                {
                    // Byte 3 maps 40 to 0x01, 35 to 0x1E, and 36 to 39 to 0x1F to 0x22; the 0x01
                    // preset already covers 40.
                    byte[] bytesSndTmp = new byte[] { 0x01, (byte)sensorTmp.LoopID };
                    if (sensorTmp.ThirdPartConfig[3] == 40)
                    {
                        bytesSndTmp[0] = 0x01;
                    }
                    else if (sensorTmp.ThirdPartConfig[3] == 35)
                    {
                        bytesSndTmp[0] = 0x1E;
                    }
                    else if (sensorTmp.ThirdPartConfig[3] == 36)
                    {
                        bytesSndTmp[0] = 0x1F;
                    }
                    else if (sensorTmp.ThirdPartConfig[3] == 37)
                    {
                        bytesSndTmp[0] = 0x20;
                    }
                    else if (sensorTmp.ThirdPartConfig[3] == 38)
                    {
                        bytesSndTmp[0] = 0x21;
                    }
                    else if (sensorTmp.ThirdPartConfig[3] == 39)
                    {
                        bytesSndTmp[0] = 0x22;
                    }
                    // SetBit is applied at positions 6 and 7 to the mapped byte, whichever value
                    // byte 3 selected.
                    bytesSndTmp[0] = CommonFunction.SetBit(bytesSndTmp[0], 6);
                    bytesSndTmp[0] = CommonFunction.SetBit(bytesSndTmp[0], 7);

                    // Queued as command 0xE440 to this device's subnet, device ID and IP.
                    HDLUDP.AddBufToSndList(ref bytesSndTmp, 0xe440, RS232Tmp.SubnetID, RS232Tmp.DeviceID, false, false, false, RS232Tmp.DeviceIP, RS232Tmp);
                    // The pause blocks the thread running this handler, so a sweep of n matching
                    // sensors takes about n seconds. With System.Timers, a new tick can start a
                    // second sweep in parallel if the interval is shorter than that.
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Only Add actions are examined. A session matches this device when bytes 17 and 18 equal
        /// its subnet and device ID, and byte 26 then picks the sensor by LoopID. The outer break
        /// means only the first matching session among the new items is used.
        /// </summary>
        void CMD_E441Quene_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    foreach (object objTmp in e.NewItems)
                    {
                        if (objTmp != null && objTmp is AppSession)
                        {
                            AppSession app = (AppSession)objTmp;
                            if (RS232Tmp.SubnetID == app.BytesData[17] && RS232Tmp.DeviceID == app.BytesData[18])
                            {
                                foreach (SensorFunctionBasic sensorTmp in RS232Tmp.mySensorList)
                                {
                                    if (sensorTmp.LoopID == app.BytesData[26])
                                    {
                                        float rtValue = 0;
                                        // Four 0xFF bytes mean no value is available, and the
                                        // sensor's cell is shown empty.
                                        if (app.BytesData[27] == 0xFF && app.BytesData[28] == 0xFF && app.BytesData[29] == 0xFF && app.BytesData[30] == 0xFF)
                                        {
                                            sensorTmp.strCurrentValue = "";
                                        }
                                        else
                                        {
                                            // Bytes 27 to 30 are reversed before ByteToFloat. For
                                            // example, 21.456 becomes "21" for type 36, "21.5" for
                                            // type 40 and "21.46" for every other type.
                                            rtValue = CommonFunction.ByteToFloat(new byte[] { app.BytesData[30], app.BytesData[29], app.BytesData[28], app.BytesData[27] });
                                            if (sensorTmp.ThirdPartConfig[3] == 36)
                                            {
                                                sensorTmp.strCurrentValue = Math.Round(rtValue, 0).ToString();
                                            }
                                            else if (sensorTmp.ThirdPartConfig[3] == 40)
                                            {
                                                sensorTmp.strCurrentValue = Math.Round(rtValue, 1).ToString("f1");
                                            }
                                            else
                                            {
                                                sensorTmp.strCurrentValue = rtValue.ToString("f2");
                                            }
                                        }
                                        // Only the first sensor with that LoopID is updated.
                                        break;
                                    }
                                }
                                // Invoke runs the repaint on the grid's UI thread, because this
                                // handler runs on whichever thread added to the collection.
                                if (SensorDataGridViewTmp != null)
                                    SensorDataGridViewTmp.Invoke(new Action(() =>
                                    {
                                        this.SensorDataGridViewTmp.Invalidate();
                                    }
                                    ));
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a BytesData array shorter than 31 bytes, is written to
                // debug output and otherwise ignored.
                Debug.WriteLine(ex.ToString());
            }
        }


        private void SensorDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SeSensorDataGridViewTmppSize();
        }

        private void HumidityDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHumidityDataGridViewTmpSize();
        }

        /// <summary>
        /// Shows the curtain number of the current row in lbCurtainAddress; with no current row,
        /// the label keeps its previous text.
        /// </summary>
        private void CurtainDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
        {
            int index = 0;
            if (CurtainDataGridViewTmp.CurrentRow != null && CurtainDataGridViewTmp.CurrentRow.Index >= 0)
            {
                index = CurtainDataGridViewTmp.CurrentRow.Index;
                lbCurtainAddress.Text = CurtainDataGridViewTmp.Rows[index].Cells[CurtainDataGridViewTmp.clCurtainNo.Index].Value.ToString();
            }
        }

        /// <summary>
        /// Flags changes for saving. Changes to HVAC IR target lists or button key targets set
        /// isSaveTargets on the ControlTargets object. A Name or ThirdPartConfig change on any
        /// function sets isSaveName. Only the first branch that matches applies.
        /// </summary>
        void RS232Tmp_PropertyChanged(object objDev, object objFunction, object objProperty, string propertyname)
        {
            if (propertyname.Contains("myHVACFunction_myIRAClist") && objProperty is ControlTargets)
            {
                (objProperty as ControlTargets).isSaveTargets = true;//保存目标区域
            }
            else if (propertyname.Contains("myButtonList_KeyTargets") && objProperty is ControlTargets)
            {
                (objProperty as ControlTargets).isSaveTargets = true;//保存目标区域
            }
            else if (propertyname.EndsWith("_Name") && objFunction is FunctionBasic)
            {
                (objFunction as FunctionBasic).isSaveName = true;//保存名称
            }
            else if (propertyname.EndsWith("_ThirdPartConfig") && objFunction is FunctionBasic)
            {
                (objFunction as FunctionBasic).isSaveName = true;//保存名称
            }

        }

        /// <summary>
        /// Fills pnlConfig to 12 pixels from its right and bottom edges. For example, a grid at
        /// left 10 and top 100 in an 800 by 600 panel becomes 778 by 488.
        /// </summary>
        private void SetHumidityDataGridViewTmpSize()
        {
            if (HumidityDataGridViewTmp != null)
            {
                HumidityDataGridViewTmp.Width = pnlConfig.Width - HumidityDataGridViewTmp.Left - 12;
                HumidityDataGridViewTmp.Height = pnlConfig.Height - HumidityDataGridViewTmp.Top - 12;
            }
        }

        /// <summary>
        /// Uses the same 12-pixel margin rule as the other grid setters.
        /// </summary>
        private void SeSensorDataGridViewTmppSize()
        {
            if (SensorDataGridViewTmp != null)
            {
                SensorDataGridViewTmp.Width = pnlConfig.Width - SensorDataGridViewTmp.Left - 12;
                SensorDataGridViewTmp.Height = pnlConfig.Height - SensorDataGridViewTmp.Top - 12;
            }
        }

        private void SetbtnReadCurrentValueLeft()
        {
            // Right-aligns the button 12 pixels from pnlConfig's right edge.
            btnReadCurrentValue.Left = pnlConfig.Width - btnReadCurrentValue.Width - 12;
        }

        /// <summary>
        /// Reads the button's Left, so it must run after SetbtnReadCurrentValueLeft. For example, a
        /// button Left of 700 and a checkbox width of 80 give 608.
        /// </summary>
        private void SetchbAutoLeft()
        {
            chbAuto.Left = btnReadCurrentValue.Left - chbAuto.Width - 12;
        }




        /// <summary>
        /// Moving a grid changes the space to its right and below it, so its size is recomputed.
        /// </summary>
        private void HVACDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetHVACDataGridViewTmpSize();
        }

        private void HVACDataGridViewTmp2_LocationChanged(object sender, EventArgs e)
        {
            SetHVACDataGridViewTmp2Size();
        }

        private void HVACDataGridViewTmp3_LocationChanged(object sender, EventArgs e)
        {
            SetHVACDataGridViewTmp3Size();
        }
        private void HVACDataGridViewTmp4_LocationChanged(object sender, EventArgs e)
        {
            SetHVACDataGridViewTmp4Size();
        }
        private void SetHVACDataGridViewTmpSize()
        {
            if (HVACDataGridViewTmp != null)
            {
                HVACDataGridViewTmp.Width = pnlConfig.Width - HVACDataGridViewTmp.Left - 12;
                HVACDataGridViewTmp.Height = pnlConfig.Height - HVACDataGridViewTmp.Top - 12;
            }
        }

        private void SetHVACDataGridViewTmp2Size()
        {
            if (HVACDataGridViewTmp2 != null)
            {
                HVACDataGridViewTmp2.Width = pnlConfig.Width - HVACDataGridViewTmp2.Left - 12;
                HVACDataGridViewTmp2.Height = pnlConfig.Height - HVACDataGridViewTmp2.Top - 12;
            }
        }

        private void SetHVACDataGridViewTmp3Size()
        {
            if (HVACDataGridViewTmp3 != null)
            {
                HVACDataGridViewTmp3.Width = pnlConfig.Width - HVACDataGridViewTmp3.Left - 12;
                HVACDataGridViewTmp3.Height = pnlConfig.Height - HVACDataGridViewTmp3.Top - 12;
            }
        }
        private void SetHVACDataGridViewTmp4Size()
        {
            if (HVACDataGridViewTmp4 != null)
            {
                HVACDataGridViewTmp4.Width = pnlConfig.Width - HVACDataGridViewTmp4.Left - 12;
                HVACDataGridViewTmp4.Height = pnlConfig.Height - HVACDataGridViewTmp4.Top - 12;
            }
        }



        /// <summary>
        /// Same re-fit on move as the HVAC grids, applied to the curtain grid.
        /// </summary>
        private void CurtainDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetCurtainDataGridViewTmpSize();
        }

        private void SetCurtainDataGridViewTmpSize()
        {
            if (CurtainDataGridViewTmp != null)
            {
                CurtainDataGridViewTmp.Width = pnlConfig.Width - CurtainDataGridViewTmp.Left - 12;
                CurtainDataGridViewTmp.Height = pnlConfig.Height - CurtainDataGridViewTmp.Top - 12;
            }
        }

        /// <summary>
        /// Same re-fit on move, applied to the fresh-air grid.
        /// </summary>
        private void RS232FreshAirDataGridViewTmp_LocationChanged(object sender, EventArgs e)
        {
            SetRS232FreshAirDataGridViewTmpSize();
        }


    }
}
