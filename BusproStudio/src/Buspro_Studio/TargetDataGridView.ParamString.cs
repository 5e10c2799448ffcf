/*
 * Fills the display strings for one ControlTargets entry by branching on its Type code and
 * decoding Param1 to Param4 according to that code. Each branch takes the type label from
 * TargetControlTypeList by KeyFunType. It then renders the parameters as raw numbers, combined
 * 16-bit values, time strings, on/off or open/close words, or entries of
 * ControlCommonCscont.myLanguageList. The strings are ref parameters, so any column a branch does
 * not assign keeps whatever the caller passed in, and an unrecognized Type leaves all of them
 * unchanged. The result can also depend on the bound device or channel and on isOpenEditMode.
 */
namespace Buspro_Studio
{
    using CommonUserControl;
    using DeviceCommon;
    using System;
    using System.Linq;

    public partial class TargetDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// Writes the type label and up to three parameter texts for temp. strParam4 is never
        /// assigned here, so it always returns the caller's value. Every TargetControlTypeList
        /// lookup below needs a matching KeyFunType entry: FirstOrDefault returns null when none
        /// exists, and reading strCurrent from null throws.
        /// </summary>
        public void GetParamString(ControlTargets temp, ref string strType, ref string strParam1, ref string strParam2, ref string strParam3, ref string strParam4)
        {
            // In this branch Param1 carries a suffix label, Param2 depends on the bound channel,
            // and Param3/Param4 together form a time value.
            if (temp.Type == 0x59)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x59;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // Param1 is shown with a localized suffix in parentheses, for example "5(<text
                // 0x70>)". Edit mode strips the suffix again further down.
                strParam1 = temp.Param1.ToString() + "(" + ControlCommonCscont.myLanguageList[0x70].CurrentDisplay + ")";
                // Param1 of 0xff replaces the type label with the one registered under KeyFunType
                // 0x65. The parameter columns are still filled in the same way as for other Param1
                // values.
                if (temp.Param1 == 0xff)
                {
                    strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                    {
                        return p.KeyFunType == 0x65;
                    }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                }
                // A LightRelay channel only shows a two-state word: Param2 of exactly 100 means
                // strON, and any other value, such as 50, means strOFF. Other channels, or no
                // channel at all, show the raw Param2.
                if ((temp.BindChannel != null) && (temp.BindChannel is LightRelay))
                {
                    if (temp.Param2 == 100)
                    {
                        strParam2 = strON;
                    }
                    else
                    {
                        strParam2 = strOFF;
                    }
                }
                else
                {
                    strParam2 = temp.Param2.ToString();
                }
                // Param3 is the high byte and Param4 the low byte. The top bit is masked off
                // before formatting. For example, Param3 0x81 and Param4 0x10 give 0x8110, which
                // becomes 0x0110 (272) after masking.
                int time = (temp.Param3 * 0x100) + temp.Param4;
                time &= 0x7fff;
                strParam3 = CommonFunction.GetStringFromTime(time, ':', false);
                // In edit mode the suffixed text built above is overwritten with the bare number.
                // This step must stay after the suffix is built, or edit mode would show the
                // suffix.
                if (this.isOpenEditMode)
                {
                    strParam1 = temp.Param1.ToString();
                }
            }
            else if (temp.Type == 0x55 || temp.Type == 0x75)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x55;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                if (temp.Type == 0x75)
                {
                    strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                    {
                        return p.KeyFunType == 0x75;
                    }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                }
                // The type label can be overridden by the function that the bound device resolves
                // this target to. That only happens when a device is bound.
                if (temp.BindDevice != null)
                {
                    FunctionBasic functionByTargetInfo = temp.GetFunctionByTargetInfo(temp.BindDevice);
                    // When the resolved function is a sceneObj, the label becomes language entry
                    // 0x145. Code 0x75 keeps its own label even in that case.
                    if (functionByTargetInfo is GateWayCommon.sceneObj)
                    {
                        strType = ControlCommonCscont.myLanguageList[0x145].CurrentDisplay;
                        if (temp.Type == 0x75)
                        {
                            strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                            {
                                return p.KeyFunType == 0x75;
                            }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                        }
                    }
                }
                // Param1 of 0xff switches the label to the KeyFunType 100 entry. The switch is
                // skipped when the label already equals language entry 0x145 or 0xa00, compared by
                // display text. This check must follow the device check so a sceneObj label is not
                // replaced.
                if (((temp.Param1 == 0xff) && (strType != ControlCommonCscont.myLanguageList[0x145].CurrentDisplay)) && (strType != ControlCommonCscont.myLanguageList[0xa00].CurrentDisplay))
                {
                    strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                    {
                        return p.KeyFunType == 100;
                    }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                }
                // Whichever label was chosen, Param1 and Param2 are shown as plain numbers.
                strParam1 = temp.Param1.ToString();
                strParam2 = temp.Param2.ToString();
            }
            else if (temp.Type == 0x56)
            {
                // This code needs no decoding: the label comes from the list, and Param1 and
                // Param2 are shown raw.
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x56;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                strParam1 = temp.Param1.ToString();
                strParam2 = temp.Param2.ToString();
            }
            else if (temp.Type == 0x58)
            {
                // Param1 gets the localized suffix from entry 818. As in the 0x59 branch, edit
                // mode replaces it with the bare number.
                strParam1 = temp.Param1.ToString() + "(" + ControlCommonCscont.myLanguageList[818].CurrentDisplay + ")";
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x58;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // Here only 0xff counts as on, and every other value shows strOFF. The 0x59 relay
                // case uses 100 as its on value instead.
                if (temp.Param2 == 0xff)
                {
                    strParam2 = strON;
                }
                else
                {
                    strParam2 = strOFF;
                }
                if (this.isOpenEditMode)
                {
                    strParam1 = temp.Param1.ToString();
                }
            }
            else if (temp.Type == 0x65)
            {
                // Param1 gets the suffix from entry 0x756. Param3/Param4 are combined and masked
                // with 0x7fff exactly as in the 0x59 branch before time formatting. Edit mode has
                // no effect on this code.
                strParam1 = temp.Param1.ToString() + "(" + ControlCommonCscont.myLanguageList[0x756].CurrentDisplay + ")";
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x65;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                strParam2 = temp.Param2.ToString();
                int time = (temp.Param3 * 0x100) + temp.Param4;
                time &= 0x7fff;
                strParam3 = CommonFunction.GetStringFromTime(time, ':', false);
            }
            else if (temp.Type == 0x76)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x76;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // This uses the same 0x70 suffix as the 0x59 branch. Unlike that branch, edit mode
                // does not strip it here.
                strParam1 = temp.Param1.ToString() + "(" + ControlCommonCscont.myLanguageList[0x70].CurrentDisplay + ")";
                // Only Param2 values 2 and 3 have labels. Any other value leaves strParam2 as the
                // caller supplied it.
                if (temp.Param2 == 2)
                {
                    strParam2 = ControlCommonCscont.myLanguageList[0x21f].CurrentDisplay;
                }
                else if (temp.Param2 == 3)
                {
                    strParam2 = ControlCommonCscont.myLanguageList[0x543].CurrentDisplay;
                }
                // The high and low bytes are joined and the top bit is masked off, the same as the
                // other time-valued codes.
                int time = (temp.Param3 * 0x100) + temp.Param4;
                time &= 0x7fff;
                strParam3 = CommonFunction.GetStringFromTime(time, ':', false);
            }
            else if (temp.Type == 100)
            {
                // Param1 is not shown as a number here. The column always holds the fixed text of
                // entry 230, whatever Param1 contains.
                strParam1 = ControlCommonCscont.myLanguageList[230].CurrentDisplay;
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 100;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                strParam2 = temp.Param2.ToString();
            }
            else if (temp.Type == 0x5c)
            {
                strParam1 = temp.Param1.ToString();
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x5c;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // Mode 1 is strSwitch, 2 is strPercent, 3 is strAngle and 5 is the jog text. Any
                // other mode shows an empty string, not the caller's value.
                if (temp.Param3 == 1)
                {
                    strParam3 = strSwitch;
                }
                else if (temp.Param3 == 2)
                {
                    strParam3 = strPercent;
                }
                else if (temp.Param3 == 3)
                {
                    strParam3 = strAngle;
                }
                else if (temp.Param3 == 5)
                {
                    strParam3 = ControlCommonCscont.strJog;
                }
                else
                {
                    strParam3 = "";
                }
                // In mode 1, Param2 of 1 means open, 2 means close, and anything else, including
                // 0, means stop.
                if (temp.Param3 == 1)
                {
                    if (temp.Param2 == 1)
                    {
                        strParam2 = strOpen;
                    }
                    else if (temp.Param2 == 2)
                    {
                        strParam2 = strClose;
                    }
                    else
                    {
                        strParam2 = strStop;
                    }
                }
                else if ((temp.Param3 == 2) || (temp.Param3 == 3))
                {
                    strParam2 = temp.Param2.ToString();
                }
                else if (temp.Param3 == 5)
                {
                    if (temp.Param2 == 0)
                    {
                        strParam2 = ControlCommonCscont.strDirectUp + "-" + ControlCommonCscont.strJog;
                    }
                    else if (temp.Param2 == 0x80)
                    {
                        strParam2 = ControlCommonCscont.strDirectDown + "-" + ControlCommonCscont.strJog;
                    }
                }
                else if ((temp.Param1 >= 0x11) && (temp.Param1 <= 0x40))
                {
                    strParam2 = temp.Param2.ToString();
                }
                else if (temp.Param2 == 1)
                {
                    strParam2 = strOpen;
                }
                else if (temp.Param2 == 2)
                {
                    strParam2 = strClose;
                }
                else
                {
                    strParam2 = strStop;
                }
            }
            else if (temp.Type == 0x68)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x68;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // The alternate layout applies when Param1 is 3, or when a LightDeviceBasic is
                // bound and both range checks pass. It uses entry 0x826 as the label, entry 0x2e8
                // followed by Param2, and the unmasked 16-bit value of Param3/Param4. For example,
                // Param3 1 and Param4 44 show 300.
                if ((temp.Param1 == 3) || (((temp.BindDevice != null) && (temp.BindDevice is LightDeviceBasic)) && ((temp.Param1 >= 1) && (temp.Param1 <= 3))))
                {
                    strType = ControlCommonCscont.myLanguageList[0x826].CurrentDisplay;
                    strParam1 = ControlCommonCscont.myLanguageList[0x2e8].CurrentDisplay + temp.Param2.ToString();
                    strParam2 = ((temp.Param3 * 0x100) + temp.Param4).ToString();
                }
                else
                {
                    // Otherwise the four bytes are shown as two pairs, for example "1/2" and
                    // "3/4".
                    strParam1 = temp.Param1.ToString() + "/" + temp.Param2.ToString();
                    strParam2 = temp.Param3.ToString() + "/" + temp.Param4.ToString();
                }
            }
            else if (temp.Type == 0x66)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x66;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                strParam1 = temp.Param1.ToString();
                // Param2 from 1 to 10 picks entries 0xec to 0xf5, so Param2 3 shows entry 0xee.
                // Values outside that range, including 0, show entry 0xeb.
                if ((temp.Param2 < 1) || (temp.Param2 > 10))
                {
                    strParam2 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                }
                else
                {
                    strParam2 = ControlCommonCscont.myLanguageList[0xeb + temp.Param2].CurrentDisplay;
                }
            }
            else if (temp.Type == 0x5e)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x5e;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // Param1 of 1 picks entry 0xe9 and 2 picks 0xea. Every other value falls back to
                // entry 0xeb, the same fallback used elsewhere in this method.
                if (temp.Param1 == 1)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[0xe9].CurrentDisplay;
                }
                else if (temp.Param1 == 2)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[0xea].CurrentDisplay;
                }
                else
                {
                    strParam1 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                }
                strParam2 = temp.Param2.ToString();
            }
            else if (temp.Type == 0x67)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x67;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // Param1 values 1 to 8 pick consecutive category labels 0x63c to 0x643. Param2
                // then picks a label from a separate block for each category. A Param2 outside a
                // category's listed values leaves strParam2 unchanged.
                if (temp.Param1 == 1)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[0x63c].CurrentDisplay;
                    if (temp.Param2 == 1)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x644].CurrentDisplay;
                    }
                    else if (temp.Param2 == 2)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x645].CurrentDisplay;
                    }
                    else if (temp.Param2 == 3)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x646].CurrentDisplay;
                    }
                    else if (temp.Param2 == 4)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x647].CurrentDisplay;
                    }
                }
                else if (temp.Param1 == 2)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[0x63d].CurrentDisplay;
                    if (temp.Param2 == 1)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x648].CurrentDisplay;
                    }
                    else if (temp.Param2 == 2)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x649].CurrentDisplay;
                    }
                    else if (temp.Param2 == 3)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x64a].CurrentDisplay;
                    }
                    else if (temp.Param2 == 4)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x64b].CurrentDisplay;
                    }
                }
                else if (temp.Param1 == 3)
                {
                    // In this category only Param2 values 3 and 6 also fill the third column,
                    // showing raw Param3. The other Param2 values leave strParam3 untouched.
                    strParam1 = ControlCommonCscont.myLanguageList[0x63e].CurrentDisplay;
                    if (temp.Param2 == 1)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x64c].CurrentDisplay;
                    }
                    else if (temp.Param2 == 2)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x64d].CurrentDisplay;
                    }
                    else if (temp.Param2 == 3)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x64e].CurrentDisplay;
                        strParam3 = temp.Param3.ToString();
                    }
                    else if (temp.Param2 == 4)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x64f].CurrentDisplay;
                    }
                    else if (temp.Param2 == 5)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x650].CurrentDisplay;
                    }
                    else if (temp.Param2 == 6)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x651].CurrentDisplay;
                        strParam3 = temp.Param3.ToString();
                    }
                }
                else if (temp.Param1 == 4)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[0x63f].CurrentDisplay;
                    if (temp.Param2 == 1)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x652].CurrentDisplay;
                    }
                    else if (temp.Param2 == 2)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x653].CurrentDisplay;
                    }
                    else if (temp.Param2 == 3)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x654].CurrentDisplay;
                    }
                    else if (temp.Param2 == 4)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x655].CurrentDisplay;
                    }
                }
                else if (temp.Param1 == 5)
                {
                    strParam1 = ControlCommonCscont.myLanguageList[0x640].CurrentDisplay;
                    if (temp.Param2 == 1)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x656].CurrentDisplay;
                    }
                    else if (temp.Param2 == 2)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x657].CurrentDisplay;
                    }
                    else if (temp.Param2 == 3)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x658].CurrentDisplay;
                    }
                    // Param3 of 1 or 2 picks a fixed label. Otherwise, when Param2 is 1, the third
                    // column shows entry 0x43a followed by 0x4f minus Param4. For example, Param4
                    // 15 shows ":64", and Param4 above 0x4f gives a negative number.
                    if (temp.Param3 == 1)
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0x659].CurrentDisplay;
                    }
                    else if (temp.Param3 == 2)
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0x65a].CurrentDisplay;
                    }
                    else if (temp.Param2 == 1)
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0x43a].CurrentDisplay + ":" + (0x4f - temp.Param4).ToString();
                    }
                }
                else if (temp.Param1 == 6)
                {
                    // Param2 is shown raw, and Param3/Param4 are combined as high and low byte
                    // without masking. For example, 2 and 16 show 528.
                    strParam1 = ControlCommonCscont.myLanguageList[0x641].CurrentDisplay;
                    strParam2 = temp.Param2.ToString();
                    strParam3 = ((temp.Param3 * 0x100) + temp.Param4).ToString();
                }
                else if ((temp.Param1 == 7) || (temp.Param1 == 8))
                {
                    if (temp.Param1 == 7)
                    {
                        strParam1 = ControlCommonCscont.myLanguageList[0x642].CurrentDisplay;
                    }
                    else
                    {
                        strParam1 = ControlCommonCscont.myLanguageList[0x643].CurrentDisplay;
                    }
                    // Param2 of 0x40 shows entry 0x65b. 0x41 to 0x70 shows "SD:" with 1 to 48, and
                    // 0x81 to 0xb0 shows "FTP:" with 1 to 48. For example, 0x85 becomes "FTP:5".
                    // Any other Param2 leaves strParam2 unchanged.
                    if (temp.Param2 == 0x40)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x65b].CurrentDisplay;
                    }
                    else if ((temp.Param2 >= 0x41) && (temp.Param2 <= 0x70))
                    {
                        strParam2 = "SD:" + (temp.Param2 - 0x40).ToString();
                    }
                    else if ((temp.Param2 >= 0x81) && (temp.Param2 <= 0xb0))
                    {
                        strParam2 = "FTP:" + (temp.Param2 - 0x80).ToString();
                    }
                    strParam3 = ((temp.Param3 * 0x100) + temp.Param4).ToString();
                }
            }
            else if (temp.Type == 0x70)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x70;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // Only Param1 of 1 fills the second and third columns, with Param3 and Param4 in
                // that order. Otherwise just the disable text is set, and the other columns keep
                // the caller's values.
                if (temp.Param1 == 1)
                {
                    strParam1 = strEnableSleep;
                    strParam2 = temp.Param3.ToString();
                    strParam3 = temp.Param4.ToString();
                }
                else
                {
                    strParam1 = strDisableSleep;
                }
            }
            else if (temp.Type == 0x5f)
            {
                // The Param1 label comes from PanelControlTypeList by ID. When no entry matches,
                // strParam1 keeps the caller's value instead of failing. Every later sub-branch is
                // chosen by the same Param1.
                PanelControlType type = CsConst.PanelControlTypeList.Where(delegate (PanelControlType p)
                {
                    return p.ID == temp.Param1;
                }).FirstOrDefault<PanelControlType>();
                if (type != null)
                {
                    strParam1 = type.strCurrent;
                }
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x5f;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // These six Param1 values share a two-state Param2 label: 1 picks entry 0x72 and
                // any other value picks 0x73. Values 20 and 3 then also get a third column.
                if ((((temp.Param1 == 1) || (temp.Param1 == 11)) || ((temp.Param1 == 2) || (temp.Param1 == 0x18))) || ((temp.Param1 == 3) || (temp.Param1 == 20)))
                {
                    if (temp.Param2 == 1)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x72].CurrentDisplay;
                    }
                    else
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x73].CurrentDisplay;
                    }
                    if (20 == temp.Param1)
                    {
                        // Param3 from 1 to 8 shows entry 960, a dash and the number, for example
                        // "<text 960>-4". 0xff shows entry 0x4cf, and anything else shows entry
                        // 0xeb. The 0x16/0x17, 0x15 and 0x19 to 0x1c sub-branches below use the
                        // same mapping.
                        if ((temp.Param3 >= 1) && (temp.Param3 <= 8))
                        {
                            strParam3 = ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + temp.Param3.ToString();
                        }
                        else if (temp.Param3 == 0xff)
                        {
                            strParam3 = ControlCommonCscont.myLanguageList[0x4cf].CurrentDisplay;
                        }
                        else
                        {
                            strParam3 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                        }
                    }
                    if (3 == temp.Param1)
                    {
                        strParam3 = temp.Param3.ToString();
                    }
                }
                else if (temp.Param1 == 12)
                {
                    if (temp.Param2 == 1)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x5d8].CurrentDisplay;
                    }
                    else
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x5d9].CurrentDisplay;
                    }
                    strParam3 = temp.Param3.ToString();
                }
                else if ((temp.Param1 == 13) || (temp.Param1 == 14))
                {
                    strParam2 = temp.Param2.ToString();
                }
                else if (((temp.Param1 == 0x10) || (temp.Param1 == 15)) || ((temp.Param1 == 0x11) || (temp.Param1 == 0x12)))
                {
                    // Param1 0x10 shows the page hint and 15 or 0x12 show the button hint, each
                    // with a fixed text for Param2 0xff. 0x11 always shows the button-status hint.
                    // In all four cases Param3 of 1 picks entry 0x245, and anything else picks
                    // 0x246.
                    if (temp.Param1 == 0x10)
                    {
                        if (temp.Param2 == 0xff)
                        {
                            strParam2 = ControlCommonCscont.myLanguageList[0x4d3].CurrentDisplay;
                        }
                        else
                        {
                            strParam2 = temp.strPageControlPageHint;
                        }
                    }
                    else if ((temp.Param1 == 15) || (temp.Param1 == 0x12))
                    {
                        if (temp.Param2 == 0xff)
                        {
                            strParam2 = ControlCommonCscont.myLanguageList[0x4d4].CurrentDisplay;
                        }
                        else
                        {
                            strParam2 = temp.strButtonControlButtonHint;
                        }
                    }
                    else if (temp.Param1 == 0x11)
                    {
                        strParam2 = temp.strButtonStatusControlHint;
                    }
                    if (temp.Param3 == 1)
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0x245].CurrentDisplay;
                    }
                    else
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0x246].CurrentDisplay;
                    }
                }
                else if (temp.Param1 == 6)
                {
                    // Param2 from 0 to 4 picks entries 0x10d to 0x111, so 0 shows 0x10d. Larger
                    // values show the fallback entry 0xeb.
                    if (temp.Param2 <= 4)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x10d + temp.Param2].CurrentDisplay;
                    }
                    else
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                    }
                    strParam3 = temp.Param3.ToString();
                }
                else if (temp.Param1 == 5)
                {
                    // Param2 from 0 to 3 picks entries 0x109 to 0x10c. Larger values show 0xeb.
                    // Param3 is shown raw in both this and the preceding sub-branch.
                    if (temp.Param2 <= 3)
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x109 + temp.Param2].CurrentDisplay;
                    }
                    else
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                    }
                    strParam3 = temp.Param3.ToString();
                }
                else if ((temp.Param1 == 10) || (temp.Param1 == 9))
                {
                    strParam2 = temp.Param2.ToString();
                    strParam3 = temp.Param3.ToString();
                }
                else if ((temp.Param1 == 0x16) || (temp.Param1 == 0x17))
                {
                    strParam2 = temp.Param2.ToString();
                    if (temp.Param3 == 0xff)
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0x4cf].CurrentDisplay;
                    }
                    else if ((temp.Param3 >= 1) && (temp.Param3 <= 8))
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + temp.Param3.ToString();
                    }
                    else
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                    }
                }
                else if ((((temp.Param1 == 4) || (temp.Param1 == 8)) || (temp.Param1 == 0x13)) || (temp.Param1 == 7))
                {
                    strParam2 = temp.Param2.ToString();
                    strParam3 = temp.Param3.ToString();
                }
                else if (temp.Param1 == 0x15)
                {
                    // Param2 from 1 to 5 picks entries 0x11c to 0x120, so 2 shows 0x11d. Zero and
                    // larger values show 0xeb.
                    if ((temp.Param2 >= 1) && (temp.Param2 <= 5))
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0x11c + (temp.Param2 - 1)].CurrentDisplay;
                    }
                    else
                    {
                        strParam2 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                    }
                    if (temp.Param3 == 0xff)
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0x4cf].CurrentDisplay;
                    }
                    else if ((temp.Param3 >= 1) && (temp.Param3 <= 8))
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + temp.Param3.ToString();
                    }
                    else
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                    }
                }
                else if ((((temp.Param1 == 0x19) || (temp.Param1 == 0x1a)) || (temp.Param1 == 0x1b)) || (temp.Param1 == 0x1c))
                {
                    strParam2 = temp.Param2.ToString();
                    if (temp.Param3 == 0xff)
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0x4cf].CurrentDisplay;
                    }
                    else if ((temp.Param3 >= 1) && (temp.Param3 <= 8))
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + temp.Param3.ToString();
                    }
                    else
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                    }
                }
                else if (temp.Param1 == 0x1d)
                {
                    strParam2 = temp.strPageControlPageHint;
                }
                else if (temp.Param1 == 30)
                {
                    // Param2 from 1 to 0x20 (32) shows the button hint in the second column. Other
                    // values write entry 0xeb to the third column and leave the second column as
                    // passed in.
                    if ((temp.Param2 >= 1) && (temp.Param2 <= 0x20))
                    {
                        strParam2 = temp.strButtonControlButtonHint;
                    }
                    else
                    {
                        strParam3 = ControlCommonCscont.myLanguageList[0xeb].CurrentDisplay;
                    }
                }
            }
            else if (temp.Type == 0x74)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x74;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // Param2 of 1 gives strON in the first column and any other value gives strOFF.
                // Param3 and Param4 are decoded into the second and third columns.
                if (temp.Param2 == 1)
                {
                    strParam1 = strON;
                }
                else
                {
                    strParam1 = strOFF;
                }
                // Param3 values 1, 2 and 3 pick entries 0x10c, 0x10b and 0x10a, in descending
                // order. Any other value shows strStop.
                if (temp.Param3 == 1)
                {
                    strParam2 = ControlCommonCscont.myLanguageList[0x10c].CurrentDisplay;
                }
                else if (temp.Param3 == 2)
                {
                    strParam2 = ControlCommonCscont.myLanguageList[0x10b].CurrentDisplay;
                }
                else if (temp.Param3 == 3)
                {
                    strParam2 = ControlCommonCscont.myLanguageList[0x10a].CurrentDisplay;
                }
                else
                {
                    strParam2 = strStop;
                }
                // Param4 of 1, 2 or 3 picks its own label. Any other value, including 0, shows
                // entry 0x580.
                if (temp.Param4 == 1)
                {
                    strParam3 = ControlCommonCscont.myLanguageList[0x109].CurrentDisplay;
                }
                else if (temp.Param4 == 2)
                {
                    strParam3 = ControlCommonCscont.myLanguageList[0x581].CurrentDisplay;
                }
                else if (temp.Param4 == 3)
                {
                    strParam3 = ControlCommonCscont.myLanguageList[498].CurrentDisplay;
                }
                else
                {
                    strParam3 = ControlCommonCscont.myLanguageList[0x580].CurrentDisplay;
                }
            }
            else if (temp.Type == 0x6d)
            {
                strType = DeviceCommon.CsConst.TargetControlTypeList.Where(delegate (DeviceCommon.TargetControlType p)
                {
                    return p.KeyFunType == 0x6d;
                }).FirstOrDefault<DeviceCommon.TargetControlType>().strCurrent;
                // The columns are not in parameter order. The first column shows entry 0x76a, a
                // dash and Param3, the second shows Param2, and the third shows Param4. Param1 is
                // not shown.
                strParam1 = ControlCommonCscont.myLanguageList[0x76a].CurrentDisplay + "-" + temp.Param3.ToString();
                strParam2 = temp.Param2.ToString();
                strParam3 = temp.Param4.ToString();
            }
        }
    }
}
