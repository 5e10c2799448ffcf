/*
 * Saves pending function (sid) and scene changes to the gateway and builds or classifies function
 * records. Each save method sorts list entries by their flags into delete, create and edit batches
 * and sends the batches in that order. The first failed batch makes the method return false, and a
 * successful batch drops its deleted entries or clears the flags that selected them.
 * AddNewSidObject and SetSidSpk choose the function-type string spk from type codes or from the
 * kind of function object. For some environment sensors, SetSidSpk also builds attribute level
 * ranges from the device's configured levels. The remark and sub-zone methods each send one
 * request over the gateway's TCP client.
 */
using CommonUserControl;
using myCustonForm;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Newtonsoft.Json;

namespace DeviceCommon {
    /// <summary>
    /// 网关类
    /// </summary>
    public partial class GateWayCommon : DeviceBasic
    {
        /// <summary>
        /// 分解版本号
        /// </summary>
       private string  SplitVersionFromString(string  strVersionAllString)
        {
            // Example: "ABC_X_V1.2.3" splits into three parts, so "V1.2.3" is kept and "1.2.3" is
            // returned. With fewer than three parts the whole string is kept, and every V or v
            // anywhere in it is removed. A null input gives an empty string.
            string strReturn = "";
            if (strVersionAllString != null)
            {
                if (strVersionAllString.Contains("_"))
                {
                    string[] strTemp = strVersionAllString.Split('_');
                    if (strTemp != null && strTemp.Length > 2)
                        strVersionAllString = strTemp[2];
                }
                strReturn = strVersionAllString.Replace("V", "").Replace("v", "");
            }
            return strReturn;
        }

        /// <summary>
        /// 保存SID
        /// </summary>
        /// <returns></returns>
        public bool SaveGatewaySidInfo()
        {
            List<DeviceCommon.GateWayCommon.sidObject> Alllistsid = null;
            List<DeviceCommon.GateWayCommon.sidObject> delListTmp = new List<GateWayCommon.sidObject>();
            List<DeviceCommon.GateWayCommon.sidObject> addListTmp = new List<GateWayCommon.sidObject>();
            List<DeviceCommon.GateWayCommon.sidObject> editListTmp = new List<GateWayCommon.sidObject>();

            #region Add20220325 生成新的集合
            // Alllistsid is the same list as SidLists.objects, not a copy. The loop only sorts
            // entries into batches, and removal happens after it finishes, so the indexes stay
            // valid.
            Alllistsid = SidLists.objects;
            for (int i = 0; i < Alllistsid.Count; i++)
            {
                DeviceCommon.GateWayCommon.sidObject temp = Alllistsid[i];
                // The checks are exclusive and run in this order. An entry flagged for deletion is
                // only deleted, even if it is also new. A new entry is created rather than edited,
                // even when isSaveInfo is set.
                if (temp.isDeleteSidInfo)
                {
                    delListTmp.Add(temp);
                }
                else if (temp.isNewAddSid)
                {
                    addListTmp.Add(temp);
                }
                else if (temp.isSaveInfo)
                {
                    editListTmp.Add(temp);
                }
            }
            #endregion

            // Deletes run first. If they fail, nothing is created or edited and all flags stay
            // set, so the next call builds the same batches again.
            if (delListTmp.Count > 0)
            {
                //api contrl->delete sid
                if (!DeleteSid(delListTmp))
                {
                    return false;
                }
                else
                {
                    //更新列表
                    delListTmp.ForEach(t => SidLists.objects.Remove(t));
                }
            }
            // OnProcess is called with 15, 16 and 17 after the delete, create and edit stages,
            // whether or not the stage had entries.
            OnProcess(15);
            if (addListTmp.Count > 0)
            {
                //创建
                if (!AddSidFunctionList(addListTmp))
                {
                    return false;
                }
                else
                {
                    //刷新状态
                    addListTmp.ForEach(t => { t.isNewAddSid = false; t.isSaveInfo = false; });
                }
            }
            OnProcess(16);
            if (editListTmp.Count > 0)
            {
                //设置状态
                if (!EidtSidFunctionList(editListTmp))
                {
                    return false;
                }
                else
                {
                    // Only isSaveInfo is cleared here, since these entries were never flagged as
                    // new.
                    editListTmp.ForEach(t => t.isSaveInfo = false);
                }
            }
            OnProcess(17);
            // True means every non-empty batch succeeded. An all-clean list also returns true
            // without any gateway request.
            return true;
        }

        /// <summary>
        /// Unlike SaveGatewaySceneInfo, every scene not flagged isDelete is sent to CreatScene,
        /// whatever its isAndNewScene or isSaveInfo flags. When the scene list is empty, the method
        /// returns true without calling OnProcess.
        /// </summary>
        public bool SaveGateWaySceneInfoForSpeechPanel(DeviceReadPageDefine PageIndex)
        {
            List<DeviceCommon.GateWayCommon.sceneObj> SceneListsTemp = new List<GateWayCommon.sceneObj>();
            List<DeviceCommon.GateWayCommon.sceneObj> SceneListsTemp2 = new List<GateWayCommon.sceneObj>();

            if (SceneLists.objects.Count > 0)
            {
                // Sorting by SceneNo fixes the order of both batches. OrderBy is stable, so scenes
                // with equal numbers keep their list order.
                List<DeviceCommon.GateWayCommon.sceneObj> SceneListsTemp2TMP = (SceneLists.objects.OrderBy(p => p.SceneNo)).ToList();

                for (int i = 0; i < SceneListsTemp2TMP.Count; i++)
                {
                    DeviceCommon.GateWayCommon.sceneObj temp = SceneListsTemp2TMP[i];
                    if (temp.isDelete)
                    {
                        SceneListsTemp.Add(temp);
                    }
                    else
                    {
                        SceneListsTemp2.Add(temp);
                    }
                }


                OnProcess(21);
                // The delete batch goes first. A failure returns false before any scene is
                // created.
                if (SceneListsTemp.Count > 0)
                {
                    if (!DeleteScne(SceneListsTemp))
                    {
                        return false;
                    }
                    else
                    {
                        // The local list keeps the scenes in their original order, because removal
                        // works on SceneLists.objects rather than on the sorted copy.
                        SceneListsTemp.ForEach(t => SceneLists.objects.Remove(t));
                    }
                }

                OnProcess(22);
                if (SceneListsTemp2.Count > 0)
                {
                    //保存 即新增
                    if (!CreatScene(SceneListsTemp2))
                    {
                        return false;
                    }
                    else
                    {
                        // After a successful create, both flags are cleared on every sent scene.
                        SceneListsTemp2.ForEach(t => { t.isAndNewScene = false; t.isSaveInfo = false; });
                    }
                }

                OnProcess(23);
            }
            return true;
        }
        /// <summary>
        /// 保存场景SID
        /// </summary>
        /// <returns></returns>
        public bool SaveGatewaySceneInfo(DeviceReadPageDefine PageIndex)
        {
            // PageIndex decides the batches. With DeviceReadPage1, every scene not flagged
            // isDelete is created. On other pages, only isAndNewScene scenes are created,
            // isSaveInfo scenes are edited and the rest are skipped.
            List<DeviceCommon.GateWayCommon.sceneObj> delListTmp = new List<GateWayCommon.sceneObj>();
            List<DeviceCommon.GateWayCommon.sceneObj> addListTmp = new List<GateWayCommon.sceneObj>();
            List<DeviceCommon.GateWayCommon.sceneObj> editListTmp = new List<GateWayCommon.sceneObj>();

            for (int i = 0; i < SceneLists.objects.Count; i++)
            {
                DeviceCommon.GateWayCommon.sceneObj temp = SceneLists.objects[i];
                if (temp.isDelete)
                {
                    delListTmp.Add(temp);
                }
                else
                {
                    // The condition reduces to PageIndex == DeviceReadPage1 || isAndNewScene ||
                    // isSaveInfo. Example: page 2 with both flags false skips the scene entirely.
                    if (!(PageIndex != DeviceReadPageDefine.DeviceReadPage1 && temp.isAndNewScene == false) || temp.isSaveInfo)
                    {
                        ////20220523 扎探测器加入右侧界面勾选列表(出厂默认为knx)
                        if (temp.local != null && temp.local == "true" && (temp.src == null || temp.src  == ""))
                        {
                            // A local scene with no src is given one before sending. It gets "knx"
                            // if any KNX driver entry has the same sid, otherwise "buspro". The
                            // value stays on the scene object after the save.
                            if (myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == temp.sid).Count() > 0)
                            {
                                temp.src = "knx";
                            }
                            else
                            {
                                temp.src = "buspro";
                            }
                        }

                        // On DeviceReadPage1, a scene flagged only isSaveInfo is also created, not
                        // edited.
                        if (PageIndex == DeviceReadPageDefine.DeviceReadPage1 || temp.isAndNewScene == true)
                        {
                            addListTmp.Add(temp);
                        }
                        else if (temp.isSaveInfo == true)
                        {
                            editListTmp.Add(temp);
                        }
                    }
                }
            }
            // OnProcess(21) and (22) precede the delete and create batches, and (23) runs between
            // create and edit. No progress call follows the edit batch.
            OnProcess(21);
            if (delListTmp.Count > 0)
            {
                if (!DeleteScne(delListTmp))
                {
                    return false;
                }
                else
                {
                    // Deleted scenes leave SceneLists only after the gateway accepted the delete.
                    delListTmp.ForEach(t => SceneLists.objects.Remove(t));
                }
            }
            OnProcess(22);
            if (addListTmp.Count > 0)
            {
                //保存 即新增
                if (!CreatScene(addListTmp))
                {
                    return false;
                }
                else
                {
                    // After a successful create, both flags are cleared, so on later pages these
                    // scenes are skipped unless edited again.
                    addListTmp.ForEach(t => { t.isAndNewScene = false; t.isSaveInfo = false; });
                }
            }
            OnProcess(23);
            if (editListTmp.Count > 0)
            {
                //修改
                if (!EditScne(editListTmp))
                {
                    return false;
                }
                else
                {
                    // Clearing isSaveInfo leaves edited scenes clean, so a repeat save on another
                    // page sends nothing for them.
                    editListTmp.ForEach(t => t.isSaveInfo = false);
                }
            }
            return true;
        }

        /// <summary>
        /// Renames the gateway by sending a GatewayForUpload that carries only device_name, a new
        /// message id and a timestamp on editGatewayTopic. A failed send returns false, and the
        /// reply text in strResult is not examined.
        /// </summary>
        public bool SaveGatewayDeviceRemark(string strRemark)
        {
            GateWayCommon.GatewayForUpload tmp = new GateWayCommon.GatewayForUpload();
            tmp.id = getMessageID();
            tmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            tmp.objects.device_name = strRemark;
            string strResult = null;
            if (KNXUDP.FinalTcpSendArray(ref strResult, tcpClient, tmp, tmp.id, GateWayCommon.editGatewayTopic, this))
            {
                // TimeBetwnNext(20, this) is called only after a successful send, before true is
                // returned.
                CommonFunction.TimeBetwnNext(20, this);
            }
            else
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 获取分区列表
        /// </summary>
        public void GetSubSpaceList(List<string> listSid)
        {
            // Asks for the sub-zones of all given sids in one request and replaces the local
            // SubZoneList entries for exactly those sids. A failed send or a null parse leaves
            // SubZoneList untouched. Any exception, including one from a null listSid, is only
            // logged to debug output.
            try
            {
                GetMMWSubZoneStruct tmp = new GateWayCommon.GetMMWSubZoneStruct();
                foreach (string Temp in listSid)
                    tmp.objects.Add(new GetMMWSubZoneObjectStruct() { sid = Temp });
                tmp.id = getMessageID();
                tmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                string strResult = null;
                if (KNXUDP.FinalTcpSendArray(ref strResult, tcpClient, tmp, tmp.id, GateWayCommon.strGetMMWZoneList, this))
                {
                    // The reply is parsed as MMWSubZoneResponeStruct. Invalid JSON throws and ends
                    // in the catch below.
                    MMWSubZoneResponeStruct t1 = JsonConvert.DeserializeObject<MMWSubZoneResponeStruct>(strResult);
                    if (t1 != null)
                    {
                        foreach (string Temp in listSid)
                        {
                            // Walking backwards lets RemoveAt run without skipping the element
                            // that slides into the freed index. Every entry with a requested sid
                            // is removed, duplicates included.
                            for (int i = SubZoneList.objects.Count - 1; i >= 0; i--)
                            {
                                if (SubZoneList.objects[i].sid == Temp)
                                {
                                    SubZoneList.objects.RemoveAt(i);
                                }
                            }
                        }
                        // Reply items are appended after the remaining entries, so refreshed sids
                        // move to the end of the list. Null items are skipped.
                        foreach (MMWSubZoneResponeItem Temp in t1.objects)
                        {
                            if(Temp != null)
                                SubZoneList.objects.Add(Temp);
                        }
                    }
                    // This call follows any successful send, even if the reply parsed to null.
                    CommonFunction.TimeBetwnNext(20, this);
                }
            }
            catch (Exception ex)
            {
                // Failures are swallowed, so callers see no error and have to inspect SubZoneList
                // themselves.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Builds a new KNX function record from a remark and a type pair.
        /// </summary>
        public static GateWayCommon.sidObject AddNewSidObject(string strRemark, Byte BigType, Byte SmallType, int ChannelID = 1, bool isNewSPK = false, string spk = "")
        {
            GateWayCommon.sidObject tmp2 = new GateWayCommon.sidObject();
            long stmp = CommonFunction.ConvertDateTimeLong();
            string sstmp = "";
            // ConvertIntToByteArray turns the current time value into the text that follows the
            // fixed "020103" prefix, so records created at different times get different sids.
            CommonFunction.ConvertIntToByteArray(stmp, ref sstmp);

            string strSID = ("0201" + "03") + sstmp + "00";//mac地址最后一位设置为0

            // After the prefix, BigType and SmallType are written as two hex digits each,
            // ChannelID as four, and the type pair again. Example: 0x02, 0x01, channel 1 ends in
            // "0201" + "0001" + "0201".
            string strSidTemp = strSID + BigType.ToString("X2") + SmallType.ToString("X2") + ChannelID.ToString("X4");
            var realBigType = BigType;
            var realSmallType = SmallType;
            // BigType 0x07 with SmallType 0x03 is the only pair whose trailing copy differs: it
            // becomes "0706", while the earlier pair stays "0703".
            if (BigType == 0x07 && SmallType == 0x03)
                realSmallType = 0X06;
            strSidTemp = strSidTemp + realBigType.ToString("X2") + realSmallType.ToString("X2");
            tmp2.src = "knx";
            tmp2.sid = strSidTemp;
            tmp2.name = strRemark;
            // spk is chosen from the type pair. A pair not listed below leaves spk at the object's
            // initial value.
            if (BigType == 0x02)
            {
                if (SmallType == 0x01)
                {
                    tmp2.spk = "light.switch";
                }
                else if (SmallType == 0x02)
                {
                    tmp2.spk = "light.dimming";
                }
                else if (SmallType == 0x03)
                {
                    tmp2.spk = "light.cct";
                }
                else if (SmallType == 0x04)
                {
                    tmp2.spk = "light.rgb";
                }
                else if (SmallType == 0x05)
                {
                    tmp2.spk = "light.rgbw";
                }
            }
            else if (BigType == 0x03)
            {
                if (SmallType == 0x01)
                {
                    tmp2.spk = "curtain.switch";
                }
                else if (SmallType == 0x02)
                {
                    tmp2.spk = "curtain.shades";
                }
                else if (SmallType == 0x03)
                {
                    tmp2.spk = "curtain.trietex";
                }
                else if (SmallType == 0x04)
                {
                    tmp2.spk = "curtain.roller";
                }
                else if (SmallType == 0x05)
                {
                    tmp2.spk = "curtain.dream";
                }
            }
            else if (BigType == 0x05)
            {
                // Type 0x05 takes the caller's spk as given, which is an empty string when none is
                // passed.
                tmp2.spk = spk;
            }
            else if (BigType == 0x07)
            {
                // For 0x07, SmallType 0x03 always gives hvac.cac. Only the other small types
                // depend on isNewSPK.
                if (SmallType == 0x03)//全热交换新风机
                {
                    tmp2.spk = "hvac.cac";
                }
                else
                {
                    // isNewSPK only switches between two spellings for types 0x07, 0x08, 0x09 and
                    // 0x13.
                    if (isNewSPK)
                        tmp2.spk = "hvac.ac";
                    else
                        tmp2.spk = "ac.standard";
                }
            }
            else if (BigType == 0x08)
            {
                if (isNewSPK)
                    tmp2.spk = "hvac.floorHeat";
                else
                    tmp2.spk = "floorHeat.standard";
            }
            else if (BigType == 0x09)
            {
                if (isNewSPK)
                    tmp2.spk = "av.music";
                else
                    tmp2.spk = "music.standard";
            }
            else if (BigType == 0x0D)
            {
                // For 0x0D, only SmallType 0x01 and 0x04 set an spk.
                if (SmallType == 0x01)
                    tmp2.spk = "energy.electric";//标准机
                else if (SmallType == 0x04)//远传
                    tmp2.spk = "energy.electric_rst";
            }
            else if (BigType == 0x13)
            {
                if (isNewSPK)
                    tmp2.spk = "hvac.airFresh";
                else
                    tmp2.spk = "airFresh.standard";
            }

            // CheckSidObjectAttribut runs on every new record once spk is set, with the same
            // isNewSPK flag.
            CheckSidObjectAttribut(tmp2, isNewSPK);
            return tmp2;
        }

        //20220314 创建新方法 用于sid设置spk的方式（处理远动机 暖通 音乐 等设备的spk和老界面不同）
        public static void SetSidSpk(DeviceBasic device, FunctionBasic FunctionBasicTmp, int iSensorType, sidObject tmpSid, bool isNewSPK = false)
        {


            // When a function object is given, tmpSid.spk is chosen by its runtime class first and
            // then its Type. Otherwise the numeric iSensorType is mapped. A case that matches
            // nothing leaves tmpSid.spk as it was, and tmpSid must not be null.
            if (FunctionBasicTmp != null)
            {
                if (FunctionBasicTmp is LightBasic)
                {
                    // Light switches are told apart by bytChannelType. Type 1 gives a socket
                    // spelling that depends on isNewSPK, 2 to 4 give fixed other.* values, and
                    // anything else gives light.switch.
                    if (FunctionBasicTmp.Type == CommonEnum.FunctionList.LightSwitch)//开关
                    {
                        //根据开关类型区分场景
                        if ((FunctionBasicTmp as LightBasic).bytChannelType == 1)
                        {
                            if (isNewSPK)
                                tmpSid.spk = "panel.socket";
                            else
                                tmpSid.spk = "electrical.socket";
                        }
                        else if ((FunctionBasicTmp as LightBasic).bytChannelType == 2)
                        {
                            tmpSid.spk = "other.switch.altevo";
                        }
                        else if ((FunctionBasicTmp as LightBasic).bytChannelType == 3)
                        {
                            tmpSid.spk = "other.switch_water.altevo";
                        }
                        else if ((FunctionBasicTmp as LightBasic).bytChannelType == 4)
                        {
                            tmpSid.spk = "other.switch_electric.altevo";
                        }
                        else
                            tmpSid.spk = "light.switch";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.LightDimming)//调光
                    {
                        tmpSid.spk = "light.dimming";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.LightCCT || FunctionBasicTmp.Type == CommonEnum.FunctionList.LightDALI)//色温
                    {
                        tmpSid.spk = "light.cct";
                    }
                    else if (FunctionBasicTmp.Type.ToString().Contains("RGB"))
                    {
                        tmpSid.spk = "light.rgb";

                        if (FunctionBasicTmp.Type.ToString().Contains("RGBWAF"))
                        {
                            tmpSid.spk = "light.rgbwaf";
                        }
                    }
                    //20220622 新增逻辑
                    else if (FunctionBasicTmp is LogicLight)
                    {

                        //随逻辑灯的替代类型来判断
                        if ((FunctionBasicTmp as LogicLight).LogicType == 1)
                        {
                            tmpSid.spk = "light.dimming";
                        }
                        else if ((FunctionBasicTmp as LogicLight).LogicType == 2)
                        {
                            tmpSid.spk = "light.cct";
                        }
                        else if ((FunctionBasicTmp as LogicLight).LogicType == 3)
                        {
                            tmpSid.spk = "light.rgb";
                        }
                        else if ((FunctionBasicTmp as LogicLight).LogicType == 4)
                        {
                            tmpSid.spk = "light.rgbw";
                        }
                    }

                }
                else if (FunctionBasicTmp is CurtainChannelBasic)
                {
                    // Curtain types not listed here leave spk unchanged.
                    if (FunctionBasicTmp.Type == CommonEnum.FunctionList.CurtainModule)
                    {
                        tmpSid.spk = "curtain.switch";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.CurtainTrietex)
                    {
                        tmpSid.spk = "curtain.trietex";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.CurtainRoller)
                    {
                        tmpSid.spk = "curtain.roller";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.CurtainShutters)
                    {
                        tmpSid.spk = "curtain.shades";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.DreamCurtain)
                    {
                        tmpSid.spk = "curtain.dream";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.ShangriLaCurtain)
                    {
                        tmpSid.spk = "curtain.shades.xgll";
                    }
                }
                else if (FunctionBasicTmp is ACCommon)
                {
                    // AC, floor heating and music map by class alone, and isNewSPK only picks the
                    // spelling.
                    if (isNewSPK)
                        tmpSid.spk = "hvac.ac";
                    else
                        tmpSid.spk = "ac.standard";
                }
                else if (FunctionBasicTmp is FHFunctionBasic)
                {
                    if (isNewSPK)
                        tmpSid.spk = "hvac.floorHeat";
                    else
                        tmpSid.spk = "floorHeat.standard";
                }
                else if (FunctionBasicTmp is MusicBasicFunction)
                {
                    if (isNewSPK)
                        tmpSid.spk = "av.music";
                    else
                        tmpSid.spk = "music.standard";
                }
                else if (FunctionBasicTmp is FreshAirBasic)
                {
                    // The fresh-air branch reads device.DeviceType, so device must not be null
                    // here. Types in RS232SpecialDeviceTypeAs1136 get the altevo spellings.
                    if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1136.Contains(device.DeviceType))
                    {
                        if (isNewSPK)
                            tmpSid.spk = "hvac.airFresh.altevo";
                        else
                            tmpSid.spk = "airFresh.altevo";
                    }
                    else
                    {
                        if (isNewSPK)
                            tmpSid.spk = "hvac.airFresh";
                        else
                            tmpSid.spk = "airFresh.standard";
                    }
                }
                else if (FunctionBasicTmp is DryContactKey)
                {
                    // Dry-contact keys fall back to sensor.dryContact when Type matches no listed
                    // sensor. The final class-independent branch has no such fallback and leaves
                    // spk unchanged.
                    if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.SmokerSensor))
                    {
                        tmpSid.spk = "sensor.smoke";
                    }
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.DryContactSensor))
                    {
                        tmpSid.spk = "sensor.dryContact";
                    }
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.EmergencyHelpSensor))
                    {
                        tmpSid.spk = "sensor.help";
                    }
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.WaterSensor))
                    {
                        tmpSid.spk = "sensor.water";
                    }
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.GasSensor))
                    {
                        tmpSid.spk = "sensor.gas";
                    }
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.DoorWindSensor))
                    {
                        tmpSid.spk = "sensor.doorwindow";
                    }
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.MovtionSensor))
                    {
                        tmpSid.spk = "sensor.pir";
                    }
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.DuisheSensor))
                    {
                        tmpSid.spk = "sensor.duishe";
                    }
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.ShanlanSensor))
                    {
                        tmpSid.spk = "sensor.shanlan";
                    }
                    //20220816 面板加入多开按键
                    else if (FunctionBasicTmp.Type == (CommonEnum.FunctionList.AlteVoScreenKey))
                    {
                        tmpSid.spk = "panel.key";
                    }
                    else
                    {
                        tmpSid.spk = "sensor.dryContact";
                    }
                }
                else if (FunctionBasicTmp is EnergyMeter)
                {
                    tmpSid.spk = "energy.electric";
                }
                else if (FunctionBasicTmp is FanFunctionBasic)
                {

                    tmpSid.spk = "hvac.fan";
                }
                else if (FunctionBasicTmp is UniversalFunction || FunctionBasicTmp is IRCode)
                {
                    if (FunctionBasicTmp is IRCode)
                    {
                        // Only an IR code with IRDeviceID 4 gets ir.tv. Other IR codes and every
                        // UniversalFunction get other.common.
                        if ((FunctionBasicTmp as IRCode).IRDeviceID == 4)
                        {
                            tmpSid.spk = "ir.tv";
                        }
                        else
                            tmpSid.spk = "other.common";
                    }
                    else
                        tmpSid.spk = "other.common";
                }
                else if (FunctionBasicTmp is LightSequenceClass)
                {
                    tmpSid.spk = "other.series";
                }
                else
                {
                    // Other classes are mapped by Type alone. This list adds the gas variants, the
                    // extra motion types, environment sensors, door locks and floor heating that
                    // the DryContactKey list lacks.
                    if (FunctionBasicTmp.Type == CommonEnum.FunctionList.ZigbeeDoorLock || FunctionBasicTmp.Type == CommonEnum.FunctionList.YaleZigbeeDoorLock)
                    {
                        tmpSid.spk = "security.door";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.SmokerSensor)
                    {
                        tmpSid.spk = "sensor.smoke";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.DryContactSensor)
                    {
                        tmpSid.spk = "sensor.dryContact";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.EmergencyHelpSensor)
                    {
                        tmpSid.spk = "sensor.help";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.WaterSensor)
                    {
                        tmpSid.spk = "sensor.water";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.GasSensor || FunctionBasicTmp.Type == CommonEnum.FunctionList.OilGasSensor || FunctionBasicTmp.Type == CommonEnum.FunctionList.CoalGasSensor)
                    {
                        tmpSid.spk = "sensor.gas";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.DoorWindSensor)
                    {
                        tmpSid.spk = "sensor.doorwindow";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.MovtionSensor || FunctionBasicTmp.Type == CommonEnum.FunctionList.ThreeProofsSensor || FunctionBasicTmp.Type == CommonEnum.FunctionList.BinaryPIRSensor)
                    {
                        tmpSid.spk = "sensor.pir";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.DuisheSensor)
                    {
                        tmpSid.spk = "sensor.duishe";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.ShanlanSensor)
                    {
                        tmpSid.spk = "sensor.shanlan";
                    }
                    //20220311 温湿度 新风机 恒温地暖 
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.TemperatureSensor)
                    {
                        tmpSid.spk = "sensor.temperature";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.HumiditySensor)
                    {
                        tmpSid.spk = "sensor.humidity";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.LuxSensor)
                    {
                        tmpSid.spk = "sensor.light";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.TVOCSensor)
                    {
                        tmpSid.spk = "sensor.tvoc";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.PM25Sensor)
                    {
                        tmpSid.spk = "sensor.pm25";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.CO2Sensor)
                    {
                        tmpSid.spk = "sensor.co2";
                    }
                    //20220816 面板加入多开按键
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.AlteVoScreenKey)
                    {
                        tmpSid.spk = "panel.key";
                    }
                    else if (FunctionBasicTmp.Type == CommonEnum.FunctionList.FoolHeat)
                    {
                        if (isNewSPK)
                            tmpSid.spk = "hvac.floorHeat";
                        else
                            tmpSid.spk = "floorHeat.standard";
                    }

                }
            }
            else
            {
                // Without a function object, the raw sensor type code chooses spk. Codes not
                // listed leave it unchanged. Example: iSensorType 0x21 gives sensor.pir_hold.
                if (iSensorType == 0x10)
                {
                    tmpSid.spk = "sensor.pir";
                }
                else if (iSensorType == 0x21)
                {
                    tmpSid.spk = "sensor.pir_hold";
                }
                else if (iSensorType == 0x02)
                {
                    tmpSid.spk = "sensor.temperature";
                }
                else if (iSensorType == 0x11)
                {
                    tmpSid.spk = "sensor.doorwindow";
                }
                else if (iSensorType == 0x13)
                {
                    tmpSid.spk = "sensor.duishe";
                }
                else if (iSensorType == 0x0E)
                {
                    tmpSid.spk = "sensor.gas";
                }
                else if (iSensorType == 0x12)
                {
                    tmpSid.spk = "sensor.shanlan";
                }
                else if (iSensorType == 0x0F)
                {
                    tmpSid.spk = "sensor.ultrasonic";
                }
                else if (iSensorType == 0x0D)
                {
                    tmpSid.spk = "sensor.water";
                }
                else if (iSensorType == 0x03)
                {
                    tmpSid.spk = "sensor.humidity";
                }
                else if (iSensorType == 0x04)
                {
                    tmpSid.spk = "sensor.light";
                }
                else if (iSensorType == 0x05)
                {
                    tmpSid.spk = "sensor.tvoc";
                }
                else if (iSensorType == 0x07)
                {
                    tmpSid.spk = "sensor.co2";
                }
                else if (iSensorType == 0x06)
                {
                    tmpSid.spk = "sensor.pm25";
                }
                else if (iSensorType == 0x20)
                {
                    tmpSid.spk = "sensor.pm10";
                }
                else if (iSensorType == 0x08)
                {
                    tmpSid.spk = "sensor.megahealth";
                }
                else if (iSensorType == 0x09)
                {
                    tmpSid.spk = "sensor.smoke";
                }
                else if (iSensorType == BackupMaxSendByteOnce)
                {
                    // BackupMaxSendByteOnce is compared as a sensor type code here, so its value
                    // decides which code maps to sensor.dryContact.
                    tmpSid.spk = "sensor.dryContact";
                }
                else if (iSensorType == 259)
                {
                    tmpSid.spk = "light.switch";
                }
                else if (iSensorType == 274)
                {
                    tmpSid.spk = "other.common";
                }

                //20220303 环境探测器设备只读取环境探测器的类型
                if (device != null && AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorDeviceTypeList.Contains(device.DeviceType) && device is AirkitSensor)
                {
                    // Level ranges are built only when no function object was given, the device is
                    // an AirkitSensor of a listed type, and spk is one of six environment values.
                    // sensor.pm10 passes this check, but no sensor entry matches it below, so it
                    // gets no config.
                    if (tmpSid.spk == "sensor.co2" || tmpSid.spk == "sensor.pm25" || tmpSid.spk == "sensor.pm10" || tmpSid.spk == "sensor.humidity" || tmpSid.spk == "sensor.temperature" || tmpSid.spk == "sensor.tvoc")//20220619 追加pm10 湿温度 tvoc 
                    {
                        // This call runs before attrKeyConfigs is counted and indexed below.
                        tmpSid.SetattrKeyConfigsIniWhenEmpty();
                        foreach (AirkitSensor.AirkitSensorList item in ((AirkitSensor)device).myAirkitSensorList)
                        {
                            // Only sensor entries whose SensorEnum matches the chosen spk
                            // contribute. With several matching entries, the key config comes from
                            // the first one and all their levels are appended.
                            if ((item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_CO2 && tmpSid.spk == "sensor.co2") || (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_PM25 && tmpSid.spk == "sensor.pm25") || (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Humidity && tmpSid.spk == "sensor.humidity") || (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Temperature && tmpSid.spk == "sensor.temperature") || (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_TVOC && tmpSid.spk == "sensor.tvoc"))
                            {
                                // A key config is added only while the list is empty, so an
                                // existing first entry keeps its key and unit and receives the new
                                // levels.
                                if (tmpSid.attrKeyConfigs.Count <= 0)
                                {
                                    SidObjAdditionalConfigs tmp3 = new SidObjAdditionalConfigs();
                                    if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_CO2)
                                    {
                                        tmp3.key = "co2";
                                        tmp3.unit = "ppm";
                                    }
                                    else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_PM25)
                                    {
                                        tmp3.key = "pm25";
                                        tmp3.unit = "ug/m^3";
                                    }
                                    else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Humidity)
                                    {
                                        tmp3.key = "humidity";
                                        tmp3.unit = "%";
                                    }
                                    else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Temperature)
                                    {
                                        tmp3.key = "temperature";
                                        // Temperature takes its unit from
                                        // CsConst.TemperatureUnitC, while the other keys use fixed
                                        // unit strings.
                                        tmp3.unit = CsConst.TemperatureUnitC;
                                    }
                                    else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_TVOC)
                                    {
                                        tmp3.key = "tvoc";
                                        tmp3.unit = "mg/m^3";
                                    }
                                    // Every added config gets type "interval", whatever the
                                    // sensor.
                                    tmp3.type = "interval";
                                    tmpSid.attrKeyConfigs.Add(tmp3);
                                }
                                foreach (AirkitSensor.SensorLevelInfo itemSensorLevelInfo in item.myLevelInfo)
                                {
                                    //20220303 增加平台等级 仅限co2 hum pm25适配
                                    byte bindex = 0;
                                    // bindex selects an eight-slot block of
                                    // araySensorsLevelLogicEnable: CO2 1, TVOC 2, temperature 3
                                    // and humidity 4, while PM2.5 keeps 0.
                                    if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_CO2)
                                    {
                                        bindex = 1;
                                    }
                                    //20220520 修正 co2和pm25颠倒的问题
                                    else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Humidity)
                                    {
                                        bindex = 4;
                                    }
                                    else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Temperature)
                                    {
                                        bindex = 3;
                                    }
                                    else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_TVOC)
                                    {
                                        bindex = 2;
                                    }

                                    // A level is added only when its slot bindex * 8 +
                                    // SensorLevelID lies inside the list. Example: humidity level
                                    // 2 needs slot 34, so Count must be at least 35.
                                    if (((AirkitSensor)device).araySensorsLevelLogicEnable.Count > (bindex * 8 + itemSensorLevelInfo.SensorLevelID))
                                    {
                                        //20220414 只是创建对应等级信息 再赋值
                                        SidObjAdditionalLevelConfigs tmplevel = new SidObjAdditionalLevelConfigs();
                                        // A null or blank remark is replaced by the current
                                        // display text of language entry 1953.
                                        string strtemp = itemSensorLevelInfo.strRemark;
                                        //当代码里的备注  为空时 按严重的方式自动添加备注
                                        if (strtemp == null || strtemp.Trim() == "")
                                            strtemp = ControlCommonCscont.myLanguageList[1953].CurrentDisplay;

                                        tmplevel.desc = strtemp;
                                        // This default color stays for any level ID that the color
                                        // tables below do not list.
                                        tmplevel.color = "0xFF000000";
                                        if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_PM25 || item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_CO2)
                                        {
                                            // PM2.5 and CO2 bounds are written as whole numbers.
                                            tmplevel.start = itemSensorLevelInfo.Range1.ToString();
                                            tmplevel.end = itemSensorLevelInfo.Range2.ToString();
                                        }
                                        else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_TVOC)
                                        {
                                            // TVOC bounds are stored in hundredths. Example: 125
                                            // gives "1.25", and 5 gives "0.05" because of the D2
                                            // padding.
                                            tmplevel.start = (itemSensorLevelInfo.Range1 / 100).ToString() + "." + Math.Abs(itemSensorLevelInfo.Range1 % 100).ToString("D2");
                                            tmplevel.end = (itemSensorLevelInfo.Range2 / 100).ToString() + "." + Math.Abs(itemSensorLevelInfo.Range2 % 100).ToString("D2");
                                        }
                                        else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Temperature || item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Humidity)
                                        {
                                            // Raw temperature and humidity values above 32768 are
                                            // turned negative, and the signed value is written
                                            // back onto the level entry. Example: 32793 becomes
                                            // -25 and is shown as "-2.5".
                                            if (itemSensorLevelInfo.Range1 > 32768)
                                            {
                                                itemSensorLevelInfo.Range1 = 32768 - itemSensorLevelInfo.Range1;
                                            }
                                            if (itemSensorLevelInfo.Range2 > 32768)
                                            {
                                                itemSensorLevelInfo.Range2 = 32768 - itemSensorLevelInfo.Range2;
                                            }

                                            // One decimal place is kept. Example: 235 gives
                                            // "23.5".
                                            tmplevel.start = (itemSensorLevelInfo.Range1 / 10).ToString() + "." + Math.Abs(itemSensorLevelInfo.Range1 % 10).ToString();
                                            tmplevel.end = (itemSensorLevelInfo.Range2 / 10).ToString() + "." + Math.Abs(itemSensorLevelInfo.Range2 % 10).ToString();
                                        }
                                        // Colors are chosen by level ID: 0 to 3 for PM2.5, CO2 and
                                        // TVOC, 0 to 6 for temperature and 0 to 2 for humidity.
                                        if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_PM25 || item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_CO2 || item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_TVOC)
                                        {
                                            if (itemSensorLevelInfo.SensorLevelID == 0)
                                            {
                                                tmplevel.color = "0xFFADE764";
                                            }
                                            else if (itemSensorLevelInfo.SensorLevelID == 1)
                                            {
                                                tmplevel.color = "0xFFFFD154";
                                            }
                                            else if (itemSensorLevelInfo.SensorLevelID == 2)
                                            {
                                                tmplevel.color = "0xFFFF9D54";
                                            }
                                            else if (itemSensorLevelInfo.SensorLevelID == 3)
                                            {
                                                tmplevel.color = "0xFFFF3D3D";
                                            }
                                        }
                                        else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Temperature)
                                        {
                                            if (itemSensorLevelInfo.SensorLevelID == 0)
                                            {
                                                    tmplevel.color = "0xFF2172FF";
                                            }
                                            if (itemSensorLevelInfo.SensorLevelID == 1)
                                            {
                                                    tmplevel.color = "0xCC4484F4";
                                            }
                                            if (itemSensorLevelInfo.SensorLevelID == 2)
                                            {
                                                    tmplevel.color = "0x7F4484F4";
                                            }
                                            else if (itemSensorLevelInfo.SensorLevelID == 3)
                                            {
                                                tmplevel.color = "0xFFADE764";
                                            }
                                            else if (itemSensorLevelInfo.SensorLevelID == 4)
                                            {
                                                tmplevel.color = "0xFFFFD154";
                                            }
                                            else if (itemSensorLevelInfo.SensorLevelID == 5)
                                            {
                                                tmplevel.color = "0xFFFF9D54";
                                            }
                                            else if (itemSensorLevelInfo.SensorLevelID == 6)
                                            {
                                                tmplevel.color = "0xFFFF3D3D";
                                            }
                                        }
                                        else if (item.SensorEnum == CommonEnum.AdvanceGatewaySensorEnum.Sensor_Humidity)
                                        {
                                            if (itemSensorLevelInfo.SensorLevelID == 0)
                                            {
                                                    tmplevel.color = "0xFF2172FF";
                                            }
                                            if (itemSensorLevelInfo.SensorLevelID == 1)
                                            {
                                                tmplevel.color = "0xFFADE764";
                                            }
                                            if (itemSensorLevelInfo.SensorLevelID == 2)
                                            {
                                                tmplevel.color = "0xFFFF3D3D";
                                            }
                                        }

                                        // Levels are appended to attrKeyConfigs[0], whichever
                                        // entry comes first in the list.
                                        tmpSid.attrKeyConfigs[0].configs.Add(tmplevel);
                                    }
                                }

                            }
                        }
                    }

                }
            }

        }
    }
}
