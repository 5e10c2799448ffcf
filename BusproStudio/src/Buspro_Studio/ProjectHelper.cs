/*
 * Keeps the studio's local state on disk and merges template projects into an open project.
 * Startup loaders read INI settings and DesEncrypt-protected JSON lists (recent company projects,
 * firmware, help videos) into static holders on CsConst and BusproConst. The matching save methods
 * serialize those holders back, deleting the old file first. The menu builders filter
 * CsConst.myCompanyProject by account and package type to fill the template and recent-project
 * dropdowns. Template import deserializes a ProjectStruct with converters keyed to the target
 * project's GUID, then merges device groups, buildings and devices, and importandsysGatewayInfo
 * replaces the MQTT gateway lists with clones from the template.
 */
using CommonUserControl;
using DeviceCommon;
using DeviceCommon.DeviceConvert;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Buspro_Studio.Properties;
using static DeviceCommon.CommonEnum;
using System.Drawing;


namespace Buspro_Studio
{
    /// <summary>
    /// Static helpers only; the class holds no fields, so every method reads and writes shared
    /// state on CsConst, BusproConst or the ProjectStruct objects passed in.
    /// </summary>
    public class Projecthelper
    {
        /// <summary>
        /// 读取默认配置
        /// </summary>
        public static void LoadDefaultIni()
        {
            // Any exception, for example a bad number in the INI, ends the remaining reads; the
            // settings not yet reached keep whatever values they had before, and the error only
            // goes to Debug output.
            try
            {
                // Called first, ahead of the reads from ControlCommonCscont.DefaultIni below.
                CommonFunction.LoadCommonIni();
                // The third argument is the default handed to IniReadValue. Convert.ToByte throws
                // for text outside 0 to 255 (for example "300") or non-numeric text, which jumps
                // to the catch and leaves DeviceID and the flags unread.
                string strValue = ControlCommonCscont.DefaultIni.IniReadValue("WizardSetup", "SubnetID", "253");
                CsConst.mbytLocalSubNetID = Convert.ToByte(strValue);
                strValue = ControlCommonCscont.DefaultIni.IniReadValue("WizardSetup", "DeviceID", "254");
                CsConst.mbytLocalDeviceID = Convert.ToByte(strValue);
                // Convert.ToBoolean accepts "True" or "False" in any letter case; any other text
                // throws and skips the remaining flags.
                CsConst.IsNotHintStartPage = Convert.ToBoolean(ControlCommonCscont.DefaultIni.IniReadValue("ProgramMode", "HintStartPage", "False"));
                CsConst.IsNotShowFunctionAddToLinkGuide = Convert.ToBoolean(ControlCommonCscont.DefaultIni.IniReadValue("ProgramMode", "ShowFunctionAddToLinkGuidePage", "False"));
                CsConst.isCheckVersonWhenStart = Convert.ToBoolean(ControlCommonCscont.DefaultIni.IniReadValue("ProgramMode", "CheckVersonWhenStart", "False"));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }


        /// <summary>
        /// 加载模板文件列表
        /// </summary>
        public static void LoadLatelyTemplate(ToolStripMenuItem Container, long AccountUserId)
        {
            try
            {
                // The menu is cleared before the account check, so a zero AccountUserId leaves the
                // dropdown empty rather than showing stale entries.
                Container.DropDownItems.Clear();
                if(AccountUserId != 0)
                {
                    for (int loop = 0; loop < CsConst.myCompanyProject.Count; loop++)
                    {
                        CompanyProject tmpCompanyProject = CsConst.myCompanyProject[loop];
                        // Only the three package types 项目模板包, 系统产品包 and 完整产品包 are listed, and only
                        // for projects owned by this account whose file still exists on disk.
                        if ((tmpCompanyProject.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.项目模板包||
                             tmpCompanyProject.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.系统产品包 ||
                             tmpCompanyProject.myCompanyProjectTypeEnum == CompanyProjectTypeEnum.完整产品包) && 
                            tmpCompanyProject.userId == AccountUserId && File.Exists(tmpCompanyProject.ProjectSavePath))
                        {

                            // Caption and ProjectName are both the saved file path;
                            // CompanyProjectGuid is stored on the item so a click handler can find
                            // the matching CompanyProject.
                            CustomMenuStripMenuItem ParaWindowsItem = new CustomMenuStripMenuItem(CsConst.myCompanyProject[loop].ProjectSavePath);
                            // AutoSize is off so the fixed 32-pixel height holds; font and fore
                            // colour come from the parent menu so the items match it.
                            ParaWindowsItem.AutoSize = false;
                            ParaWindowsItem.Height = 32;
                            ParaWindowsItem.TextAlign = ContentAlignment.MiddleLeft;
                            ParaWindowsItem.CompanyProjectGuid = CsConst.myCompanyProject[loop].CompanyProjectGuid;
                            ParaWindowsItem.ProjectName = CsConst.myCompanyProject[loop].ProjectSavePath;
                            ParaWindowsItem.Font = Container.Font;
                            ParaWindowsItem.ForeColor = Container.ForeColor;
                            ParaWindowsItem.BackColor = Color.White;
                            Container.DropDownItems.Add(ParaWindowsItem);
                            // Width is set after Add and copied from the dropdown, so each row
                            // spans the full dropdown width.
                            ParaWindowsItem.Width = Container.DropDown.Width;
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
        /// 加载最近打开的项目列表
        /// </summary>
        public static void LoadLatelyProject(ToolStripMenuItem Container,long AccountUserId)
        {
            try
            {
                Container.DropDownItems.Clear();
                if(AccountUserId != 0)
                {
                    for (int loop = 0; loop < CsConst.myCompanyProject.Count; loop++)
                    {
                        CompanyProject tmpCompanyProject = CsConst.myCompanyProject[loop];
                        // Exact complement of the type test in LoadLatelyTemplate, so each owned
                        // project with an existing file appears in exactly one of the two menus.
                        if (tmpCompanyProject.myCompanyProjectTypeEnum != CompanyProjectTypeEnum.项目模板包 &&
                            tmpCompanyProject.myCompanyProjectTypeEnum != CompanyProjectTypeEnum.系统产品包 &&
                            tmpCompanyProject.myCompanyProjectTypeEnum != CompanyProjectTypeEnum.完整产品包 &&
                            tmpCompanyProject.userId == AccountUserId && File.Exists(tmpCompanyProject.ProjectSavePath))
                        {

                            // Recent projects are captioned with communityName instead of the file
                            // path used for templates.
                            CustomMenuStripMenuItem ParaWindowsItem = new CustomMenuStripMenuItem(CsConst.myCompanyProject[loop].communityName);
                            ParaWindowsItem.AutoSize = false;
                            ParaWindowsItem.Height = 32;
                            ParaWindowsItem.TextAlign = ContentAlignment.MiddleLeft;
                            ParaWindowsItem.CompanyProjectGuid = CsConst.myCompanyProject[loop].CompanyProjectGuid;
                            ParaWindowsItem.ProjectName = CsConst.myCompanyProject[loop].communityName;
                            ParaWindowsItem.Font = Container.Font;
                            ParaWindowsItem.ForeColor = Container.ForeColor;
                            ParaWindowsItem.BackColor = Color.White;
                            Container.DropDownItems.Add(ParaWindowsItem);
                            ParaWindowsItem.Width = Container.DropDown.Width;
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
        /// Overload for a template already in memory. It round-trips TemplateTmp through JSON so
        /// the converters rebuild the whole object graph bound to the target ProjectGuid, giving
        /// fresh objects instead of sharing instances with the caller's template. It passes
        /// isinsert false and no main control, so devices are not passed to InsertDeviceList and no
        /// user configuration is removed. Unlike the file overload it has no try/catch, so
        /// exceptions reach the caller.
        /// </summary>
        public static void ImportTemplate(CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp,ProjectStruct TemplateTmp)
        {
            //DeviceBasic
            string strJson = JsonConvert.SerializeObject(TemplateTmp);
            if (strJson != "")
            {
                TemplateTmp = JsonConvert.DeserializeObject<ProjectStruct>(strJson,
                new DeviceBasicConverter(ProjectStructTmp.ProjectGuid),
                new FunctionBasicConverter(ProjectStructTmp.ProjectGuid),
                new ControlTargetsConverter(ProjectStructTmp.ProjectGuid),
                new SensorInfoConverter(ProjectStructTmp.ProjectGuid),
                new ACSlaveInfoConverter(ProjectStructTmp.ProjectGuid),
                new TemperatureSensorConverter(ProjectStructTmp.ProjectGuid),
                new LinkGatewayGroupAddressConverter());
                //重新调整lincinkgateway 400-420之后的不会被添加, 后续LinkGatewayDialog中会自动恢复420及之后的lincinkgateway
                CommonFunction.AddProjectChangeAndSysGatewayspace(TemplateTmp);

                // Same post-processing as the file overload, then the shared merge.
                ImportGatewayCommondata(CompanyProjectTmp, ProjectStructTmp, TemplateTmp, false, null);
            }
        }

        /// <summary>
        /// 模板中带系统
        /// </summary>
        /// <param name="CompanyProjectTmp"></param>
        /// <param name="TargetProject"></param>
        /// <param name="SourceProject"></param>
        public static void ImportTemplateAndSysProject(CompanyProject CompanyProjectTmp,ProjectStruct TargetProject, ProjectStruct SourceProject)
        {
            // 导入设备组
            foreach (DeviceChildNode node in SourceProject.DeviceChildNodeList)
            {
                // Device groups are matched by DeviceChildNodeGuid; only missing ones are added,
                // as clones, so the two projects never share a node instance.
                if (!TargetProject.DeviceChildNodeList.Select(p => p.DeviceChildNodeGuid).Contains(node.DeviceChildNodeGuid))
                {
                    TargetProject.DeviceChildNodeList.Add(node.Clone());
                }
            }
            //导入楼层
            foreach (var temp in SourceProject.myBuildingList)
            {
                // Buildings follow the same rule, keyed by BuildingGuid.
                if (TargetProject.myBuildingList.Where(p => p.BuildingGuid == temp.BuildingGuid).Count() <= 0)
                {
                    TargetProject.myBuildingList.Add(temp.Clone());
                }
            }

            // 导入设备 保存为模板默认为2
            foreach (var temp in SourceProject.myDeviceList)
            {
                //临时存的值，为了兼容网关gateway 100原项目设备名称是PSE 模板中是不同设备名称
                string strJson = JsonConvert.SerializeObject(temp);
                // Each source device is rebuilt through JSON with converters bound to the target
                // ProjectGuid, so tmpDevice is a new object and the source project keeps its own
                // device.
                DeviceBasic tmpDevice = JsonConvert.DeserializeObject<DeviceBasic>(strJson, new DeviceBasicConverter(TargetProject.ProjectGuid),
                                                    new FunctionBasicConverter(TargetProject.ProjectGuid),
                                                    new SensorInfoConverter(TargetProject.ProjectGuid),
                                                    new ACSlaveInfoConverter(TargetProject.ProjectGuid),
                                                    new TemperatureSensorConverter(TargetProject.ProjectGuid),
                                                    new ControlTargetsConverter(TargetProject.ProjectGuid),
                                                    new LinkGatewayGroupAddressConverter());

                // Devices added by 输入添加 are relabelled 搜索自动离线搜索 when they come in from a template.
                if (tmpDevice.DeviceAddType == DeviceAddType.输入添加)
                    tmpDevice.DeviceAddType = DeviceAddType.搜索自动离线搜索;
                // A source device matches a target device when it has a non-empty DeviceGuid equal
                // to the target's, or when DeviceType, SubnetID and DeviceID all agree. For
                // example, a source device with an empty GUID at subnet 1, device 20 matches a
                // target device of the same type at 1/20 even though their GUIDs differ.
                if (TargetProject.myDeviceList.Where(p => (temp.DeviceGuid != Guid.Empty && p.DeviceGuid == temp.DeviceGuid) || (p.DeviceType == temp.DeviceType && p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID)).Count() > 0)
                {
                    // Same predicate again, taking the first match.
                    DeviceBasic tmpTargetDevice = TargetProject.myDeviceList.Where(p => (temp.DeviceGuid != Guid.Empty && p.DeviceGuid == temp.DeviceGuid) || (p.DeviceType == temp.DeviceType && p.SubnetID == temp.SubnetID && p.DeviceID == temp.DeviceID)).FirstOrDefault();
                    // When both are GatewayStruct the existing target device stays and the
                    // incoming copy is dropped by continue. Only when both types are in
                    // WirelessGatewayWithButtonSetting is the target's button list replaced by the
                    // incoming buttons, which are added as the same objects, not clones.
                    if(tmpTargetDevice is GatewayStruct && tmpDevice is GatewayStruct)
                    {
                        if(GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(tmpTargetDevice.DeviceType) && GatewayDeviceTypeList.WirelessGatewayWithButtonSetting.Contains(tmpDevice.DeviceType))
                        {
                            (tmpTargetDevice as GatewayStruct).myButtonList.Clear();
                            foreach(var button in (tmpDevice as GatewayStruct).myButtonList)
                                (tmpTargetDevice as GatewayStruct).myButtonList.Add(button);
                        }
                        continue;
                    }

                    // For a GateWayCommon pair the target object is also kept; its status, scene,
                    // logic and security lists are replaced from the incoming one and the device
                    // itself is not re-added or inserted.
                    if(tmpTargetDevice is GateWayCommon && tmpDevice is GateWayCommon)
                    {
                        importandsysGatewayInfo(tmpTargetDevice as GateWayCommon, tmpDevice as GateWayCommon);
                        continue;
                    }

                    // For hotel hosts the incoming device inherits the existing IP, router, subnet
                    // mask and IP MAC, so network settings survive the replacement.
                    if(tmpTargetDevice is HotelHost && tmpDevice is HotelHost)
                    {
                        //旅馆型酒店主机不删除，更换成主机时扔保存IP设置
                        (tmpDevice as HotelHost).IP = (tmpTargetDevice as HotelHost).IP;
                        (tmpDevice as HotelHost).RouterIP = (tmpTargetDevice as HotelHost).RouterIP;
                        (tmpDevice as HotelHost).SubnetMaskIP = (tmpTargetDevice as HotelHost).SubnetMaskIP;
                        (tmpDevice as HotelHost).IPMac = (tmpTargetDevice as HotelHost).IPMac;
                    }
                    
                    // Every other matched device is replaced by the template version, but it takes
                    // over the existing identity: add type, GUID, MAC, type, addresses, old
                    // addresses, firmware, key, remark and IP. PageIndex is reset to 第一页.
                    tmpDevice.DeviceAddType = tmpTargetDevice.DeviceAddType;
                    tmpDevice.DeviceGuid = tmpTargetDevice.DeviceGuid;
                    tmpDevice.MAC = tmpTargetDevice.MAC;
                    tmpDevice.DeviceType = tmpTargetDevice.DeviceType;
                    tmpDevice.SubnetID = tmpTargetDevice.SubnetID;
                    tmpDevice.DeviceID = tmpTargetDevice.DeviceID;
                    tmpDevice.OldSubnetID = tmpTargetDevice.OldSubnetID;
                    tmpDevice.OldDeviceID = tmpTargetDevice.OldDeviceID;
                    tmpDevice.FirmwareVersion = tmpTargetDevice.FirmwareVersion;
                    tmpDevice.DeviceSecretKey = tmpTargetDevice.DeviceSecretKey;
                    tmpDevice.Remark = tmpTargetDevice.Remark;
                    tmpDevice.PageIndex = DeviceBasic.DeviceReadPageDefine.第一页 ;
                    tmpDevice.DeviceIP = tmpTargetDevice.DeviceIP;
              
                    // The old instance is removed here and the new one appended below, so a
                    // replaced device moves to the end of myDeviceList.
                    TargetProject.myDeviceList.Remove(tmpTargetDevice);
                }
                // Unmatched devices reach this point unchanged apart from the add-type relabel and
                // are appended under the target project.
                tmpDevice.ProjectGuid = TargetProject.ProjectGuid;
                TargetProject.myDeviceList.Add(tmpDevice);
                // The true flag is passed for every device added here, both replacements and new
                // ones.
                CommonFunction.InsertDeviceList(CompanyProjectTmp, TargetProject, tmpDevice, true);
            }

            // After all devices, the project-level MQTT gateway lists are replaced from the source
            // project.
            importandsysGatewayInfo(TargetProject.GateWayCommonForMQTTGateway, SourceProject.GateWayCommonForMQTTGateway);
        }



        /// <summary>
        /// 导入模板
        /// </summary>
        /// <param name="strPath"></param>
        public static void ImportTemplate(CompanyProject CompanyProjectTmp, ProjectStruct ProjectStructTmp,string strPath, UserMainControl MainControl)
        {
            
            // Any failure, from file access through deserialization or merging, is only written to
            // Debug output; the project may then be partly merged.
            try
            {
                ProjectStruct TemplateTmp = null;
                // The whole file is read into memory so its format can be checked before parsing.
                FileStream fs = new FileStream(strPath, FileMode.Open);
                byte[] array = new byte[fs.Length];
                fs.Read(array, 0, array.Length);
                fs.Close();
                string strText = Encoding.UTF8.GetString(array);
                //2016-09-18:后期加了验证，验证之前的都不丢失
                if (!strText.Contains("myDeviceList") && !strText.Contains("DeviceChildNodeList") && !strText.Contains("myTargetTemplate"))
                {
                    // Text containing none of the property names myDeviceList, DeviceChildNodeList
                    // or myTargetTemplate is treated as encrypted and passed to DesEncrypt.Decrypt
                    // with both the raw bytes and their UTF-8 text.
                    strText = DesEncrypt.Decrypt(array, strText);
                    // Only a non-empty decrypt result is used: the file is deleted and rewritten
                    // as that plain text, so later imports of the same file skip decryption. On a
                    // null or empty result the file is left as it is and parsed directly below.
                    if (strText != null && strText != "")
                    {
                        //以前默认这些使用Des加密保存(模板；社区项目)
                        if (File.Exists(strPath))
                        {
                            //打开文件，删除
                            File.Delete(strPath);
                        }
                        //创建文件
                        FileStream fs2 = new FileStream(strPath, FileMode.Create);
                        // FileMode.Create makes an empty file, which is closed at once; the
                        // StreamWriter then writes the decrypted text to the same path.
                        fs2.Close();
                        StreamWriter sw2 = new StreamWriter(strPath);
                        sw2.Write(strText);
                        sw2.Close();
                        strText = String.Empty;
                    }
                }
                array = null;

                // The template is parsed again from the path, streamed through JsonTextReader,
                // which is why an encrypted file must first be rewritten in plain form.
                using (StreamReader file = System.IO.File.OpenText(strPath))
                {
                    using (JsonReader reader = new JsonTextReader(file))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        // Same converter set as the in-memory overload, each bound to the target
                        // ProjectGuid.
                        serializer.Converters.Add(new DeviceBasicConverter(ProjectStructTmp.ProjectGuid));
                        serializer.Converters.Add(new FunctionBasicConverter(ProjectStructTmp.ProjectGuid));
                        serializer.Converters.Add(new ControlTargetsConverter(ProjectStructTmp.ProjectGuid));
                        serializer.Converters.Add(new SensorInfoConverter(ProjectStructTmp.ProjectGuid));
                        serializer.Converters.Add(new ACSlaveInfoConverter(ProjectStructTmp.ProjectGuid));
                        serializer.Converters.Add(new TemperatureSensorConverter(ProjectStructTmp.ProjectGuid));
                        serializer.Converters.Add(new LinkGatewayGroupAddressConverter());
                        TemplateTmp = serializer.Deserialize<ProjectStruct>(reader);
                    }
                }

                //重新调整lincinkgateway 400-420之后的不会被添加, 后续LinkGatewayDialog中会自动恢复420及之后的lincinkgateway
                CommonFunction.AddProjectChangeAndSysGatewayspace(TemplateTmp);

                // This path passes isinsert true and the main control, so imported devices are
                // inserted through InsertDeviceList and replaced devices have their user
                // configuration removed on the UI thread.
                ImportGatewayCommondata(CompanyProjectTmp, ProjectStructTmp, TemplateTmp, true, MainControl);
                TemplateTmp = null;

            
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 导入模板公用部分
        /// </summary>
        /// <param name="TemplateTmp"></param>
        private static void ImportGatewayCommondata(CompanyProject CompanyProjectTmp,ProjectStruct ProjectStructTmp,ProjectStruct TemplateTmp, bool isinsert, UserMainControl MainControl)
        {
            // A null template merges nothing.
            if (TemplateTmp != null)
            {
                // 导入设备组
                foreach (DeviceChildNode node in TemplateTmp.DeviceChildNodeList)
                {
                    if (!ProjectStructTmp.DeviceChildNodeList.Select(p => p.DeviceChildNodeGuid).Contains(node.DeviceChildNodeGuid))
                    {
                        ProjectStructTmp.DeviceChildNodeList.Add(node.Clone());
                    }
                }

                //导入楼层
                foreach(var temp in TemplateTmp.myBuildingList)
                {
                    if(ProjectStructTmp.myBuildingList.Where(p=>p.BuildingGuid == temp.BuildingGuid).Count() <= 0)
                    {
                        ProjectStructTmp.myBuildingList.Add(temp.Clone());
                    }
                }

                // 导入设备对应关系
                foreach (TargetTemplate trTemp in TemplateTmp.myTargetTemplate)
                {
                    // Target templates are appended without any duplicate check, so importing the
                    // same template twice adds its entries twice.
                    ProjectStructTmp.myTargetTemplate.Add(trTemp);
                }

                // 导入设备
                foreach (var temp in TemplateTmp.myDeviceList)
                {
                    //存在则删除
                    if (ProjectStructTmp.myDeviceList.Select(p => p.DeviceGuid).Contains(temp.DeviceGuid))
                    {
                        // Matching here is by DeviceGuid alone, unlike the GUID-or-address rule in
                        // ImportTemplateAndSysProject; an existing device with the same GUID is
                        // removed and the template device takes its place.
                        DeviceBasic device = ProjectStructTmp.myDeviceList.Where(p => p.DeviceGuid == temp.DeviceGuid).FirstOrDefault();
                        ProjectStructTmp.myDeviceList.Remove(device);

                        if (MainControl != null)
                        {
                            // Invoke runs the removal on the control's UI thread and waits for it,
                            // so this merge can be driven from a worker thread.
                            MainControl.Invoke(new Action(() =>
                            {
                                MainControl.RemoveUserConfigByDevice(device);
                            }));
                        }
                    }


                    // The template's device object itself is reset and added, not a copy. Network
                    // devices lose their cloud home and gateway ids (set to 0); a GateWayCommon is
                    // also marked not downloaded from the cloud and its master set to "no_config".
                    // Because of the else, a device caught by the first test never reaches the
                    // second.
                    if(temp is NetworkDeviceBasic)
                    {
                        (temp as NetworkDeviceBasic).homeIdTmp = 0;
                        (temp as NetworkDeviceBasic).gatewayIdTmp = 0;
                    }
                    else if(temp is GateWayCommon)
                    {
                        (temp as GateWayCommon).isDownloadedFormClound = false;
                        (temp as GateWayCommon).objects.master = "no_config";
                        (temp as GateWayCommon).homeIdTmp = 0;
                        (temp as GateWayCommon).gatewayIdTmp = 0;
                    }

                    if (temp.DeviceAddType == DeviceAddType.输入添加)
                        temp.DeviceAddType = DeviceAddType.搜索自动离线搜索;
                    // MAC is always cleared, so an imported device keeps no hardware binding from
                    // the template.
                    temp.MAC = "";
                    temp.ProjectGuid = ProjectStructTmp.ProjectGuid;
                    ProjectStructTmp.myDeviceList.Add(temp);
                    // Only the file-based import inserts devices here.
                    if (isinsert)
                        CommonFunction.InsertDeviceList(CompanyProjectTmp, ProjectStructTmp, temp,true);

                    //导入协议网关junction timestamp
                    if(temp is GateWayCommon)
                    {
                        // Gateway devices get their link gateway change timestamps imported after
                        // being added.
                        GateWayCommon.ImportLinkGatewayChangeTimeStamp(temp as GateWayCommon);
                    }
                }

               
                // Runs once after all devices, replacing the project-level MQTT gateway lists from
                // the template.
                importandsysGatewayInfo(ProjectStructTmp.GateWayCommonForMQTTGateway , TemplateTmp.GateWayCommonForMQTTGateway);

            }
        }

        /// <summary>
        /// 导入网关信息
        /// </summary>
        /// <param name="Gateway"></param>
        /// <param name="template"></param>
        static void importandsysGatewayInfo(GateWayCommon Gateway, GateWayCommon template)
        {
            //导入状态量
            Gateway.OidLists.objects.Clear();
            // Each section of Gateway is cleared, then refilled with clones of the template's
            // entries, so this replaces the lists rather than merging them. Null entries are
            // skipped in the status, scene, logic and security lists.
            for (int loop = 0; loop < template.OidLists.objects.Count; loop++)
            {
                GateWayCommon.oidObject tmp = template.OidLists.objects[loop];
                if (tmp != null)
                {
                    Gateway.OidLists.objects.Add(tmp.Clone());
                }
            }
            //导入场景号量
            Gateway.SidLists.objects.Clear();
            // ToList takes a snapshot of the template list; unlike the other lists there is no
            // null check here.
            template.SidLists.objects.ToList().ForEach(t => {
                Gateway.SidLists.objects.Add(t.Clone());
            });
            //情景控制绑定设备 myHomeBindList
            Gateway.myHomeBindList.objects.Clear();
            // Home binds are rebuilt by hand: each keeps only its uid and, for every non-null
            // function, its sid. A null or empty template list leaves Gateway's list empty after
            // the Clear above.
            if (template.myHomeBindList != null && template.myHomeBindList.objects != null && template.myHomeBindList.objects.Count > 0)
            {
                foreach (var homebind in template.myHomeBindList.objects)
                {
                    GateWayCommon.HomeBind tmpHomeBind = new GateWayCommon.HomeBind();
                    tmpHomeBind.uid = homebind.uid;
                    if (homebind.functions != null && homebind.functions.Count > 0)
                    {
                        foreach (GateWayCommon.SidS tmpSids in homebind.functions)
                        {
                            if (tmpSids != null)
                            {
                                GateWayCommon.SidS tmpSids2 = new GateWayCommon.SidS();
                                tmpSids2.sid = tmpSids.sid;
                                tmpHomeBind.functions.Add(tmpSids2);
                            }
                        }
                    }
                    Gateway.myHomeBindList.objects.Add(tmpHomeBind);
                }
            }
            //导入场景
            Gateway.SceneLists.objects.Clear();
            // Scenes are copied as clones, skipping null entries, as for the status list.
            for (int loop = 0; loop < template.SceneLists.objects.Count; loop++)
            {
                GateWayCommon.sceneObj tmp = template.SceneLists.objects[loop];
                if (tmp != null)
                {
                    Gateway.SceneLists.objects.Add(tmp.Clone());
                }
            }

            // 导入逻辑
            Gateway.LogicResponse.objects.Clear();
            for (int loop = 0; loop < template.LogicResponse.objects.Count; loop++)
            {
                GateWayCommon.LogicObject tmp = template.LogicResponse.objects[loop];
                if (tmp != null)
                {
                    Gateway.LogicResponse.objects.Add(tmp.Clone());
                }
            }

            // 导入安防逻辑
            Gateway.SecurityLists.objects.Clear();
            for (int loop = 0; loop < template.SecurityLists.objects.Count; loop++)
            {
                GateWayCommon.SecurityObject tmp = template.SecurityLists.objects[loop];
                if (tmp != null)
                {
                    // The cast is needed because Clone's declared return type is not
                    // SecurityObject.
                    Gateway.SecurityLists.objects.Add((GateWayCommon.SecurityObject)tmp.Clone());
                }
            }
            // Runs after every list has been replaced, so the timestamps reflect the new content.
            GateWayCommon.ImportLinkGatewayChangeTimeStamp(Gateway);
        }

        /// <summary>
        /// 保存到本地最近打开的项目列表
        /// </summary>
        public static void SaveCompanyProject()
        {
            try
            {
                // Stored under the User folder beside the executable; the old file is deleted and
                // fully rewritten on every save.
                string strPath = Application.StartupPath + "\\User\\CompanyProject.List";
                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }
                string paraFileData = "[";
                // Walks the list from the end, so entries are written in reverse list order;
                // LoadocalCompanyProject re-sorts by LastModifyTime on reading.
                for (int loop = CsConst.myCompanyProject.Count - 1; loop >= 0; loop--)
                {
                    CompanyProject TmpCompanyProject = CsConst.myCompanyProject[loop];
                    // Entries whose project file is gone, or whose isProjectExitInAccess flag is
                    // set, are left out of the saved list.
                    if (File.Exists(TmpCompanyProject.ProjectSavePath) && TmpCompanyProject.isProjectExitInAccess == false)
                    {
                        // Null properties are omitted, and the resolver is given ProjectStructList
                        // and GVPList so that those properties stay out of the saved file.
                        JsonSerializerSettings setting = new JsonSerializerSettings()
                        {
                            NullValueHandling = NullValueHandling.Ignore
                        };
                        //为了缩小体积，本地不存储gvp和projectstruct
                        setting.ContractResolver = new LimitPropsContractResolver(new string[] { "ProjectStructList", "GVPList" }, false);
                        // Entries are joined by hand into a JSON array string.
                        string text = JsonConvert.SerializeObject(TmpCompanyProject, Newtonsoft.Json.Formatting.None, setting);
                        paraFileData += text;
                        if (loop > 0)
                            paraFileData += ",";
                    }
                }
                paraFileData += "]";
                // The array text is passed to DesEncrypt.Encrypt and the returned bytes are
                // written in place of plain JSON.
                FileStream fs = new FileStream(strPath, FileMode.Create);
                //数据加密
                byte[] fsbytes = DesEncrypt.Encrypt(paraFileData);
                fs.Write(fsbytes, 0, fsbytes.Length);
                fs.Close();
                fsbytes = null;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 读取以前最近打开的项目列表
        /// </summary>
        public static void LoadocalCompanyProject()
        {
            try
            {
                string strPath = Application.StartupPath + "\\User\\CompanyProject.List";
                if (File.Exists(strPath))
                {
                    FileStream fs = new FileStream(strPath, FileMode.Open);
                    byte[] array = new byte[fs.Length];
                    fs.Read(array, 0, array.Length);
                    fs.Close();
                    string strText = Encoding.UTF8.GetString(array);
                    // Decrypt receives the raw bytes together with their UTF-8 text, the same call
                    // shape used for templates.
                    strText = DesEncrypt.Decrypt(array, strText);
                    // The deserialized list replaces CsConst.myCompanyProject outright.
                    CsConst.myCompanyProject = JsonConvert.DeserializeObject<List<CompanyProject>>(strText);

                    if (CsConst.myCompanyProject != null && CsConst.myCompanyProject.Count > 0)
                        CsConst.myCompanyProject = CsConst.myCompanyProject.OrderByDescending(p => p.LastModifyTime).ToList();
                    // Empty or "null" JSON yields null, which becomes an empty list so later loops
                    // can rely on a non-null list.
                    if (CsConst.myCompanyProject == null)
                        CsConst.myCompanyProject = new List<CompanyProject>();

                    // Only reached when the list file exists; with no file neither the list nor
                    // this call is touched.
                    CommonFunction.GetProjectListFromDataBasic();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        ///  保存固件列表
        /// </summary>
        public static bool SvaeFireWareList()
        {
            // Stays true unless any step throws; then false is returned and the error only goes to
            // Debug output.
            bool ret = true;
            try
            {
                string strPath = Application.StartupPath + "\\Firmware\\Clound.List";
                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }
                FileStream fs = new FileStream(strPath, FileMode.Create);
                // The whole BusproConst.myFireWareList is serialized and encrypted into one file
                // under Firmware.
                string paraFileData = JsonConvert.SerializeObject(BusproConst.myFireWareList);
                //数据加密
                byte[] fsbytes = DesEncrypt.Encrypt(paraFileData);
                fs.Write(fsbytes, 0, fsbytes.Length);
                fs.Close();
                fsbytes = null;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 加载本地固件列表
        /// </summary>
        public static void LoadFireWareList()
        {
            try
            {
                string strPath = Application.StartupPath + "\\Firmware\\Clound.List";
                if (File.Exists(strPath))
                {
                    FileStream fs = new FileStream(strPath, FileMode.Open);
                    byte[] array = new byte[fs.Length];
                    fs.Read(array, 0, array.Length);//读取其内容
                    string strText = Encoding.UTF8.GetString(array);  //转成字符串 //解密文件
                    strText = DesEncrypt.Decrypt(array, strText);
                    // The collection is replaced with a new instance, so anything bound to the old
                    // ObservableCollection does not see the loaded items.
                    BusproConst.myFireWareList = JsonConvert.DeserializeObject<ObservableCollection<CloundStruct.FireWareInfo>>(strText);
                    if (BusproConst.myFireWareList == null)
                        BusproConst.myFireWareList = new ObservableCollection<CloundStruct.FireWareInfo>();

                    // The stream stays open until after parsing, since the bytes were read before
                    // decryption.
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 加载本地帮助视频链接
        /// </summary>
        public static void LoadHelperCreatVideoList()
        {
            try
            {
                string strPath = Application.StartupPath + "\\User\\HelperVideo.List";
                if (File.Exists(strPath))
                {
                    FileStream fs = new FileStream(strPath, FileMode.Open);
                    byte[] array = new byte[fs.Length];
                    fs.Read(array, 0, array.Length);//读取其内容
                    string strText = Encoding.UTF8.GetString(array);  //转成字符串 //解密文件
                    strText = DesEncrypt.Decrypt(array, strText);
                    // A null result becomes an empty list, the same rule as the firmware and
                    // project lists.
                    CsConst.HelperCreatVideoList = JsonConvert.DeserializeObject<List<UploadProjectInfoToClound.HelperCreatVideo>>(strText);
                    if (CsConst.HelperCreatVideoList == null)
                        CsConst.HelperCreatVideoList = new List<UploadProjectInfoToClound.HelperCreatVideo>();

                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 保存本地帮助视频链接
        /// </summary>
        public static bool SaveHelperCreatVideoList()
        {
            bool ret = true;
            try
            {
                // Same delete-then-create pattern as the firmware save, writing the encrypted JSON
                // of CsConst.HelperCreatVideoList.
                string strPath = Application.StartupPath + "\\User\\HelperVideo.List";
                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }
                FileStream fs = new FileStream(strPath, FileMode.Create);
                string paraFileData = JsonConvert.SerializeObject(CsConst.HelperCreatVideoList);
                //数据加密
                byte[] fsbytes = DesEncrypt.Encrypt(paraFileData);
                fs.Write(fsbytes, 0, fsbytes.Length);
                fs.Close();
                fsbytes = null;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// //保存本地modbus通用驱动
        /// </summary>
        /// <returns></returns>
        public static bool SaveModbusCommonDriverList()
        {
            bool ret = true;
            try
            {
                // The ModbusCommon folder beside the executable is created when missing.
                string strPath = Application.StartupPath + "\\ModbusCommon";
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }

                foreach (GateWayCommon.ModbusCommonDriver temp in CsConst.ModbusCommonDriverList)
                {
                    // One file per driver, named by its TemplateGuid with the .ModbusTemplate
                    // extension; a driver with the same GUID overwrites its earlier file. Files
                    // for drivers no longer in the list are never deleted.
                    string strFile = strPath + "\\" + temp.TemplateGuid.ToString() + ".ModbusTemplate";
                    if (File.Exists(strFile))
                    {
                        File.Delete(strFile);
                    }
                    FileStream fs = new FileStream(strFile, FileMode.Create);
                    string paraFileData = JsonConvert.SerializeObject(temp);
                    //数据加密
                    byte[] fsbytes = DesEncrypt.Encrypt(paraFileData);
                    fs.Write(fsbytes, 0, fsbytes.Length);
                    fs.Close();
                    fsbytes = null;
                }

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                // An exception stops the loop at the failing driver; files already written for
                // earlier drivers remain, and false is returned.
                ret = false;
            }
            return ret;
        }
    }

}
