/*
 * The project bookkeeping in the local database. A company project is one row of projectTable
 * (its JSON without the houses and GVP list), each house one row of houseTable (its JSON without
 * the device and template lists, which have a row each in deviceTable and templateTable). The
 * Update members are named for the property that changed; each writes the whole row of its
 * project or house, since the row's JSON holds every property. Writes go through the queue of
 * LocalDataModule, in order; reads wait until the queue is written. The edits the program queues
 * in CsConst.UpdateListForUpdateInAceess are saved the same way by one background thread, started
 * when a change is added, which takes each off the list once its write is queued.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

using static CommonUserControl.DataModule;

using DeviceCommon.DeviceConvert;

using Newtonsoft.Json;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        #region 工程

        /// <summary>
        /// 读取本地数据库里的工程列表，加入最近工程列表
        /// </summary>
        public static void GetProjectListFromDataBasic()
        {
            // Loads every projectTable row and merges it into CsConst.myCompanyProject. After
            // SearchDataFunction, tmp.list holds one object array per row, indexed in the order of
            // the select columns: 0 is projectGuid and 1 is projectJson.
            var tmp = new LocalDataOperate();
            tmp.strCommand = "select projectGuid, projectJson from projectTable";
            tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            LocalDataModule.SearchDataFunction(tmp, true);
            // The list is created only when null, so projects already held in memory stay, and the
            // rows are merged into them.
            if (CsConst.myCompanyProject == null) CsConst.myCompanyProject = new List<CompanyProject>();
            foreach (var obj in tmp.list)
            {
                // Each row has its own try, so a row with a bad GUID or unreadable JSON goes to
                // Debug output and is skipped while later rows still load.
                try
                {
                    var guid = new Guid(obj[0].ToString());
                    // A project already in memory is not replaced by the row's JSON; only its
                    // isProjectExitInAccess flag is set. For example, if the list holds project A
                    // and the table holds A and B, A keeps its in-memory state and only B is
                    // deserialized and added.
                    var exit = CsConst.myCompanyProject.Where(p => p.CompanyProjectGuid == guid).FirstOrDefault();
                    if (exit != null)
                    {
                        exit.isProjectExitInAccess = true;
                        continue;
                    }
                    // The JSON column holds no house list, so isLoadedFileFromLocal is set false
                    // below. GetCompanyProject then sees isProjectExitInAccess and reads the
                    // houses from houseTable.
                    var company = JsonConvert.DeserializeObject<CompanyProject>(ReadJsonColumn(obj[1]));
                    if (company == null) continue;
                    // The GUID is taken from the projectGuid column rather than from the JSON, so
                    // the in-memory key matches the row key.
                    company.CompanyProjectGuid = guid;
                    company.isProjectExitInAccess = true;
                    company.isLoadedFileFromLocal = false;
                    CsConst.myCompanyProject.Add(company);
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// 读取单个工程：保存在本地数据库的读取房间列表及各房间的设备和模板，否则读取工程文件
        /// </summary>
        public static CompanyProject GetCompanyProject(CompanyProject temp, long userId, long uploadDeviceTime, bool isUpload)
        {
            try
            {
                // A project with database rows is filled in place. Houses from houseTable are
                // appended to temp.ProjectStructList, and temp itself is returned rather than a
                // new object.
                if (temp.isProjectExitInAccess)
                {
                    var tmp = new LocalDataOperate();
                    tmp.strCommand = "select houseJson from houseTable where projectGuid=@projectGuid";
                    tmp.parameters = new Dictionary<string, object> { { "@projectGuid", temp.CompanyProjectGuid.ToString() } };
                    tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
                    LocalDataModule.SearchDataFunction(tmp, true);
                    foreach (var obj in tmp.list)
                    {
                        // Houses are deserialized without a DeviceBasicConverter, since house JSON
                        // carries no device list. The FunctionBasicConverter is given Guid.Empty
                        // here.
                        var project = JsonConvert.DeserializeObject<ProjectStruct>(ReadJsonColumn(obj[0]),
                                                                                   new FunctionBasicConverter(Guid.Empty),
                                                                                   new LinkGatewayGroupAddressConverter());
                        if (project == null) continue;
                        // A house whose ProjectGuid is already in the list is skipped, so a second
                        // call adds no duplicates and in-memory edits to that house stay.
                        if (temp.ProjectStructList.Where(p => p.ProjectGuid == project.ProjectGuid).Count() > 0) continue;
                        temp.ProjectStructList.Add(project);
                    }
                    // OpenProjectDeviceList is called only for houses whose isLoadedFileFromLocal
                    // is false, so houses already loaded are not opened again.
                    foreach (var project in temp.ProjectStructList)
                        if (!project.isLoadedFileFromLocal) OpenProjectDeviceList(temp, project);
                    temp.isLoadedFileFromLocal = true;
                    return temp;
                }
                // Without database rows, the project is read from its save file. A null path or a
                // file that does not exist gives null rather than an exception.
                if (temp.ProjectSavePath == null || !File.Exists(temp.ProjectSavePath)) return null;
                var bytes = File.ReadAllBytes(temp.ProjectSavePath);
                var json = Encoding.UTF8.GetString(bytes);
                // Text containing the property name myCompanyProjectTypeEnum is taken as plain
                // JSON. Anything else is passed with the raw bytes to DesEncrypt.Decrypt, and its
                // result is parsed instead.
                if (!json.Contains("myCompanyProjectTypeEnum"))
                    json = DesEncrypt.Decrypt(bytes, json);
                // Unlike the database path, this path returns a new object, not temp, so callers
                // must use the return value. ProjectSavePath is copied across so the new object
                // still points at its file.
                var company = JsonConvert.DeserializeObject<CompanyProject>(json,
                                                                            new DeviceBasicConverter(Guid.Empty),
                                                                            new FunctionBasicConverter(Guid.Empty),
                                                                            new LinkGatewayGroupAddressConverter());
                if (company == null) return null;
                company.ProjectSavePath = temp.ProjectSavePath;
                company.isLoadedFileFromLocal = true;
                return company;
            }
            catch (Exception e)
            {
                // Any failure on either path, such as a decryption, file or JSON error, ends in
                // null.
                Debug.WriteLine(e.ToString());
            }
            return null;
        }

        /// <summary>
        /// 工程写入本地数据库；isReplace 为 false 时已有的行不变
        /// </summary>
        public static void InsertProjectInfo(bool isReplace, CompanyProject company)
        {
            // isReplace chooses between insert or replace and insert or ignore. With false, a row
            // that conflicts on a unique key keeps its older JSON.
            WriteCompanyProject(company, isReplace);
        }

        /// <summary>
        /// Each Update member rewrites the full projectTable row with replace. The property in the
        /// name gets no special treatment, since projectJson holds every property.
        /// </summary>
        public static void UpdateCompanyProjectTypeEnum(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectuserId(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectcompanyId(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectcommunityCode(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectcommunityId(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectcommunityName(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectdebugStatus(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectprotocolType(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectlocation(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectaddress(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectLastSysCloudTime(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectLastModifyTime(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectuploadDeviceTime(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectIsUploadCloud(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectdataUploadSource(CompanyProject company) { WriteCompanyProject(company, true); }
        public static void UpdateCompanyProjectOtherInfoJson(CompanyProject company) { WriteCompanyProject(company, true); }

        /// <summary>
        /// Serializes the project without ProjectStructList and GVPList and with nulls left out,
        /// then queues one insert into projectTable. userId and LastModifyTime are also stored in
        /// their own columns.
        /// </summary>
        private static void WriteCompanyProject(CompanyProject company, bool isReplace)
        {
            if (company == null) return;
            try
            {
                var setting = new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    ContractResolver = new LimitPropsContractResolver(new string[] { "ProjectStructList", "GVPList" }, false)
                };
                var tmp = new LocalDataOperate();
                // In SQLite, insert or replace deletes a conflicting row and inserts the new one;
                // insert or ignore keeps the conflicting row and drops the new values.
                tmp.strCommand = (isReplace ? "insert or replace" : "insert or ignore") +
                                 " into projectTable (projectGuid, userId, LastModifyTime, projectJson) values (@projectGuid, @userId, @LastModifyTime, @projectJson)";
                tmp.parameters = new Dictionary<string, object>
                {
                    { "@projectGuid", company.CompanyProjectGuid.ToString() },
                    { "@userId", company.userId },
                    { "@LastModifyTime", company.LastModifyTime },
                    { "@projectJson", JsonConvert.SerializeObject(company, Formatting.None, setting) }
                };
                tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
                LocalDataModule.AddLocalDataOperate(tmp);
                // The flag is set as soon as the write is queued. A later GetCompanyProject on
                // this object therefore takes the database path.
                company.isProjectExitInAccess = true;
            }
            catch (Exception e)
            {
                // On a serialization error nothing is queued, and isProjectExitInAccess keeps its
                // previous value.
                Debug.WriteLine(e.ToString());
            }
        }

        #endregion

        #region 房间

        /// <summary>
        /// 房间写入本地数据库；isLoadedFromLocal 表示设备和模板已在数据库，isReplace 为 false 时已有的行不变
        /// </summary>
        public static void InsertHouse(CompanyProject company, ProjectStruct project, bool isLoadedFromLocal, bool isReplace)
        {
            // The isLoadedFromLocal update only matches a house row that already exists, so
            // WriteHouse is queued first.
            WriteHouse(company, project, isReplace);
            SetHouseLoadedFromLocal(company, project, isLoadedFromLocal);
        }

        /// <summary>
        /// 按楼栋、单元、楼层、房号读取本地数据库里的房间
        /// </summary>
        public static ProjectStruct SearchOneHouse(CompanyProject company, string buildNo, string unitNo, string floorNo, string houseNo)
        {
            // Matches the four address columns written by WriteHouse within one project. When
            // several rows match, only the first one returned is used.
            var tmp = new LocalDataOperate();
            tmp.strCommand = "select houseJson from houseTable where projectGuid=@projectGuid and buildNo=@buildNo and unitNo=@unitNo and floorNo=@floorNo and houseNo=@houseNo";
            tmp.parameters = new Dictionary<string, object>
            {
                { "@projectGuid", company.CompanyProjectGuid.ToString() },
                { "@buildNo", buildNo }, { "@unitNo", unitNo }, { "@floorNo", floorNo }, { "@houseNo", houseNo }
            };
            tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            LocalDataModule.SearchDataFunction(tmp, true);
            // No match gives null. A row whose JSON cannot be read also gives null, after the
            // error goes to Debug output.
            if (tmp.list == null || tmp.list.Count == 0) return null;
            try
            {
                return JsonConvert.DeserializeObject<ProjectStruct>(ReadJsonColumn(tmp.list[0][0]),
                                                                    new FunctionBasicConverter(Guid.Empty),
                                                                    new LinkGatewayGroupAddressConverter());
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            return null;
        }

        /// <summary>
        /// Unlike the other Update members, this one writes only the isLoadedFromLocal column,
        /// always setting it to true, and leaves houseJson as it is.
        /// </summary>
        public static void UpdateProjectStructisLoadedFromLocal(CompanyProject company, ProjectStruct project) { SetHouseLoadedFromLocal(company, project, true); }
        /// <summary>
        /// Each of these rewrites the whole house row through WriteHouse with isReplace true,
        /// whatever property its name refers to.
        /// </summary>
        public static void UpdateProjectStructProjectName(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructmyProjectTypeEnum(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStrucisBindGateway(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStrucisBindGatewayMac(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructhomeId(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructhouseId(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructlocalSecret(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructconfigUrl(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdebugStatus(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdebuildNo(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdeunitNo(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdefloorNo(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdehouseNo(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructuserId(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdefloorAndRoomJson(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdeDeviceChildNode(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdeonePortLinkJson(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }
        public static void UpdateProjectStructdeOtherInfoJson(CompanyProject company, ProjectStruct project) { WriteHouse(company, project, true); }

        /// <summary>
        /// Serializes the house without myDeviceList and myTargetTemplate and with nulls left out.
        /// The row is keyed by the company GUID together with the house's ProjectGuid.
        /// </summary>
        private static void WriteHouse(CompanyProject company, ProjectStruct project, bool isReplace)
        {
            if (company == null || project == null) return;
            try
            {
                var setting = new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    ContractResolver = new LimitPropsContractResolver(new string[] { "myDeviceList", "myTargetTemplate" }, false)
                };
                // One dictionary serves both statements below. It is not changed after this point,
                // so the insert and the update bind the same values.
                var parameters = new Dictionary<string, object>
                {
                    { "@houseGuid", project.ProjectGuid.ToString() },
                    { "@projectGuid", company.CompanyProjectGuid.ToString() },
                    { "@buildNo", project.buildNo },
                    { "@unitNo", project.unitNo },
                    { "@floorNo", project.floorNo },
                    { "@houseNo", project.houseNo },
                    { "@userId", project.userId.ToString() },
                    { "@houseJson", JsonConvert.SerializeObject(project, Formatting.None, setting) }
                };
                var tmp = new LocalDataOperate();
                // The insert is always queued and adds the row only if it is not there. Replacing
                // is done by a separate update, because SQLite's replace deletes the old row and
                // resets columns this statement omits, such as isLoadedFromLocal.
                tmp.strCommand = "insert or ignore into houseTable (houseGuid, projectGuid, buildNo, unitNo, floorNo, houseNo, userId, houseJson) values (@houseGuid, @projectGuid, @buildNo, @unitNo, @floorNo, @houseNo, @userId, @houseJson)";
                tmp.parameters = parameters;
                tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
                LocalDataModule.AddLocalDataOperate(tmp);
                // With isReplace false, an existing row keeps its old columns and JSON. With true,
                // the update overwrites them, so a new house gets an insert followed by an update
                // carrying the same values.
                if (!isReplace) return;
                tmp = new LocalDataOperate();
                tmp.strCommand = "update houseTable set buildNo=@buildNo, unitNo=@unitNo, floorNo=@floorNo, houseNo=@houseNo, userId=@userId, houseJson=@houseJson where projectGuid=@projectGuid and houseGuid=@houseGuid";
                tmp.parameters = parameters;
                tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
                LocalDataModule.AddLocalDataOperate(tmp);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Queues one update of isLoadedFromLocal. If no house row matches the two GUIDs, the
        /// update changes nothing.
        /// </summary>
        private static void SetHouseLoadedFromLocal(CompanyProject company, ProjectStruct project, bool isLoadedFromLocal)
        {
            var tmp = new LocalDataOperate();
            tmp.strCommand = "update houseTable set isLoadedFromLocal=@isLoadedFromLocal where projectGuid=@projectGuid and houseGuid=@houseGuid";
            tmp.parameters = new Dictionary<string, object>
            {
                { "@isLoadedFromLocal", isLoadedFromLocal },
                { "@projectGuid", company.CompanyProjectGuid.ToString() },
                { "@houseGuid", project.ProjectGuid.ToString() }
            };
            tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            LocalDataModule.AddLocalDataOperate(tmp);
        }

        #endregion

        #region 设备

        /// <summary>
        /// 房间的全部设备写入本地数据库；isReplace 为 false 时已有的行不变
        /// </summary>
        public static void InsertDeviceList(CompanyProject company, ProjectStruct project, bool isReplace)
        {
            // ToList iterates a copy, so changes to myDeviceList while writes are being queued do
            // not break the loop.
            foreach (var device in project.myDeviceList.ToList())
                WriteDevice(company, project, device, isReplace);
        }

        /// <summary>
        /// 一个设备写入本地数据库
        /// </summary>
        public static void InsertDeviceList(CompanyProject company, ProjectStruct project, DeviceBasic device, bool isReplace)
        {
            // Writes one device with the given isReplace; the list overload above calls the same
            // WriteDevice for each device.
            WriteDevice(company, project, device, isReplace);
        }

        public static void UpdateProjectStructdeDeviceBasic(CompanyProject company, ProjectStruct project, DeviceBasic device)
        {
            WriteDevice(company, project, device, true);
        }

        /// <summary>
        /// 从本地数据库删除房间的全部设备
        /// </summary>
        public static void DeleteDeviceBasic(CompanyProject company, ProjectStruct project)
        {
            // Passing null leaves out @guid, so every device row of the house matches.
            DeleteRows("delete from deviceTable where projectGuid=@projectGuid and houseGuid=@houseGuid", company, project, null);
        }

        /// <summary>
        /// 从本地数据库删除一个设备
        /// </summary>
        public static void DeleteDeviceBasic(CompanyProject company, ProjectStruct project, DeviceBasic device)
        {
            if (device == null) return;
            // The device is matched by its DeviceGuid together with the project and house GUIDs.
            DeleteRows("delete from deviceTable where projectGuid=@projectGuid and houseGuid=@houseGuid and deviceGuid=@guid", company, project, device.DeviceGuid);
        }

        /// <summary>
        /// Device JSON uses default serializer settings, so nulls are kept and no property is left
        /// out, unlike the project and house rows.
        /// </summary>
        private static void WriteDevice(CompanyProject company, ProjectStruct project, DeviceBasic device, bool isReplace)
        {
            if (company == null || project == null || device == null) return;
            try
            {
                var tmp = new LocalDataOperate();
                // The three GUIDs are stored as columns so that DeleteRows can match a device or a
                // whole house without parsing JSON.
                tmp.strCommand = (isReplace ? "insert or replace" : "insert or ignore") +
                                 " into deviceTable (deviceGuid, projectGuid, houseGuid, deviceBasicJson) values (@deviceGuid, @projectGuid, @houseGuid, @json)";
                tmp.parameters = new Dictionary<string, object>
                {
                    { "@deviceGuid", device.DeviceGuid.ToString() },
                    { "@projectGuid", company.CompanyProjectGuid.ToString() },
                    { "@houseGuid", project.ProjectGuid.ToString() },
                    { "@json", JsonConvert.SerializeObject(device) }
                };
                tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
                LocalDataModule.AddLocalDataOperate(tmp);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }

        #endregion

        #region 模板

        /// <summary>
        /// 房间的全部模板写入本地数据库；isReplace 为 false 时已有的行不变
        /// </summary>
        public static void InsertTemplate(CompanyProject company, ProjectStruct project, bool isReplace)
        {
            // As in InsertDeviceList, the loop walks a copy of myTargetTemplate.
            foreach (var template in project.myTargetTemplate.ToList())
                WriteTemplate(company, project, template, isReplace);
        }

        /// <summary>
        /// 一个模板写入本地数据库
        /// </summary>
        public static void InsertTemplate(CompanyProject company, ProjectStruct project, TargetTemplate template)
        {
            // Always replaces, so an existing row for this template is overwritten.
            WriteTemplate(company, project, template, true);
        }

        /// <summary>
        /// 从本地数据库删除房间的全部模板
        /// </summary>
        public static void DeleteTemplate(CompanyProject company, ProjectStruct project)
        {
            DeleteRows("delete from templateTable where projectGuid=@projectGuid and houseGuid=@houseGuid", company, project, null);
        }

        /// <summary>
        /// 从本地数据库删除一个模板
        /// </summary>
        public static void DeleteTemplate(CompanyProject company, ProjectStruct project, TargetTemplate template)
        {
            if (template == null) return;
            // A template's row key is its FunctionGuid, the same value WriteTemplate stores as
            // templateGuid.
            DeleteRows("delete from templateTable where projectGuid=@projectGuid and houseGuid=@houseGuid and templateGuid=@guid", company, project, template.FunctionGuid);
        }

        /// <summary>
        /// Appends the house's stored templates to myTargetTemplate, skipping any whose
        /// FunctionGuid is already there. In-memory templates therefore take precedence over stored
        /// ones.
        /// </summary>
        private static void LoadTemplatteListFromAccess(CompanyProject company, ProjectStruct project)
        {
            var tmp = new LocalDataOperate();
            tmp.strCommand = "select templateJson from templateTable where projectGuid=@projectGuid and houseGuid=@houseGuid";
            tmp.parameters = new Dictionary<string, object>
            {
                { "@projectGuid", company.CompanyProjectGuid.ToString() },
                { "@houseGuid", project.ProjectGuid.ToString() }
            };
            tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            LocalDataModule.SearchDataFunction(tmp, true);
            foreach (var obj in tmp.list)
            {
                try
                {
                    // The converters are given the house's ProjectGuid, whereas the house reads
                    // pass Guid.Empty.
                    var template = JsonConvert.DeserializeObject<TargetTemplate>(ReadJsonColumn(obj[0]),
                                                                                 new FunctionBasicConverter(project.ProjectGuid),
                                                                                 new ControlTargetsConverter(project.ProjectGuid),
                                                                                 new LinkGatewayGroupAddressConverter());
                    // For example, if the list holds template X and the table has rows X and Y,
                    // only Y is added. An unreadable row is skipped by its own try.
                    if (template != null && project.myTargetTemplate.Where(p => p.FunctionGuid == template.FunctionGuid).Count() == 0)
                        project.myTargetTemplate.Add(template);
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// Same pattern as WriteDevice: the row is keyed by the template's FunctionGuid and stores
        /// its JSON with default settings.
        /// </summary>
        private static void WriteTemplate(CompanyProject company, ProjectStruct project, TargetTemplate template, bool isReplace)
        {
            if (company == null || project == null || template == null) return;
            try
            {
                var tmp = new LocalDataOperate();
                tmp.strCommand = (isReplace ? "insert or replace" : "insert or ignore") +
                                 " into templateTable (templateGuid, projectGuid, houseGuid, templateJson) values (@templateGuid, @projectGuid, @houseGuid, @json)";
                tmp.parameters = new Dictionary<string, object>
                {
                    { "@templateGuid", template.FunctionGuid.ToString() },
                    { "@projectGuid", company.CompanyProjectGuid.ToString() },
                    { "@houseGuid", project.ProjectGuid.ToString() },
                    { "@json", JsonConvert.SerializeObject(template) }
                };
                tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
                LocalDataModule.AddLocalDataOperate(tmp);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
        }

        #endregion

        #region 等待写入的修改

        /// <summary>
        /// Guards myUpdateInAccessThread and every read and removal the writer thread makes on
        /// CsConst.UpdateListForUpdateInAceess.
        /// </summary>
        private static readonly object objUpdateInAccessLock = new object();
        /// <summary>
        /// Non-null only while a writer thread runs. The thread sets it back to null itself when it
        /// finds the list empty.
        /// </summary>
        private static Thread myUpdateInAccessThread = null;

        /// <summary>
        /// CsConst.UpdateListForUpdateInAceess：加入修改时开始写入
        /// </summary>
        public static ObservableCollection<NeedUpdateInAccess> NewUpdateListForUpdateInAceess()
        {
            // The handler is attached to the list returned here, but the writer thread it starts
            // reads CsConst.UpdateListForUpdateInAceess, not the sender.
            var list = new ObservableCollection<NeedUpdateInAccess>();
            list.CollectionChanged += (sender, e) =>
            {
                // Only adds start a writer. The removals the writer makes also raise this event
                // and return here.
                if (e.Action != NotifyCollectionChangedAction.Add) return;
                lock (objUpdateInAccessLock)
                {
                    // An add while a writer runs starts nothing: the item was added before this
                    // event fired, so the running thread reaches it at its next check. If that
                    // thread has already seen an empty list, it has cleared the field under this
                    // lock, and a new thread starts here.
                    if (myUpdateInAccessThread != null) return;
                    myUpdateInAccessThread = new Thread(UpdateInAccessFunction);
                    // A background thread does not keep the process alive, so items still in the
                    // list when the process exits are not written.
                    myUpdateInAccessThread.IsBackground = true;
                    myUpdateInAccessThread.Start();
                }
            };
            return list;
        }

        private static void UpdateInAccessFunction()
        {
            while (true)
            {
                NeedUpdateInAccess item;
                lock (objUpdateInAccessLock)
                {
                    // The emptiness check and the clearing of the field happen under one lock. The
                    // event handler therefore cannot find the field still set after this thread
                    // has decided to stop.
                    if (CsConst.UpdateListForUpdateInAceess.Count == 0)
                    {
                        myUpdateInAccessThread = null;
                        return;
                    }
                    // The item is read but stays in the list until its write is queued. The list
                    // therefore remains non-empty meanwhile, and no second thread starts.
                    item = CsConst.UpdateListForUpdateInAceess[0];
                }
                try
                {
                    // Only one write is made per item, chosen by the first non-null field in this
                    // order: device, template, house, project. For example, an item with both a
                    // device and a house writes only the device row, with ProjectStructTmp
                    // supplying its house GUID.
                    if (item.DeviceBasicTmp != null)
                    {
                        // The flag is cleared before the write is queued, so a change made after
                        // this point can mark the object again.
                        item.DeviceBasicTmp.isNeedUpdateToAccess = false;
                        WriteDevice(item.CompanyProjectTmp, item.ProjectStructTmp, item.DeviceBasicTmp, true);
                    }
                    else if (item.TargetTemplateTmp != null)
                    {
                        item.TargetTemplateTmp.isNeedUpdateToAccess = false;
                        WriteTemplate(item.CompanyProjectTmp, item.ProjectStructTmp, item.TargetTemplateTmp, true);
                    }
                    else if (item.ProjectStructTmp != null)
                    {
                        // For a house item, the gateway's flag is cleared as well, if a gateway is
                        // set.
                        if (item.GateWayCommonForMQTTGateway != null) item.GateWayCommonForMQTTGateway.isNeedUpdateToAccess = false;
                        item.ProjectStructTmp.isNeedUpdateToAccess = false;
                        WriteHouse(item.CompanyProjectTmp, item.ProjectStructTmp, true);
                    }
                    else if (item.CompanyProjectTmp != null)
                    {
                        item.CompanyProjectTmp.isNeedUpdateToAccess = false;
                        WriteCompanyProject(item.CompanyProjectTmp, true);
                    }
                }
                catch (Exception e)
                {
                    // A failing item is still removed below, so one bad item does not hold up the
                    // rest of the list.
                    Debug.WriteLine(e.ToString());
                }
                lock (objUpdateInAccessLock)
                {
                    // Remove takes out the first element equal to item. This raises
                    // CollectionChanged with a Remove action, which the handler ignores.
                    CsConst.UpdateListForUpdateInAceess.Remove(item);
                }
            }
        }

        #endregion

        private static void DeleteRows(string strCommand, CompanyProject company, ProjectStruct project, Guid? guid)
        {
            if (company == null || project == null) return;
            var tmp = new LocalDataOperate();
            tmp.strCommand = strCommand;
            tmp.parameters = new Dictionary<string, object>
            {
                { "@projectGuid", company.CompanyProjectGuid.ToString() },
                { "@houseGuid", project.ProjectGuid.ToString() }
            };
            // @guid is added only when a value is given, matching the commands that delete a
            // single row.
            if (guid != null) tmp.parameters.Add("@guid", guid.Value.ToString());
            tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            LocalDataModule.AddLocalDataOperate(tmp);
        }

        /// <summary>
        /// JSON 列：明文或 Compress 压缩
        /// </summary>
        private static string ReadJsonColumn(object value)
        {
            // Null and DBNull both become an empty string, which is returned unchanged.
            var json = value == null || value is DBNull ? "" : value.ToString();
            // A value starting with { or [ is taken as plain JSON. Any other first character means
            // the value was stored compressed, and Decompress returns the text; for example,
            // "{...}" is returned as is, while a compressed value goes through Decompress first.
            if (json.Length > 0 && json[0] != '{' && json[0] != '[') json = Decompress(json);
            return json;
        }
    }
}
