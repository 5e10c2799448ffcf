/*
 * Reads a metal multifunction panel's configuration from the device and writes it back, one page
 * or section at a time. ReadDeviceConfig sends requests through HDLUDP.AddBufToSndList, ReadInfo
 * and ReadChannelEnable, choosing which to send by whether DeviceType is in one of the
 * MatalMultiFunctionDeviceTypeList sets and by capability flags decoded from earlier replies.
 * Those isHave… flags are fields, so a capability query must run before the requests it gates.
 * SaveDeviceConfig writes the device-level groups and then each channel list. Both stop at the
 * first failed step, return false, and report rising progress through OnProcess up to 100;
 * MoodLightObj holds three mood-light bytes that raise change notifications.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class MatalMultiFunction : PanelBasic
    {
        /// <summary>
        /// PageIndex 0 reads every section; any other value reads only the matching section. The
        /// common config, the sleep group (for listed types) and the channel counts are read first
        /// whatever the page. Each section fails fast: the first ReadInfo or ReadChannelEnable that
        /// returns false ends the read with false. If a capability query itself returns false, the
        /// read goes on and its flags keep whatever values they already held.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            if (!ReadDeviceBasciCommonConfig(PageIndex)) return false;

            OnProcess(1);
            byte[] arrySend = { 0, 0, 1 };

            // Only types in the sleep-group set read it; a failed read aborts the whole method.
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSleepGroup.Contains(DeviceType)) if (!ReadSleepGroup()) return false;


            // Runs for every type and page before any section, so later channel reads can rely on
            // the channel counts.
            if (!ReadTypeMaxChannelCount()) return false;

            OnProcess(2);

            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelBasic)
            {
                arrySend = new byte[] { 0, 0, 1 };

                // Capability query for group 0/0. On success the ref buffer comes back holding the
                // reply: byte 28 is a count and the bytes after it are capability codes.
                if (HDLUDP.AddBufToSndList(ref arrySend, 0x2F00, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                {
                    byte buflen = arrySend[28];

                    // The flags are cleared before the scan so a code missing from this reply
                    // turns its feature off, even if an earlier read had set it.
                    isHavePassWordInfo = false;
                    isHaveUIVersion = false;
                    isHaveWakeUpControl = false;
                    isHaveDecorativeLight = false;
                    isHaveKeyIndicatorLight = false;
                    isHavePanelLock = false;
                    isHaveWhiteBalance = false;

                    isShowUIStyle = false;

                    // Scans codes 1 to buflen inclusive; codes not listed here are ignored, and
                    // buflen 0 leaves every flag false. Example: a count of 2 followed by 0x1B and
                    // 0x24 sets only isHavePassWordInfo and isHaveWakeUpControl.
                    for (int i = 1; i <= buflen; i++)
                    {
                        if (arrySend[28 + i] == 0x1B)
                        {
                            isHavePassWordInfo = true;
                        }
                        else if (arrySend[28 + i] == 0x1E)
                        {
                            isHaveUIVersion = true;
                        }
                        else if (arrySend[28 + i] == 0x24)
                        {
                            isHaveWakeUpControl = true;
                        }
                        else if (arrySend[28 + i] == 0x25)
                        {
                            isHaveDecorativeLight = true;
                        }
                        else if (arrySend[28 + i] == 0x26)
                        {
                            isHaveKeyIndicatorLight = true;
                        }
                        else if (arrySend[28 + i] == 0x27)
                        {
                            isHavePanelLock = true;
                        }
                        else if (arrySend[28 + i] == 0x20)
                        {
                            isHaveWhiteBalance = true;
                        }
                        else if (arrySend[28 + i] == 0x12)
                        {
                            isShowUIStyle = true;
                        }
                    }
                }



                // Each ReadInfo in this section puts the group pair 0, 0 and an item number in the
                // buffer and passes the same three values as arguments. The flag-gated items below
                // use the item number equal to the code that set the flag: 0x1B is 27, 0x1E is 30,
                // 0x24 is 36, 0x25 is 37, 0x26 is 38 and 0x27 is 39.
                arrySend = new byte[] { 0, 0, 1, 5 };
                if (!ReadInfo(null, arrySend, 0, 0, 5, false)) return false;

                // Item 6 is read only for types in the temperature-type set.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithTemperatureType.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 6 };
                    if (!ReadInfo(null, arrySend, 0, 0, 6, false)) return false;
                }


                OnProcess(3);

                arrySend = new byte[] { 0, 0, 1, 16 };
                if (!ReadInfo(null, arrySend, 0, 0, 16, false)) return false;

                OnProcess(4);

                // The satin temperature, MPL40E tile, FangZhi and intDraleLor dimmer and music
                // families skip items 18 and 19. Variants of this exclusion list gate most
                // sections in both read and save.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                   !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 18 };
                    if (!ReadInfo(null, arrySend, 0, 0, 18, false)) return false;

                    OnProcess(5);

                    arrySend = new byte[] { 0, 0, 1, 19 };
                    if (!ReadInfo(null, arrySend, 0, 0, 19, false)) return false;

                    OnProcess(6);
                }

                // Types in the without-temp-broadcast set skip item 7.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithOutTempBroadcast.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 7 };
                    if (!ReadInfo(null, arrySend, 0, 0, 7, false)) return false;
                    OnProcess(7);
                }

                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceTemperatureHighPrecision.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 28 };
                    if (!ReadInfo(null, arrySend, 0, 0, 28, false)) return false;
                }

                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceBackLightRgb.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 31 };
                    if (!ReadInfo(null, arrySend, 0, 0, 31, false)) return false;
                }

                // Page settings are read here, between the per-type items, and a failure aborts
                // the read.
                if (!ReadPanelPageSettings()) return false;

                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) ||
                    MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithStandbyBrightness.Contains(DeviceType) ||
                    MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) ||
                    MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) || MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 29 };
                    if (!ReadInfo(null, arrySend, 0, 0, 29, false)) return false;
                }

                // FangZhi types skip both item 23 and the analog read. ReadAnalogInfo gets a
                // two-byte buffer whose first byte is 2.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 23 };
                    if (!ReadInfo(null, arrySend, 0, 0, 23, false)) return false;

                    arrySend = new byte[2];
                    arrySend[0] = 2;
                    if (!ReadAnalogInfo(arrySend)) return false;
                }

                OnProcess(8);

                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeListWithHumidity.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 25 };
                    if (!ReadInfo(null, arrySend, 0, 0, 25, false)) return false;
                }



                OnProcess(9);

                // The sensor items 1 and 2 belong to group 5/1, not 0/0; SaveDeviceConfig writes
                // the same group with SaveChannelPropertieValue(null, 5, 1, …).
                if (!MatalMultiFunctionDeviceTypeList.MatalMutiFunctionWithoutSensorPromxy.Contains(DeviceType))
                {
                    arrySend = new byte[] { 5, 1, 1, 1 };
                    if (!ReadInfo(null, arrySend, 5, 1, 1, false)) return false;
                    OnProcess(10);
                    arrySend = new byte[] { 5, 1, 1, 2 };
                    if (!ReadInfo(null, arrySend, 5, 1, 2, false)) return false;
                }

                OnProcess(11);

                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(DeviceType) || MatalMultiFunctionDeviceTypeList.MatalMutiFuntionWithTemperatureDisplayTwoTypesSelect.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 33 };
                    if (!ReadInfo(null, arrySend, 0, 0, 33, false)) return false;
                }


                OnProcess(12);

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithoutEnviroment.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 21 };
                    if (!ReadInfo(null, arrySend, 0, 0, 21, false)) return false;

                    OnProcess(13);

                    arrySend = new byte[] { 0, 0, 1, 26 };
                    if (!ReadInfo(null, arrySend, 0, 0, 26, false)) return false;

                    OnProcess(14);
                }

                //和H-485设备一样，需要能对上一次将36bit 设置为1 的情况 进行还原设置，所以不能直接根据 MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithPassWord 中设备类型查询
                //这里的 36bit 位设置，可以设置到 MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithPassWord 这种设备类型上
                //为防止改逻辑之后，以前已经下载过固件包的 设备无法获取到 password显示 所以单独加了一个 isHavePassWordInfo 对 PassWord 带显示指令集合特殊处理
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithPassWord.Contains(DeviceType)||isHavePassWordInfo)
                {
                    arrySend = new byte[] { 0, 0, 1, 27 };
                    if (!ReadInfo(null, arrySend, 0, 0, 27, false)) return false;
                }

                // Gated only by the flag from the capability scan above, not by device type.
                if (isHaveDecorativeLight)
                {
                    arrySend = new byte[] { 0, 0, 1, 37 };
                    if (!ReadInfo(null, arrySend, 0, 0, 37, false)) return false;
                }

                if (isHaveKeyIndicatorLight)
                {
                    arrySend = new byte[] { 0, 0, 1, 38 };
                    if (!ReadInfo(null, arrySend, 0, 0, 38, false)) return false;
                }

                if (isHavePanelLock)
                {
                    arrySend = new byte[] { 0, 0, 1, 39 };
                    if (!ReadInfo(null, arrySend, 0, 0, 39, false)) return false;
                }



                OnProcess(15);

                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSystemPassWord.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 34 };
                    if (!ReadInfo(null, arrySend, 0, 0, 34, false)) return false;
                }

                // Screen-direction types also request item 34, the same item as the
                // system-password types above.
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithScreenDirect.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 34 };
                    if (!ReadInfo(null, arrySend, 0, 0, 34, false)) return false;
                }

                OnProcess(16);


                // isHaveUIVersion comes from code 0x1E in the capability reply, which is item 30.
                if (isHaveUIVersion)
                {
                    arrySend = new byte[] { 0, 0, 1, 30 };
                    if (!ReadInfo(null, arrySend, 0, 0, 30, false)) return false;
                }

                if (isHaveWakeUpControl)
                {
                    arrySend = new byte[] { 0, 0, 1, 36 };
                    if (!ReadInfo(null, arrySend, 0, 0, 36, false)) return false;
                }



                OnProcess(17);


                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithVcom.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 35 };
                    if (!ReadInfo(null, arrySend, 0, 0, 35, false)) return false;
                }

                OnProcess(18);

                // Chameleon-series types read items 40 and 41.
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionChameleonSeriesDeviceTypeList.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 40 };
                    if (!ReadInfo(null, arrySend, 0, 0, 40, false)) return false;

                    arrySend = new byte[] { 0, 0, 1, 41 };
                    if (!ReadInfo(null, arrySend, 0, 0, 41, false)) return false;
                }

                //注释：这类设备只支持冰川设置情景时S和W值
                if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanDeviceTypeList.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 41 };
                    if (!ReadInfo(null, arrySend, 0, 0, 41, false)) return false;

                    arrySend = new byte[] { 0, 0, 1, 42 };
                    if (!ReadInfo(null, arrySend, 0, 0, 42, false)) return false;

                    // bytStepCount is taken from MoodLight as it stands after items 41 and 42. The
                    // step table is cleared only when the count is above zero, and is then
                    // requested one step at a time, numbered from 1 in a fifth buffer byte, with
                    // the last ReadInfo argument set to true.
                    if (MoodLight.bytStepCount > 0)
                    {
                        MoodLight.MoodLightStepTable.Clear();

                        for (int i = 1; i <= MoodLight.bytStepCount; i++)
                        {
                            arrySend = new byte[] { 0, 0, 1, 43, (byte)i };
                            if (!ReadInfo(null, arrySend, 0, 0, 43, true)) return false;
                        }
                    }

                    // Sent for every BingChuan type, even when bytStepCount is zero and no single
                    // step was requested.
                    arrySend = new byte[] { 0, 0, 1, 43,0xff };
                    if (!ReadInfo(null, arrySend, 0, 0, 43, true)) return false;
                }





                OnProcess(19);
            }




            // Overview page: the 2192 type set reads item 9, and the other types, apart from the
            // excluded families, read items 20, 22, 14 and 15.
            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelPageOverview)
            {
                if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceType2192.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 9 };
                    if (!ReadInfo(null, arrySend, 0, 0, 9, false)) return false;
                }


                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    arrySend = new byte[] { 0, 0, 1, 20 };

                    if (!ReadInfo(null, arrySend, 0, 0, 20, false)) return false;
                    OnProcess(21);

                    arrySend = new byte[] { 0, 0, 1, 22 };

                    if (!ReadInfo(null, arrySend, 0, 0, 22, false)) return false;
                    OnProcess(22);

                    arrySend = new byte[] { 0, 0, 1, 14 };

                    if (!ReadInfo(null, arrySend, 0, 0, 14, false)) return false;
                    OnProcess(23);

                    arrySend = new byte[] { 0, 0, 1, 15 };
                    OnProcess(24);
                    if (!ReadInfo(null, arrySend, 0, 0, 15, false)) return false;
                    OnProcess(25);



                    // Button enables are read here only when myButtonList is empty, so an existing
                    // button list is not reloaded by the overview page; the PanelButton section
                    // reads buttons through ReadChannelEnable.
                    if (myButtonList.Count <= 0)
                    {
                        if (!ReadButtonEnable()) return false;
                    }
                }

                OnProcess(29);
            }

            OnProcess(30);

            // ReadChannelEnable takes a group pair per channel kind, and SaveDeviceConfig uses the
            // same pairs: buttons 4/1, lights 1/12, curtains 2/3, AC 7/0, FH 8/2, music 9/1, fresh
            // air 19/0. This section excludes only the music intDraleLor family, not the dimmer
            // one.
            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelButton)
            {
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {

                    if (!ReadChannelEnable(PageIndex, 4, 1)) return false;
                }
            }

            OnProcess(40);

            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelMetalLight)
            {
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    // Capability query for the light group: 0x01, 0x0C is the same 1/12 pair
                    // passed to ReadChannelEnable below. Code 0x0A in the reply sets
                    // isHaveLightIcon, which is cleared first so a missing code turns it off.
                    arrySend = new byte[] { 0x01, 0x0C, 0x01 };
                    if (HDLUDP.AddBufToSndList(ref arrySend, 0x2F00, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        byte buflen = arrySend[28];

                        isHaveLightIcon = false;

                        for (int i = 1; i <= buflen; i++)
                        {
                            if (arrySend[28 + i] == 0x0A)
                            {
                                isHaveLightIcon = true;
                            }
                        }
                    }



                    if (!ReadChannelEnable(PageIndex, 1, 12)) return false;
                }
            }

            OnProcess(50);

            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelMetalCurtain)
            {
                // Curtains are skipped by both intDraleLor families, while the light section above
                // lets dimmer types through.
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    if (!ReadChannelEnable(PageIndex, 2, 3)) return false;
                }
            }

            OnProcess(60);

            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelAC)
            {
                // AC, FH and fresh air sections exclude only the two intDraleLor families; satin,
                // tile and FangZhi types still read them.
                if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    if (!ReadChannelEnable(PageIndex, 7, 0)) return false;
                }


            }

            OnProcess(70);

            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelFH)
            {
                if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    if (!ReadChannelEnable(PageIndex, 8, 2)) return false;
                }
            }

            OnProcess(80);

            // The music section lets intDraleLor music types through and excludes the dimmer
            // family instead.
            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelMusic)
            {
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType))
                {
                    if (!ReadChannelEnable(PageIndex, 9, 1)) return false;
                }
            }

            OnProcess(90);

            if (PageIndex == 0 || PageIndex == DeviceReadPageDefine.PanelFreshAir)
            {
                if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    // Fresh-air capability query: 0x13 is 19, the same group passed to
                    // ReadChannelEnable below. Code 0x0A sets isHaveFreshAirQueryEnable after the
                    // flag is cleared.
                    arrySend = new byte[] { 0x13, 0x00, 0x01 };
                    if (HDLUDP.AddBufToSndList(ref arrySend, 0x2F00, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        byte buflen = arrySend[28];

                        isHaveFreshAirQueryEnable = false;

                        for (int i = 1; i <= buflen; i++)
                        {
                            if (arrySend[28 + i] == 0x0A)
                            {
                                isHaveFreshAirQueryEnable = true;
                            }
                        }
                    }

                    if (!ReadChannelEnable(PageIndex, 19, 0)) return false;
                }
            }



            // Runs for every PageIndex after all sections, and can still fail the whole read.
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex, false)) return false;

            OnProcess(100);

            return true;

        }

        /// <summary>
        /// PageIndex is not tested here; it is passed on to each save call. Device-level groups 0/0
        /// and 5/1 are saved first, then each channel list in the order lights, curtains, buttons,
        /// AC, FH, music and fresh air. Each list gets a 10-point progress band from 20 to 90. The
        /// else-if chain behaves like plain sequential steps: any false return ends the save with
        /// false and leaves isDeviceInfoChanged as it was.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex)
        {
            if (!SaveDeviceBasciCommonConfig(PageIndex)) return false;

            OnProcess(1);

            // The sleep group is saved only for the same type set that reads it.
            if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDeviceWithSleepGroup.Contains(DeviceType)) if (!SaveSleepGroup(PageIndex)) return false;
            if (!SavePanelPageSettings()) return false;
            if (!SaveChannelPropertieValue(null, 0, 0, PageIndex)) return false;
            else if (!SaveChannelPropertieValue(null, 5, 1, PageIndex)) return false;
            else
            {
                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    // Progress is integer arithmetic within the band. Example with three lights:
                    // 20 + 10 / 3 = 23, then 20 + 20 / 3 = 26, then 20 + 30 / 3 = 30. An empty
                    // list skips the loop, so there is no division by zero.
                    for (byte i = 1; i <= myCommonLight.Count; i++)
                    {
                        if (!SaveChannelPropertieValue(myCommonLight[i - 1], 1, 12, PageIndex)) return false;

                        OnProcess(20 + 10 * i / myCommonLight.Count);
                    }
                }

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                   !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    for (byte i = 1; i <= myCommonCurtain.Count; i++)
                    {
                        if (!SaveChannelPropertieValue(myCommonCurtain[i - 1], 2, 3, PageIndex)) return false;

                        OnProcess(30 + 10 * i / myCommonCurtain.Count);
                    }
                }

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    for (byte i = 1; i <= myButtonList.Count; i++)
                    {
                        if (!SaveChannelPropertieValue(myButtonList[i - 1], 4, 1, PageIndex)) return false;

                        // After each button's properties are written, its targets are saved before
                        // moving to the next button; a failure in either aborts the save.
                        if (!myButtonList[i - 1].SaveTargets(this, PageIndex)) return false;

                        OnProcess(40 + 10 * i / myButtonList.Count);
                    }
                }

                // Same family gating as the AC read: only the two intDraleLor families skip it.
                if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    for (byte i = 1; i <= myPanelACList.Count; i++)
                    {
                        if (!SaveChannelPropertieValue(myPanelACList[i - 1], 7, 0, PageIndex)) return false;

                        OnProcess(50 + 10 * i / myPanelACList.Count);
                    }
                }

                if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    for (byte i = 1; i <= myPanleFHList.Count; i++)
                    {
                        if (!SaveChannelPropertieValue(myPanleFHList[i - 1], 8, 2, PageIndex)) return false;

                        OnProcess(60 + 10 * i / myPanleFHList.Count);
                    }
                }

                if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(DeviceType) &&
                   !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(DeviceType) &&
                    !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType))
                {
                    for (byte i = 1; i <= myPanelMusic.Count; i++)
                    {
                        if (!SaveChannelPropertieValue(myPanelMusic[i - 1], 9, 1, PageIndex)) return false;


                        OnProcess(70 + 10 * i / myPanelMusic.Count);
                    }
                }

                if (!MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(DeviceType))
                {
                    for (byte i = 1; i <= myPanelFreshAir.Count; i++)
                    {
                        if (!SaveChannelPropertieValue(myPanelFreshAir[i - 1], 19, 0, PageIndex)) return false;

                        OnProcess(80 + 10 * i / myPanelFreshAir.Count);
                    }
                }

                // Cleared only after every group and list above has been written, so a failed save
                // leaves the changed flag as it was.
                isDeviceInfoChanged = false;

                OnProcess(100);

                return true;
            }


        }

        [Serializable]
        public partial class MoodLightObj : System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Raised by every setter below; with no subscriber, nothing is raised.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Checks for a null handler before invoking it, so setting a value with no listeners
            /// does nothing extra.
            /// </summary>
            protected virtual void NotifyPropertyChanged(String propertyName)
            {
                if (null != PropertyChanged)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// Every setter raises the same name, "MoodLight", rather than its own property name,
            /// so a listener sees one name for a change to any of the three bytes. It is raised on
            /// every assignment, even when the value is unchanged.
            /// </summary>
            public byte bytOnOff
            {
                get { return _bytOnOff; }
                set { _bytOnOff = value; NotifyPropertyChanged("MoodLight"); }
            }

            public byte bytWorkBrightness
            {
                get { return _bytWorkBrightness; }
                set { _bytWorkBrightness = value; NotifyPropertyChanged("MoodLight"); }
            }

            public byte bytSleepBrightness
            {
                get { return _bytSleepBrightness; }
                set { _bytSleepBrightness = value; NotifyPropertyChanged("MoodLight"); }
            }
        }
    }
}
