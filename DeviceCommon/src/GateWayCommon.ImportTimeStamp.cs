/*
 * Prepares an imported gateway configuration so it can be written as new. Items flagged as deleted
 * are dropped, everything left is marked new, and each function, scene, logic and security sid has
 * its characters 6-13 replaced by a string built from the current time. Sids refer to one another,
 * so every rewrite is followed by sweeps that swap the old sid for the new one in scenes, logic,
 * home binds and driver tables. ImportOidListToChangeTimeStamp does similar work keyed by oid.
 * SearchAGateWay and EditGateWayInfoGroupBroadCast send over HDLUDP: a search, and an edit that is
 * resent until a static flag reports success.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace DeviceCommon
{
    public partial class GateWayCommon : DeviceBasic
    {

        /// <summary>
        /// Works in place on GateWayCommonTmp and does nothing if it is null. The steps run in
        /// order: deletions, new flags, function sids (each old sid is kept in UpdateSidTimeStamp),
        /// scenes, logic, security, and finally a pass that repoints every stored reference to a
        /// function sid. SidLists, SceneLists, LogicResponse, SecurityLists and OidLists, with
        /// their objects, are read without null checks and must exist.
        /// </summary>
        public static void ImportLinkGatewayChangeTimeStampNew(GateWayCommon GateWayCommonTmp)
        {
            if (GateWayCommonTmp != null)
            {
                // ToList takes a snapshot, so removing items inside the loop does not change the
                // sequence being enumerated. Null entries are not selected and stay in the list.
                List<sidObject> tmpDeleteSidObjectList = GateWayCommonTmp.SidLists.objects.Where(p => p != null && p.isDeleteSidInfo).ToList();
                if (tmpDeleteSidObjectList != null)
                {
                    foreach (sidObject tmpSidObject in tmpDeleteSidObjectList)
                    {
                        GateWayCommonTmp.SidLists.objects.Remove(tmpSidObject);
                    }
                }
                // Scenes flagged isDelete are removed the same way.
                List<sceneObj> tmpDeleteSceneObjectList = GateWayCommonTmp.SceneLists.objects.Where(p => p != null && p.isDelete).ToList();
                if (tmpDeleteSceneObjectList != null)
                {
                    foreach (sceneObj tmpSceneObjrct in tmpDeleteSceneObjectList)
                    {
                        GateWayCommonTmp.SceneLists.objects.Remove(tmpSceneObjrct);
                    }
                }

                // Logic items flagged isDeleteLogic are dropped. Security items below are filtered
                // by the same flag name.
                List<LogicObject> tmpDeleteLogicObjectList = GateWayCommonTmp.LogicResponse.objects.Where(p => p != null && p.isDeleteLogic).ToList();
                if (tmpDeleteLogicObjectList != null)
                {
                    foreach (LogicObject tmpLogicObjrct in tmpDeleteLogicObjectList)
                    {
                        GateWayCommonTmp.LogicResponse.objects.Remove(tmpLogicObjrct);
                    }
                }

                List<SecurityObject> tmpDeleteSecurityObjectList = GateWayCommonTmp.SecurityLists.objects.Where(p => p != null && p.isDeleteLogic).ToList();
                if (tmpDeleteSecurityObjectList != null)
                {
                    foreach (SecurityObject tmpSecurityObjrct in tmpDeleteSecurityObjectList)
                    {
                        GateWayCommonTmp.SecurityLists.objects.Remove(tmpSecurityObjrct);

                    }
                }

                // Each surviving function loses its from value and is flagged as newly added. The
                // next loops set the matching new flag on scenes, logic and security items.
                foreach (sidObject tmpSidObject in GateWayCommonTmp.SidLists.objects)
                {
                    if (tmpSidObject != null)
                    {
                        tmpSidObject.from = null;
                        tmpSidObject.isNewAddSid = true;
                    }

                }
                foreach (sceneObj tmpsceneObj in GateWayCommonTmp.SceneLists.objects)
                {
                    if (tmpsceneObj != null)
                    {
                        tmpsceneObj.isAndNewScene = true;
                    }
                }
                foreach (LogicObject tmpsceneObj in GateWayCommonTmp.LogicResponse.objects)
                {
                    if (tmpsceneObj != null)
                    {
                        tmpsceneObj.isAndNewLogic = true;
                    }
                }

                foreach (SecurityObject tmpsceneObj in GateWayCommonTmp.SecurityLists.objects)
                {
                    if (tmpsceneObj != null)
                    {
                        tmpsceneObj.isAndNewLogic = true;
                    }
                }

                // The oid entries are copied aside and the live list is emptied. They are edited
                // in the copy while the sids change, then added back.
                List<oidObject> oidListTemp = GateWayCommonTmp.OidLists.objects.ToList();
                GateWayCommonTmp.OidLists.objects.Clear();
                // UpdateSidTimeStamp acts as a marker for the next loop: empty means the sid has
                // no new stamp yet, and non-empty holds its old sid. Clearing it first drops any
                // value that came with the import. Entries here are not null-checked.
                foreach (sidObject tmpSidObject in GateWayCommonTmp.SidLists.objects)
                {
                    tmpSidObject.UpdateSidTimeStamp = string.Empty;
                }
                foreach (sidObject tmpSidObject in GateWayCommonTmp.SidLists.objects)
                {


                    // Only 28-character sids are restamped, read as characters 0-5 kept, 6-13
                    // replaced, 14-15 kept and 16-27 kept. A sid that was already restamped as a
                    // sibling of an earlier one has a non-empty marker and is skipped.
                    if (tmpSidObject != null && tmpSidObject.sid != null && tmpSidObject.sid.Length == 28
                        && string.IsNullOrEmpty(tmpSidObject.UpdateSidTimeStamp))
                    {
                        // The old sid is saved before it is overwritten; the final pass matches
                        // references against it.
                        tmpSidObject.UpdateSidTimeStamp = tmpSidObject.sid;
                        // ConvertDateTimeLong reads the current time and ConvertIntToByteArray
                        // turns it into strSidFlag, which replaces characters 6-13.
                        Int64 tmpLongTime = CommonFunction.ConvertDateTimeLong();
                        string strSidFlag = "";
                        CommonFunction.ConvertIntToByteArray(tmpLongTime, ref strSidFlag);
                        string tmpOid = tmpSidObject.oid;
                        // strTempT is the new prefix shared by every function of this oid.
                        // Example: a sid P+S+T+D, where P is 6 characters, S is 8, T is 2 and D is
                        // 12, with stamp string F, gives strTempT = P+F+T and a new sid P+F+T+D.
                        string strTempT = tmpSidObject.sid.Substring(0, 6) + strSidFlag + tmpSidObject.sid.Substring(14, 2);

                        tmpSidObject.sid = strTempT + tmpSidObject.sid.Substring(16, 12);

                        // Every other function with the same oid gets the same prefix and keeps
                        // its own last 12 characters, and its old sid is recorded. Functions of
                        // one oid therefore stay under one prefix and are not restamped again.
                        // These siblings are not length-checked, so Substring(16, 12) needs at
                        // least 28 characters.
                        foreach (sidObject tmpTempSidObject in GateWayCommonTmp.SidLists.objects)
                        {
                            if (tmpTempSidObject != null && tmpTempSidObject != tmpSidObject && tmpTempSidObject.oid == tmpOid)
                            {
                                tmpTempSidObject.UpdateSidTimeStamp = tmpTempSidObject.sid;
                                tmpTempSidObject.sid = strTempT + tmpTempSidObject.sid.Substring(16, 12);

                            }
                        }


                        // In the copied list, the oid entry equal to the old oid takes strTempT as
                        // its new value.
                        foreach (oidObject tmpOidObject in oidListTemp)
                        {
                            if (tmpOidObject != null && tmpOidObject.oid == tmpOid)
                            {
                                tmpOidObject.oid = strTempT;


                            }
                        }
                        // Random.Next(1, BackupMaxSendByteOnce) returns a value from 1 up to
                        // BackupMaxSendByteOnce minus one, and it throws if that bound is below 1.
                        // The pause sits between this oid's clock reading and the next one.
                        CommonFunction.TimeBetwnNext(new Random().Next(1, BackupMaxSendByteOnce), GateWayCommonTmp);



                    }

                }

                // The edited oid entries go back into OidLists in their original order.
                foreach (oidObject tmpOidObject in oidListTemp)
                {
                    GateWayCommonTmp.OidLists.objects.Add(tmpOidObject);
                }
                // Each scene is restamped with the same layout as a function sid. Scenes here are
                // not null-checked, each sid needs 28 characters, and no pause separates one scene
                // from the next.
                foreach (sceneObj tmpsceneObj in GateWayCommonTmp.SceneLists.objects)
                {
                    tmpsceneObj.from = null;

                    string strSceneSidOID = tmpsceneObj.sid.Substring(6, 8);
                    Int64 nowTimeStamp = CommonFunction.ConvertDateTimeLong();
                    string UpdateSidTimeStamp = "";
                    CommonFunction.ConvertIntToByteArray(nowTimeStamp, ref UpdateSidTimeStamp);
                    // strTmp keeps the old scene sid for the sweeps that follow.
                    string strTmp = tmpsceneObj.sid;
                    string strTempT111 = tmpsceneObj.sid.Substring(0, 6) + UpdateSidTimeStamp + tmpsceneObj.sid.Substring(14, 2);
                    tmpsceneObj.sid = strTempT111 + tmpsceneObj.sid.Substring(16, 12);

                    // Only the first local.scene entry in the bus table that matches the old sid
                    // is changed, because FirstOrDefault picks one. The KNX table below works the
                    // same way.
                    if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p != null && p.spk == "local.scene" && p.sid == strTmp).Count() > 0)
                    {
                        AddDeviceDBBUSObjects tmpConfigObj = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p != null && p.spk == "local.scene" && p.sid == strTmp).FirstOrDefault();
                        tmpConfigObj.sid = tmpsceneObj.sid;
                    }
                    if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.spk == "local.scene" && p.sid == strTmp).Count() > 0)
                    {
                        AddDeviceDBKNXObjects tmpConfigObj = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.spk == "local.scene" && p.sid == strTmp).FirstOrDefault();
                        tmpConfigObj.sid = tmpsceneObj.sid;
                    }

                    // A scene function can point at a scene, including one in the same scene's own
                    // list; those references are repointed, and so are logic inputs and outputs
                    // below.
                    foreach (sceneObj tmpTempsceneObj in GateWayCommonTmp.SceneLists.objects)
                    {
                        if (tmpTempsceneObj != null)
                        {
                            foreach (SceneFuncObj tmpTempFunc in tmpTempsceneObj.functions)
                            {
                                if (tmpTempFunc != null && tmpTempFunc.sid == strTmp)
                                {
                                    tmpTempFunc.sid = tmpsceneObj.sid;

                                }
                            }
                        }
                    }

                    foreach (LogicObject tmpTemplogicObj in GateWayCommonTmp.LogicResponse.objects)
                    {
                        if (tmpTemplogicObj != null)
                        {
                            foreach (LogicOutput tmpLogicObjOutput in tmpTemplogicObj.output)
                            {
                                if (tmpLogicObjOutput != null && tmpLogicObjOutput.sid == strTmp)
                                {
                                    tmpLogicObjOutput.sid = tmpsceneObj.sid;
                                }
                            }
                            foreach (LogicInput tmpLogicObjInput in tmpTemplogicObj.input)
                            {
                                if (tmpLogicObjInput != null && tmpLogicObjInput.sid == strTmp)
                                {
                                    tmpLogicObjInput.sid = tmpsceneObj.sid;
                                }
                            }

                        }
                    }

                    // Driver tables that may be absent are null-checked before they are scanned.
                    // AlteVo entries hold the scene sid in src.sid, and a null src is skipped.
                    if (GateWayCommonTmp.myAlteVoSceneDriver != null
                    && GateWayCommonTmp.myAlteVoSceneDriver.objects != null)
                    {
                        foreach (AlteVoSceneDriverObjects tmpTempFun in GateWayCommonTmp.myAlteVoSceneDriver.objects)
                        {
                            if (tmpTempFun.src != null && tmpTempFun.src.sid == strTmp)
                            {
                                tmpTempFun.src.sid = tmpsceneObj.sid;
                            }
                        }
                    }
                    if (GateWayCommonTmp.mySiemensModbusTrancefer != null
                  && GateWayCommonTmp.mySiemensModbusTrancefer.objects != null)
                    {
                        foreach (SimensModbusDriverObject tmpTempFun in GateWayCommonTmp.mySiemensModbusTrancefer.objects)
                        {
                            if (tmpTempFun != null && tmpTempFun.sid == strTmp)
                            {
                                tmpTempFun.sid = tmpsceneObj.sid;
                            }
                        }
                    }
                    if (GateWayCommonTmp.myModbusStandarServer != null
                 && GateWayCommonTmp.myModbusStandarServer.objects != null)
                    {
                        foreach (SimensModbusDriverObject tmpTempFun in GateWayCommonTmp.myModbusStandarServer.objects)
                        {
                            if (tmpTempFun != null && tmpTempFun.sid == strTmp)
                            {
                                tmpTempFun.sid = tmpsceneObj.sid;
                            }
                        }
                    }
                }


                // Logic items are restamped like scenes, and every logic input or output that
                // names the old logic sid is repointed. Items in this loop must be non-null.
                foreach (LogicObject tmpLogicObj in GateWayCommonTmp.LogicResponse.objects)
                {
                    string strLogicSceneSidOID = tmpLogicObj.sid.Substring(6, 8);
                    Int64 nowTimeStampTemp = CommonFunction.ConvertDateTimeLong();
                    string UpdateSidTimeStampLogicTemp = "";
                    CommonFunction.ConvertIntToByteArray(nowTimeStampTemp, ref UpdateSidTimeStampLogicTemp);
                    string strTempLogic111 = tmpLogicObj.sid.Substring(0, 6) + UpdateSidTimeStampLogicTemp + tmpLogicObj.sid.Substring(14, 2);
                    // strTmp must be read before the next line overwrites the sid; the right-hand
                    // side there still uses the old sid's last 12 characters.
                    string strTmp = tmpLogicObj.sid;
                    tmpLogicObj.sid = strTempLogic111 + tmpLogicObj.sid.Substring(16, 12);
                    // The sweep covers every logic item, including the one just restamped.
                    foreach (LogicObject tmpTemplogicObj in GateWayCommonTmp.LogicResponse.objects)
                    {
                        if (tmpTemplogicObj != null)
                        {
                            foreach (LogicOutput tmpLogicObjOutput in tmpTemplogicObj.output)
                            {
                                if (tmpLogicObjOutput != null && tmpLogicObjOutput.sid == strTmp)
                                {
                                    tmpLogicObjOutput.sid = tmpLogicObj.sid;
                                }
                            }
                            foreach (LogicInput tmpLogicObjInput in tmpTemplogicObj.input)
                            {
                                if (tmpLogicObjInput != null && tmpLogicObjInput.sid == strTmp)
                                {
                                    tmpLogicObjInput.sid = tmpLogicObj.sid;
                                }
                            }

                        }
                    }
                }

                // Security items are restamped the same way, but references to them are searched
                // only within SecurityLists, and every item's inputs and outputs must be non-null.
                foreach (SecurityObject tmpTempLogicObject in GateWayCommonTmp.SecurityLists.objects)
                {
                    if (tmpTempLogicObject != null)
                    {
                        string strLogicTempSceneSidOID = tmpTempLogicObject.sid.Substring(6, 8);
                        Int64 nowTimeTempStamp = CommonFunction.ConvertDateTimeLong();
                        string UpdateSidTempTimeStamp = "";
                        CommonFunction.ConvertIntToByteArray(nowTimeTempStamp, ref UpdateSidTempTimeStamp);
                        string strTempLogicTemp111 = tmpTempLogicObject.sid.Substring(0, 6) + UpdateSidTempTimeStamp + tmpTempLogicObject.sid.Substring(14, 2);
                        string strTmp = tmpTempLogicObject.sid;
                        tmpTempLogicObject.sid = strTempLogicTemp111 + tmpTempLogicObject.sid.Substring(16, 12);

                        foreach (SecurityObject tmptemp in GateWayCommonTmp.SecurityLists.objects)
                        {
                            foreach (LogicOutput tmpLogicObjOutput in tmptemp.output)
                            {
                                if (tmpLogicObjOutput.sid == strTmp)
                                {
                                    tmpLogicObjOutput.sid = tmpTempLogicObject.sid;
                                }
                            }
                            foreach (LogicInput tmpLogicObjInput in tmptemp.input)
                            {
                                if (tmpLogicObjInput.sid == strTmp)
                                {
                                    tmpLogicObjInput.sid = tmpTempLogicObject.sid;
                                }
                            }
                        }
                    }
                }


                // Last pass: for each restamped function, UpdateSidTimeStamp still holds the old
                // sid, and every reference equal to it is set to the new sid. For example, if
                // function X became Y, a home-bind SidS holding X now holds Y. Functions whose
                // marker stayed empty, those not 28 characters long and not siblings, keep their
                // references unchanged.
                foreach (sidObject tmpSidObject in GateWayCommonTmp.SidLists.objects)
                {
                    if (tmpSidObject != null && !string.IsNullOrEmpty(tmpSidObject.UpdateSidTimeStamp))
                    {
                        // myHomeBindList is null-checked, but each bind's functions list must be
                        // non-null.
                        if (GateWayCommonTmp.myHomeBindList != null)
                        {
                            foreach (HomeBind tmpTempHomeBind in GateWayCommonTmp.myHomeBindList.objects)
                            {
                                if (tmpTempHomeBind != null)
                                {
                                    foreach (SidS tmpTempSidObj in tmpTempHomeBind.functions)
                                    {
                                        if (tmpTempSidObj != null && tmpTempSidObj.sid == tmpSidObject.UpdateSidTimeStamp)
                                        {
                                            tmpTempSidObj.sid = tmpSidObject.sid;
                                        }
                                    }
                                }
                            }
                        }
                        // Scene functions naming a restamped function are repointed here;
                        // references to scenes themselves were handled in the scene loop.
                        if (GateWayCommonTmp.SceneLists != null && GateWayCommonTmp.SceneLists.objects != null)
                        {
                            foreach (sceneObj tmpSceneObj in GateWayCommonTmp.SceneLists.objects)
                            {
                                if (tmpSceneObj != null)
                                {

                                    foreach (SceneFuncObj tmpTempFun in tmpSceneObj.functions)
                                    {
                                        if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                        {
                                            tmpTempFun.sid = tmpSidObject.sid;
                                        }
                                    }

                                }
                            }
                        }
                        if (GateWayCommonTmp.LogicResponse != null && GateWayCommonTmp.LogicResponse.objects != null)
                        {
                            foreach (LogicObject tmpLogicObj in GateWayCommonTmp.LogicResponse.objects)
                            {
                                if (tmpLogicObj != null)
                                {

                                    foreach (LogicInput tmpTempFun in tmpLogicObj.input)
                                    {
                                        if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                        {
                                            tmpTempFun.sid = tmpSidObject.sid;
                                        }
                                    }
                                    foreach (LogicOutput tmpTempFun in tmpLogicObj.output)
                                    {
                                        if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                        {
                                            tmpTempFun.sid = tmpSidObject.sid;
                                        }
                                    }
                                }
                            }
                        }

                        // Security inputs and outputs are repointed here, skipping null entries.
                        if (GateWayCommonTmp.SecurityLists != null && GateWayCommonTmp.SecurityLists.objects != null)
                        {
                            foreach (SecurityObject tmpLogicObj in GateWayCommonTmp.SecurityLists.objects)
                            {
                                if (tmpLogicObj != null)
                                {
                                    foreach (LogicInput tmpTempFun in tmpLogicObj.input)
                                    {
                                        if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                        {
                                            tmpTempFun.sid = tmpSidObject.sid;
                                        }
                                    }
                                    foreach (LogicOutput tmpTempFun in tmpLogicObj.output)
                                    {
                                        if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                        {
                                            tmpTempFun.sid = tmpSidObject.sid;
                                        }
                                    }
                                }
                            }
                        }

                        // The bus and KNX tables are matched on sid, whatever their spk; the scene
                        // loop changed only local.scene entries.
                        if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus != null
                        && GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects != null)
                        {
                            foreach (AddDeviceDBBUSObjects tmpTempFun in GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects)
                            {
                                if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                {
                                    tmpTempFun.sid = tmpSidObject.sid;
                                }
                            }
                        }

                        if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx != null
                       && GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects != null)
                        {
                            foreach (AddDeviceDBKNXObjects tmpTempFun in GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects)
                            {
                                if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                {
                                    tmpTempFun.sid = tmpSidObject.sid;
                                }
                            }
                        }
                        // Every common driver config item is scanned, and channels with a blank or
                        // null sid are skipped before the comparison.
                        if (GateWayCommonTmp.myCommonDriverConfig != null)
                        {
                            foreach (AKCurtainMotor tmpTemp in GateWayCommonTmp.myCommonDriverConfig)
                            {
                                if (tmpTemp.objects != null)
                                {
                                    foreach (DriverChannelInfoDefine tmpDriverChannelInfoDefine in tmpTemp.objects.device)
                                    {
                                        if (tmpDriverChannelInfoDefine != null && tmpDriverChannelInfoDefine.sid != null && tmpDriverChannelInfoDefine.sid.Trim() != ""
                                            && tmpDriverChannelInfoDefine.sid == tmpSidObject.UpdateSidTimeStamp)
                                        {
                                            tmpDriverChannelInfoDefine.sid = tmpSidObject.sid;
                                        }
                                    }
                                }
                            }
                        }

                        // The Modbus tables follow: the Siemens transfer table, the common driver,
                        // and the standard server and client, each null-checked before it is
                        // scanned.
                        if (GateWayCommonTmp.mySiemensModbusTrancefer != null
                      && GateWayCommonTmp.mySiemensModbusTrancefer.objects != null)
                        {
                            foreach (SimensModbusDriverObject tmpTempFun in GateWayCommonTmp.mySiemensModbusTrancefer.objects)
                            {
                                if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                {
                                    tmpTempFun.sid = tmpSidObject.sid;
                                }
                            }
                        }
                        if (GateWayCommonTmp.myModbusCommonDriver != null
                                             && GateWayCommonTmp.myModbusCommonDriver.objects != null)
                        {
                            foreach (ModbusCommonObjectsInfo tmpTempFun in GateWayCommonTmp.myModbusCommonDriver.objects)
                            {
                                if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                {
                                    tmpTempFun.sid = tmpSidObject.sid;
                                }
                            }
                        }

                        if (GateWayCommonTmp.myModbusStandarServer != null
                  && GateWayCommonTmp.myModbusStandarServer.objects != null)
                        {
                            foreach (SimensModbusDriverObject tmpTempFun in GateWayCommonTmp.myModbusStandarServer.objects)
                            {
                                if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                {
                                    tmpTempFun.sid = tmpSidObject.sid;
                                }
                            }
                        }
                        if (GateWayCommonTmp.myModbusStandarClient != null
                   && GateWayCommonTmp.myModbusStandarClient.objects != null)
                        {
                            foreach (ModbusCommonObjectsInfo tmpTempFun in GateWayCommonTmp.myModbusStandarClient.objects)
                            {
                                if (tmpTempFun != null && tmpTempFun.sid == tmpSidObject.UpdateSidTimeStamp)
                                {
                                    tmpTempFun.sid = tmpSidObject.sid;
                                }
                            }
                        }
                    }

                }


            }
        }




        /// <summary>
        /// Restamps by oid. For each oid in tmpOidLists, its characters 6-13 form the old segment
        /// S. Every sid whose own characters 6-13 equal S gets a new time-based string in its
        /// place, across functions, scene functions, home binds, logic and security inputs and
        /// outputs, the bus and KNX tables and common driver channels. Each oid needs at least 14
        /// characters. myHomeBindList, both driver tables and myCommonDriverConfig must be
        /// non-null, and so must every sid the filters read.
        /// </summary>
        private static void ImportOidListToChangeTimeStamp(GateWayCommon GateWayCommonTmp, oidLists tmpOidLists)
        {
            for (int iLoop = 0; iLoop < tmpOidLists.objects.Count; iLoop++)
            {
                // Example: with oid P+S+T (6, 8 and 2 characters) and new stamp F, each matching
                // sid has S replaced by F, and the oid later becomes P+F+T. String.Replace swaps
                // every occurrence of S in a sid, not only the one at index 6.
                string sThisOidTimeStamp = tmpOidLists.objects[iLoop].oid.Substring(6, 8);
                Int64 tmpLongTime = CommonFunction.ConvertDateTimeLong();
                string strSidFlag = "";
                CommonFunction.ConvertIntToByteArray(tmpLongTime, ref strSidFlag);

                // sid
                List<sidObject> tmpSidObjectList = GateWayCommonTmp.SidLists.objects.Where(P => P != null && P.sid.Length >= 14
                && P.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                // The Length >= 14 test in the filter keeps Substring(6, 8) in range.
                if (tmpSidObjectList != null)
                {
                    for (int iLoopTmpSidObject = 0; iLoopTmpSidObject < tmpSidObjectList.Count; iLoopTmpSidObject++)
                    {
                        tmpSidObjectList[iLoopTmpSidObject].sid = tmpSidObjectList[iLoopTmpSidObject].sid.Replace(sThisOidTimeStamp, strSidFlag);
                    }
                }

                // scene function  sid
                List<SceneFuncObj> tmpSceneFuncList = new List<SceneFuncObj>();
                // Matches from all scenes are gathered into one list first and rewritten in a
                // single loop; the home binds and logic lists below follow the same pattern.
                foreach (sceneObj tmpSceneObj in GateWayCommonTmp.SceneLists.objects)
                {
                    List<SceneFuncObj> TmpSceneFuncObjList = tmpSceneObj.functions.Where(P => P != null && P.sid.Length >= 14
                    && P.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                    if (TmpSceneFuncObjList != null)
                    {
                        tmpSceneFuncList.AddRange(TmpSceneFuncObjList);

                    }
                }
                for (int iLoopTmpSceneFunc = 0; iLoopTmpSceneFunc < tmpSceneFuncList.Count; iLoopTmpSceneFunc++)
                {
                    tmpSceneFuncList[iLoopTmpSceneFunc].sid = tmpSceneFuncList[iLoopTmpSceneFunc].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }

                // Home bind function sid
                List<SidS> tmpHomeBindFuncShowList = new List<SidS>();
                foreach (HomeBind tmpHomeBind in GateWayCommonTmp.myHomeBindList.objects)
                {
                    List<SidS> TmpbindFuncList = tmpHomeBind.functions.Where(P => P != null && P.sid.Length >= 14
                    && P.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                    if (TmpbindFuncList != null)
                    {
                        tmpHomeBindFuncShowList.AddRange(TmpbindFuncList);

                    }
                }
                for (int iLoopTmpSceneFunc = 0; iLoopTmpSceneFunc < tmpHomeBindFuncShowList.Count; iLoopTmpSceneFunc++)
                {
                    tmpHomeBindFuncShowList[iLoopTmpSceneFunc].sid = tmpHomeBindFuncShowList[iLoopTmpSceneFunc].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }

                // Logic input  sid
                List<LogicInput> tmpLogicInputObjList = new List<LogicInput>();
                foreach (LogicObject tmpLogicObj in GateWayCommonTmp.LogicResponse.objects)
                {
                    List<LogicInput> TmpLogicInputObjList = tmpLogicObj.input.Where(p => p != null && p.sid.Length >= 14 && p.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                    if (TmpLogicInputObjList != null && TmpLogicInputObjList.Count > 0)
                    {
                        tmpLogicInputObjList.AddRange(TmpLogicInputObjList);

                    }
                }
                for (int iLoopTmpLogicInput = 0; iLoopTmpLogicInput < tmpLogicInputObjList.Count; iLoopTmpLogicInput++)
                {
                    tmpLogicInputObjList[iLoopTmpLogicInput].sid = tmpLogicInputObjList[iLoopTmpLogicInput].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }

                // The input rewrite is repeated for SecurityLists, whose items are read as
                // LogicObject here.
                tmpLogicInputObjList = new List<LogicInput>();
                foreach (LogicObject tmpLogicObj in GateWayCommonTmp.SecurityLists.objects)
                {
                    List<LogicInput> TmpLogicInputObjList = tmpLogicObj.input.Where(p => p != null && p.sid.Length >= 14 && p.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                    if (TmpLogicInputObjList != null)
                    {
                        tmpLogicInputObjList.AddRange(TmpLogicInputObjList);

                    }
                }
                for (int iLoopTmpLogicInput = 0; iLoopTmpLogicInput < tmpLogicInputObjList.Count; iLoopTmpLogicInput++)
                {
                    tmpLogicInputObjList[iLoopTmpLogicInput].sid = tmpLogicInputObjList[iLoopTmpLogicInput].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }

                // Logic output sid
                List<LogicOutput> tmpLogicOutputObjList = new List<LogicOutput>();
                foreach (LogicObject tmpLogicObj in GateWayCommonTmp.LogicResponse.objects)
                {
                    List<LogicOutput> TmpLogicInputObjList = tmpLogicObj.output.Where(p => p != null && p.sid.Length >= 14
                    && p.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                    if (TmpLogicInputObjList != null)
                    {
                        tmpLogicOutputObjList.AddRange(TmpLogicInputObjList);

                    }
                }
                for (int iLoopTmpLogicInput = 0; iLoopTmpLogicInput < tmpLogicOutputObjList.Count; iLoopTmpLogicInput++)
                {
                    tmpLogicOutputObjList[iLoopTmpLogicInput].sid = tmpLogicOutputObjList[iLoopTmpLogicInput].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }


                // The output rewrite is repeated for SecurityLists in the same way.
                tmpLogicOutputObjList = new List<LogicOutput>();
                foreach (LogicObject tmpLogicObj in GateWayCommonTmp.SecurityLists.objects)
                {
                    List<LogicOutput> TmpLogicInputObjList = tmpLogicObj.output.Where(p => p != null && p.sid.Length >= 14
                    && p.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                    if (TmpLogicInputObjList != null)
                    {
                        tmpLogicOutputObjList.AddRange(TmpLogicInputObjList);

                    }
                }
                for (int iLoopTmpLogicInput = 0; iLoopTmpLogicInput < tmpLogicOutputObjList.Count; iLoopTmpLogicInput++)
                {
                    tmpLogicOutputObjList[iLoopTmpLogicInput].sid = tmpLogicOutputObjList[iLoopTmpLogicInput].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }

                // deveice driver bus 
                List<AddDeviceDBBUSObjects> tmpAddDeviceDBBUSObjectsList = new List<AddDeviceDBBUSObjects>();
                // The bus and KNX tables are single lists, so each is filtered directly rather
                // than per parent item.
                List<AddDeviceDBBUSObjects> TmpAddDeviceDBBUSObjectsList = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.
                  Where(p => p != null && p.sid.Length >= 14 && p.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                if (TmpAddDeviceDBBUSObjectsList != null)
                {
                    tmpAddDeviceDBBUSObjectsList.AddRange(TmpAddDeviceDBBUSObjectsList);

                }
                for (int iLoopTmpLogicInput = 0; iLoopTmpLogicInput < tmpAddDeviceDBBUSObjectsList.Count; iLoopTmpLogicInput++)
                {
                    tmpAddDeviceDBBUSObjectsList[iLoopTmpLogicInput].sid = tmpAddDeviceDBBUSObjectsList[iLoopTmpLogicInput].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }




                List<AddDeviceDBKNXObjects> tmpAddDeviceDBKNXObjectsList = new List<AddDeviceDBKNXObjects>();
                List<AddDeviceDBKNXObjects> TmpAddDeviceDBKNXObjectsList = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.
                  Where(p => p != null && p.sid.Length >= 14 && p.sid.Substring(6, 8) == sThisOidTimeStamp).ToList();
                if (TmpAddDeviceDBKNXObjectsList != null)
                {
                    tmpAddDeviceDBKNXObjectsList.AddRange(TmpAddDeviceDBKNXObjectsList);
                }
                for (int iLoopTmpLogicInput = 0; iLoopTmpLogicInput < tmpAddDeviceDBKNXObjectsList.Count; iLoopTmpLogicInput++)
                {
                    tmpAddDeviceDBKNXObjectsList[iLoopTmpLogicInput].sid = tmpAddDeviceDBKNXObjectsList[iLoopTmpLogicInput].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }

                // Common driver channels also pass null and blank checks before the length test,
                // because a channel may have no sid.
                List<DriverChannelInfoDefine> tmpCommonDriverConfigList = new List<DriverChannelInfoDefine>();
                foreach (AKCurtainMotor tmpTemp in GateWayCommonTmp.myCommonDriverConfig)
                {
                    if (tmpTemp.objects != null)
                    {
                        foreach (DriverChannelInfoDefine tmpDriverChannelInfoDefine in tmpTemp.objects.device)
                        {
                            if (tmpDriverChannelInfoDefine.sid != null && tmpDriverChannelInfoDefine.sid.Trim() != ""
                                && tmpDriverChannelInfoDefine.sid.Length >= 14 && tmpDriverChannelInfoDefine.sid.Substring(6, 8) == sThisOidTimeStamp
                                )
                            {
                                tmpCommonDriverConfigList.Add(tmpDriverChannelInfoDefine);
                            }
                        }
                    }
                }

                for (int iLoopTmpLogicInput = 0; iLoopTmpLogicInput < tmpCommonDriverConfigList.Count; iLoopTmpLogicInput++)
                {
                    tmpCommonDriverConfigList[iLoopTmpLogicInput].sid = tmpCommonDriverConfigList[iLoopTmpLogicInput].sid.Replace(sThisOidTimeStamp, strSidFlag);
                }


                // modify oid
                if (tmpOidLists.objects[iLoop].oid.Length == 16)
                    tmpOidLists.objects[iLoop].oid = tmpOidLists.objects[iLoop].oid.Substring(0, 6) + strSidFlag + tmpOidLists.objects[iLoop].oid.Substring(14, 2);
                // The oid above is rebuilt only when it is exactly 16 characters long, keeping
                // characters 0-5 and 14-15. The random pause then separates this oid's clock
                // reading from the next one, as in the import method.
                CommonFunction.TimeBetwnNext(new Random().Next(1, BackupMaxSendByteOnce), GateWayCommonTmp);

            }
        }
        /// <summary>
        /// Sends one search request with id "0" and a time stamp on searchGatewayTopic, leaving
        /// null members out of the JSON. The same buffer goes to a multicast group, to the limited
        /// broadcast address and to CsConst.myDestIP, all on HDLUDP.GatewayPort. Nothing is awaited
        /// here.
        /// </summary>
        public static void SearchAGateWay()
        {
            UploadProjectInfoToClound.TopicObj tempClass = new UploadProjectInfoToClound.TopicObj();
            tempClass.id = "0";
            tempClass.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            JsonSerializerSettings settings = new JsonSerializerSettings();
            //set the property to ignore null values
            settings.NullValueHandling = NullValueHandling.Ignore;
            String jsonStr = JsonConvert.SerializeObject(tempClass, Formatting.None, settings);
            string Topic = searchGatewayTopic;
            // The buffer is built once and reused for all three sends.
            byte[] SearchBufApp = HDLUDP.CreatFinalSendContent(Topic, jsonStr, false, "");
            HDLUDP.SendBufToRemote(SearchBufApp, "239.0.168.188", HDLUDP.GatewayPort, false, true, Topic);
            HDLUDP.SendBufToRemote(SearchBufApp, "255.255.255.255", HDLUDP.GatewayPort, false, true, Topic);
            HDLUDP.SendBufToRemote(SearchBufApp, CsConst.myDestIP, HDLUDP.GatewayPort, false, true, Topic);

        }

        /// <summary>
        /// Multicasts a gateway edit and waits on the static isModifyGatewayIPInfoSucceed flag.
        /// This method only resets the flag, so something else must set it to true for the call to
        /// return true.
        /// </summary>
        public static bool EditGateWayInfoGroupBroadCast(GatewayForUpload tmp)
        {
            // The flag is reset before sending so that an earlier success cannot end this wait at
            // once.
            isModifyGatewayIPInfoSucceed = false;
            JsonSerializerSettings settings = new JsonSerializerSettings();
            //set the property to ignore null values
            settings.NullValueHandling = NullValueHandling.Ignore;
            String jsonStr = JsonConvert.SerializeObject(tmp, Formatting.None, settings);
            // The topic is editGatewayTopic with its gw_id text replaced by objects.device_mac, so
            // device_mac has to be set before the call.
            string Topic = editGatewayTopic.Replace("gw_id", tmp.objects.device_mac);
            byte[] buf = HDLUDP.CreatFinalSendContent(Topic, jsonStr, false, "");
            int count = 0;
            DateTime startTime = DateTime.Now, nowTime=DateTime.Now;
            startTime = DateTime.Now;
            HDLUDP.SendBufToRemote(buf, "239.0.168.188", HDLUDP.GatewayPort, false, true, "");
            // The loop checks the flag without sleeping. Whenever Compare reports more than 200
            // since the last send, the buffer is sent again and count goes up. That makes one
            // first send plus up to five resends, and once count reaches 5, the next pass without
            // the flag returns false.
            while (!isModifyGatewayIPInfoSucceed)
            {
                nowTime = DateTime.Now;
                if (count >= 5)
                {
                    return false;
                }
                else if (CommonUserControl.ControlCommonFunction.Compare(nowTime, startTime) > 200)
                {
                    nowTime = DateTime.Now;
                    ++count;
                    startTime = DateTime.Now;
                    HDLUDP.SendBufToRemote(buf, "239.0.168.188", HDLUDP.GatewayPort, false, true, "");
                }
            }
            return true;
        }


    }
}
