/*
 * Loads and saves the data of a device-configuration project: each house's device list, whole
 * company projects, a gateway list and a firmware-version list. OpenProjectDeviceList is the entry
 * point for one house. It reads the isLoadedFromLocal flag from houseTable, then takes devices
 * either from deviceTable rows through LoadDeviceListFromAccess or from JSON files in the
 * company's folder, and afterwards writes the results back through the Insert and Update calls.
 * Device JSON is parsed with Newtonsoft.Json and a fixed set of converters; all but one receive
 * the house's ProjectGuid. The company save methods serialize the company without its house list,
 * splice the JSON open, and append the houses one at a time. GZip/Base64 helpers and an MD5 file
 * hash complete the file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using static CommonUserControl.DataModule;

using DeviceCommon.DeviceConvert;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// Runs only while project.isLoadedFileFromLocal is false. It queries deviceTable for this
        /// company and house and treats column index 3 of each row as one device's JSON. Parsed
        /// devices are appended to project.myDeviceList, which is not cleared first. It returns
        /// true whenever the query gave at least one row, even if every row failed to parse. It
        /// returns false when the house is already loaded, when no rows come back, or when the
        /// outer block throws.
        /// </summary>
        private static bool LoadDeviceListFromAccess(CompanyProject company, ProjectStruct project)
        {
            try
            {
                if (!project.isLoadedFileFromLocal)
                {
                    var strCommand = string.Format("select * from deviceTable where projectGuid='{0}' and houseGuid='{1}' ",
                                                   company.CompanyProjectGuid.ToString(),
                                                   project.ProjectGuid.ToString());
                    var tmp = new LocalDataOperate();
                    tmp.strCommand = strCommand;
                    tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
                    LocalDataModule.SearchDataFunction(tmp, true);
                    if (tmp.list != null && tmp.list.Count > 0)
                    {
                        // Every row reuses one temporary file, named after the house GUID with a
                        // .device extension. It is overwritten for each row and deleted once after
                        // the loop.
                        var path = CommonHelper.strDefaultHomeSavePath + "\\" + project.ProjectGuid.ToString() + ".device";
                        foreach (var obj in tmp.list)
                        {
                            // A failure on one row is logged here and the loop moves on to the
                            // next row, so one bad row does not stop the others.
                            try
                            {
                            // Rows with fewer than four columns are skipped without a message.
                            if (obj != null && obj.Length >= 4)
                            {
                                // Plain device JSON holds all three property names. A value
                                // holding none of them is therefore taken as Base64 GZip text and
                                // decompressed. A value holding only some of them is neither
                                // decompressed nor parsed by the next check.
                                if (!((string)obj[3]).Contains("ReadedPages") && !((string)obj[3]).Contains("DeviceChildNodeGuid") && !((string)obj[3]).Contains("SubnetID"))
                                {
                                    obj[3] = Decompress((string)obj[3]);
                                }
                                // Only text holding all three names is parsed. Anything else drops
                                // the row silently, for example decompressed text that still lacks
                                // one of the names.
                                if (((string)obj[3]).Contains("ReadedPages") && ((string)obj[3]).Contains("DeviceChildNodeGuid") && ((string)obj[3]).Contains("SubnetID"))
                                {
                                    var isError = false;
                                    // The "DMXJsonMark" marker decides the target type. With the
                                    // marker, the row is read as DMX without DeviceBasicConverter.
                                    // Without it, the row is read as DeviceBasic with
                                    // DeviceBasicConverter added.
                                    if (((string)obj[3]).Contains("DMXJsonMark"))
                                    {
                                        isError = true;
                                    }
                                    if (File.Exists(path))
                                    {
                                        File.Delete(path);
                                    }
                                    // The text goes to disk and is read back through a
                                    // JsonTextReader, so the serializer parses from the file.
                                    // Clearing obj[3] and calling GC.Collect first drops the row's
                                    // in-memory copy of the string before parsing.
                                    var devFile = new FileStream(path, FileMode.Create);
                                    devFile.Close();
                                    var sw = new StreamWriter(path);
                                    sw.Write((string)obj[3]);
                                    sw.Close();
                                    obj[3] = string.Empty;
                                    GC.Collect();
                                    using (var file = new StreamReader(path))
                                    {
                                        using (JsonReader reader = new JsonTextReader(file))
                                        {
                                            if (isError)
                                            {
                                                var serializer = new JsonSerializer();
                                                // Each converter except
                                                // LinkGatewayGroupAddressConverter gets the house
                                                // GUID. The DMX branch registers the same set as the
                                                // DeviceBasic branch, minus DeviceBasicConverter.
                                                serializer.Converters.Add(new FunctionBasicConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new ControlTargetsConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new SensorInfoConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new ACSlaveInfoConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new TemperatureSensorConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new LinkGatewayGroupAddressConverter());
                                                var device = serializer.Deserialize<DMX>(reader);
                                                // A null result, such as from a JSON null, adds
                                                // nothing to the list.
                                                if (device != null) project.myDeviceList.Add(device);
                                            }
                                            else
                                            {
                                                var serializer = new JsonSerializer();
                                                serializer.Converters.Add(new DeviceBasicConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new FunctionBasicConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new ControlTargetsConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new SensorInfoConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new ACSlaveInfoConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new TemperatureSensorConverter(project.ProjectGuid));
                                                serializer.Converters.Add(new LinkGatewayGroupAddressConverter());
                                                var device = serializer.Deserialize<DeviceBasic>(reader);
                                                if (device != null) project.myDeviceList.Add(device);
                                            }
                                        }
                                    }
                                }
                            }
                            }
                            catch (Exception e)
                            {
                                Debug.WriteLine(e.ToString());
                            }
                        }
                        try
                        {
                            // A failure to delete the temporary file is ignored and does not
                            // change the true result.
                            if (File.Exists(path)) File.Delete(path);
                        }
                        catch
                        {
                        }
                        tmp = null;
                        GC.Collect();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Looks up the house GUID for one building/unit/floor/house number combination in the
        /// company. It returns the first column of the first row as a string, or an empty string
        /// when nothing matches. Null numbers become empty strings, and single quotes are doubled
        /// before they enter the SQL text; for example, unit A'1 is sent as 'A''1'.
        /// </summary>
        public static string SearchHouseExit(CompanyProject company, string buildNo, string unitNo, string floorNo, string houseNo)
        {
            var strCommand = string.Format("select houseGuid from houseTable where projectGuid='{0}' and buildNo='{1}' and unitNo='{2}' and floorNo='{3}' and houseNo='{4}'",
                                           company.CompanyProjectGuid.ToString(),
                                           (buildNo ?? string.Empty).Replace("'", "''"),
                                           (unitNo ?? string.Empty).Replace("'", "''"),
                                           (floorNo ?? string.Empty).Replace("'", "''"),
                                           (houseNo ?? string.Empty).Replace("'", "''"));
            var tmp = new LocalDataOperate();
            tmp.strCommand = strCommand;
            tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            LocalDataModule.SearchDataFunction(tmp, false);
            if (tmp.list != null && tmp.list.Count > 0)
            {
                // When several houses share the same numbers, only the first row returned is used.
                return tmp.list[0].GetValue(0).ToString();
            }
            return "";
        }

        /// <summary>
        /// Returns true when at least one house row of the company carries the given userId, and
        /// false otherwise. The userId is escaped the same way as in SearchHouseExit.
        /// </summary>
        public static bool SearchProjectExit(CompanyProject company, string userId, string com)
        {
            var strCommand = string.Format("select houseGuid from houseTable where projectGuid='{0}' and userId='{1}'", company.CompanyProjectGuid.ToString(), (userId ?? string.Empty).Replace("'", "''"));
            var tmp = new LocalDataOperate();
            tmp.strCommand = strCommand;
            tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            LocalDataModule.SearchDataFunction(tmp, false);
            if (tmp.list != null && tmp.list.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decides where a house's devices come from. If houseTable marks the house as loaded from
        /// local, devices and templates are read from the database. Otherwise the company folder is
        /// searched for a device file, and the device list, template and house rows are then
        /// inserted. In both cases InsertProjectInfo(false, temp) runs and
        /// project.isLoadedFileFromLocal ends up true. That makes a later LoadDeviceListFromAccess
        /// call return false without a query.
        /// </summary>
        public static void OpenProjectDeviceList(CompanyProject temp, ProjectStruct project)
        {
            // These three flags always change together: bIsFromData and isNeedWrite become true
            // exactly when isEmptyProject stays true. So the file search, the inserts and the flag
            // update all happen in the same case.
            var bIsFromData = false;
            var isNeedWrite = false;
            var isEmptyProject = true;
            var strCommand = string.Format("select isLoadedFromLocal from houseTable where projectGuid='{0}' and houseGuid='{1}'", temp.CompanyProjectGuid.ToString(), project.ProjectGuid.ToString());
            var tmp = new LocalDataOperate();
            tmp.strCommand = strCommand;
            tmp.localDataOperateTypeTmp = LocalDataOperateType.DeviceList;
            LocalDataModule.SearchDataFunction(tmp, false);
            // A missing row and a false flag both take the file path.
            if (tmp != null && tmp.list != null && tmp.list.Count > 0 && Convert.ToBoolean(tmp.list[0].GetValue(0)))
            {
                isEmptyProject = false;
                LoadDeviceListFromAccess(temp, project);
                LoadTemplatteListFromAccess(temp, project);
            }
            else
            {
                isNeedWrite = true;
                bIsFromData = true;
            }
            if (bIsFromData)
            {
                GC.Collect();
                var isContinue = false;
                // Four named candidates are tried, all inside the company folder: the
                // "(build-unit-floor-house)" prefix plus the GUID, the same with .projbackup, the
                // bare GUID, and the bare GUID with .projbackup. For example, build 1, unit 2,
                // floor 3, house 4 gives the prefix "(1-2-3-4)".
                var strDir = CommonHelper.strDefaultHomeSavePath + "\\" + temp.CompanyProjectGuid.ToString();
                var strFileFilter = "(" + project.buildNo + "-" + project.unitNo + "-" + project.floorNo + "-" + project.houseNo + ")";
                var strDirDeviceList = strDir + "\\" + strFileFilter + project.ProjectGuid.ToString();
                var strDirDeviceListBack = strDir + "\\" + strFileFilter + project.ProjectGuid.ToString() + ".projbackup";
                var strWhiteDeviceList = strDir + "\\" + project.ProjectGuid.ToString();
                var strWhiteDeviceListBack = strDir + "\\" + project.ProjectGuid.ToString() + ".projbackup";
                var readedProjectList = new List<string>();
                var lastReadedPath = "";
                List<DeviceBasic> list = null;
                // Each pass picks a path and tries to parse it. The loop ends on a parse that does
                // not throw or on a path that does not exist. A parse exception records the path,
                // sets isContinue, and loops to pick another unread candidate.
                while (true)
                {
                    // When none of the four named files exists, the company folder is scanned
                    // instead. The candidate becomes the most recently written file whose name
                    // without extension starts with the prefix, whose extension is not .bat or
                    // .hotelvoice, and whose size exceeds 5 bytes. If the failed file was found
                    // this way, the rescan finds it again, and the check at the lastReadedPath
                    // comparison then ends the loop.
                    if (!File.Exists(strDirDeviceList) && !File.Exists(strDirDeviceListBack) &&
                        !File.Exists(strWhiteDeviceList) &&
                        !File.Exists(strWhiteDeviceListBack))
                    {
                        if (Directory.Exists(strDir))
                        {
                            var fileStrings = Directory.GetFiles(strDir);
                            if (fileStrings == null)
                                break;
                            // This start value is only a floor. Any later LastWriteTime replaces
                            // the current pick, so the newest matching file wins.
                            var dt = new DateTime(1970, 1, 1);
                            var blFirst = true;
                            foreach (var f in fileStrings)
                            {
                                var strFileName = Path.GetFileNameWithoutExtension(f);
                                if (strFileName.StartsWith(strFileFilter) && Path.GetExtension(f).ToLower() != ".bat" &&
                                    Path.GetExtension(f).ToLower() != ".hotelvoice")
                                {
                                    blFirst = false;
                                    var fileInfo = new FileInfo(f);
                                    if (fileInfo.Length > 5)
                                    {
                                        if ((fileInfo.LastWriteTime - dt).TotalSeconds > 0)
                                        {
                                            dt = fileInfo.LastWriteTime;
                                            strDirDeviceList = f;
                                        }
                                    }
                                }
                            }
                            // No prefixed file at all ends the search. If prefixed files exist but
                            // all are 5 bytes or smaller, the path stays at a name that does not
                            // exist, and the existence check below ends the loop.
                            if (blFirst)
                                break;
                        }
                    }
                    else
                    {
                        // On the first pass isContinue is false, so each step replaces the path
                        // only while the current one is missing, and the first existing file in
                        // the order wins. On a retry each step replaces the path when its
                        // candidate exists and is unread, so the last such candidate in the order
                        // wins. If the first file fails, the retry tries the bare-GUID backup
                        // before the bare GUID.
                        if (!(isContinue || File.Exists(strDirDeviceList)) ||
                            (isContinue && File.Exists(strDirDeviceListBack) && !readedProjectList.Contains(strDirDeviceListBack)))
                            strDirDeviceList = strDirDeviceListBack;
                        if (!(isContinue || File.Exists(strDirDeviceList)) ||
                            (isContinue && File.Exists(strWhiteDeviceList) && !readedProjectList.Contains(strWhiteDeviceList)))
                            strDirDeviceList = strWhiteDeviceList;
                        if (!(isContinue || File.Exists(strDirDeviceList)) ||
                            (isContinue && File.Exists(strWhiteDeviceListBack) && !readedProjectList.Contains(strWhiteDeviceListBack)))
                            strDirDeviceList = strWhiteDeviceListBack;
                    }
                    // If a retry found no unread candidate, the path is still the one that just
                    // failed. The loop then ends with list still null.
                    if (isContinue && lastReadedPath == strDirDeviceList)
                    {
                        break;
                    }
                    // For RealEstate and Hotel companies, a house whose GUID is also used by
                    // another entry in ProjectStructList gets a new GUID, and the company's
                    // LastModifyTime is set. This happens before parsing, so the converters
                    // receive the new GUID. The candidate paths were built from the old one.
                    if ((temp.projectType == "RealEstate" || temp.projectType == "Hotel") &&
                        temp.ProjectStructList.Where(p => p.ProjectGuid == project.ProjectGuid && !p.Equals(project)).Count() > 0)
                    {
                        project.ProjectGuid = Guid.NewGuid();
                        temp.LastModifyTime = DateTime.Now;
                    }
                    if (!File.Exists(strDirDeviceList))
                    {
                        break;
                    }
                    // The path is marked as read before parsing, so a retry never chooses it
                    // again.
                    readedProjectList.Add(strDirDeviceList);
                    var fileTmp = new FileStream(strDirDeviceList, FileMode.Open);
                    var buf = new byte[fileTmp.Length];
                    fileTmp.Read(buf, 0, buf.Length);
                    fileTmp.Close();
                    // The whole file is decoded as UTF-8 before parsing.
                    var str = Encoding.UTF8.GetString(buf);
                    list = null;
                    try
                    {
                        list = JsonConvert.DeserializeObject<List<DeviceBasic>>(str,
                            new DeviceBasicConverter(project.ProjectGuid),
                            new FunctionBasicConverter(project.ProjectGuid),
                            new ControlTargetsConverter(project.ProjectGuid),
                            new SensorInfoConverter(project.ProjectGuid),
                            new ACSlaveInfoConverter(project.ProjectGuid),
                            new TemperatureSensorConverter(project.ProjectGuid),
                            new LinkGatewayGroupAddressConverter());
                        // An empty array falls back to the file with ".projbackup" appended to the
                        // chosen path. That file is used only if it is larger than 10 bytes and
                        // its text starts with "[" and ends with "]". Errors inside the fallback
                        // are swallowed and leave the empty list. A file holding JSON null makes
                        // list.Count throw, and the outer catch treats that like a parse failure.
                        if (list.Count == 0 && File.Exists(strDirDeviceList + ".projbackup"))
                        {
                            try
                            {
                                var file1 = new FileInfo(strDirDeviceList + ".projbackup");
                                if (file1.Length > 10)
                                {
                                    var fileTmp1 = new FileStream(strDirDeviceList + ".projbackup", FileMode.Open);
                                    buf = new byte[fileTmp1.Length];
                                    fileTmp1.Read(buf, 0, buf.Length);
                                    fileTmp1.Close();
                                    str = Encoding.UTF8.GetString(buf);
                                    if (str.StartsWith("[") && str.EndsWith("]"))
                                    {
                                        list = JsonConvert.DeserializeObject<List<DeviceBasic>>(str,
                                            new DeviceBasicConverter(project.ProjectGuid),
                                            new FunctionBasicConverter(project.ProjectGuid),
                                            new ControlTargetsConverter(project.ProjectGuid),
                                            new SensorInfoConverter(project.ProjectGuid),
                                            new ACSlaveInfoConverter(project.ProjectGuid),
                                            new TemperatureSensorConverter(project.ProjectGuid),
                                            new LinkGatewayGroupAddressConverter());
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                        // A failed file is remembered so that the duplicate-path check can stop
                        // the loop. isContinue switches the candidate rules above to the retry
                        // behaviour.
                        lastReadedPath = strDirDeviceList;
                        isContinue = true;
                        continue;
                    }
                    // A parse that did not throw ends the search, even when it produced an empty
                    // list.
                    break;
                }
                // Only a non-empty list replaces project.myDeviceList. isLoadingDeviceListFormFile
                // stays true while the devices are added and the gateway hook is attached. Every
                // VirtualDeviceBasic is forced to DeviceAddType.VirtualAdd. When the list came
                // from a retry, the house's LastModifyTime is set to now.
                if (list != null && list.Count > 0)
                {
                    project.isLoadingDeviceListFormFile = true;
                    project.myDeviceList.Clear();
                    foreach (var d in list)
                    {
                        if (d is VirtualDeviceBasic)
                        {
                            if (d.DeviceAddType != CommonEnum.DeviceAddType.VirtualAdd)
                                d.DeviceAddType = CommonEnum.DeviceAddType.VirtualAdd;
                        }
                        project.myDeviceList.Add(d);
                    }
                    AddProjectChangeAndSysGatewayspace(project);
                    if (isContinue) project.LastModifyTime = DateTime.Now;
                    project.isLoadingDeviceListFormFile = false;
                }
            }
            // These inserts run whenever the flag was not set, whether or not a device file was
            // found.
            if (isEmptyProject)
            {
                InsertDeviceList(temp, project, true);
                InsertTemplate(temp, project, true);
                InsertHouse(temp, project, true, true);
            }
            InsertProjectInfo(false, temp);
            project.isLoadedFileFromLocal = true;
            // The flag row is written only for a house that went through the file search, so the
            // next open reads from the database.
            if (isNeedWrite) UpdateProjectStructisLoadedFromLocal(temp, project);
        }

        /// <summary>
        /// Writes the company to strPath as one JSON object. A null or empty path returns true
        /// without writing. The file is created if missing, truncated, and then reopened for
        /// appending. The company properties are serialized through LimitPropsContractResolver,
        /// which is given "ProjectStructList"; the houses are then written one element at a time.
        /// Errors in the create or truncate steps are outside the try and reach the caller.
        /// </summary>
        public static bool SaveAsCompanyProject(CompanyProject temp, string strPath)
        {
            if (strPath == null || strPath == "") return true;
            var returnBoolean = true;
            FileStream fileTmp;
            if (!File.Exists(strPath))
            {
                fileTmp = new FileStream(strPath, FileMode.Create);
                fileTmp.Close();
            }
            fileTmp = new FileStream(strPath, FileMode.Truncate, FileAccess.Write);
            fileTmp.Close();
            try
            {
                fileTmp = new FileStream(strPath, FileMode.Append, FileAccess.Write);
                var sw = new StreamWriter(fileTmp);
                GC.Collect();
                var jsonSetting = new JsonSerializerSettings()
                {
                    ContractResolver = new LimitPropsContractResolver(new string[]{ "ProjectStructList" }, false)
                };
                var strJson = JsonConvert.SerializeObject(temp, jsonSetting);
                // The splice inserts "," before the closing brace and then drops the last
                // character. For example, {"A":1} becomes {"A":1,, so that
                // "ProjectStructList":[...]} can follow as the final property.
                strJson = strJson.Insert(strJson.Length - 1, ",");
                strJson = strJson.Substring(0, strJson.Length - 1);
                sw.Write(strJson);
                sw.Write("\"ProjectStructList\":[");
                strJson = "";
                for (var i = 0; i < temp.ProjectStructList.Count; i++)
                {
                    var p = temp.ProjectStructList[i];
                    // Here each house is serialized with default settings. SaveOneCompanyProject
                    // instead ignores nulls and passes a resolver that names myDeviceList and
                    // GateWayCommonForHotelVoice. Commas separate the elements, with none after
                    // the last.
                    strJson = JsonConvert.SerializeObject(p);
                    sw.Write(strJson);
                    if (i != temp.ProjectStructList.Count - 1) sw.Write(",");
                    GC.Collect();
                }
                sw.Write("]}");
                sw.Close();
                fileTmp.Close();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                fileTmp.Close();
                // Any exception during writing is logged and reported as false.
                returnBoolean = false;
            }
            return returnBoolean;
        }

        /// <summary>
        /// Saves the company to temp.ProjectSavePath. With no path, or while isSavingFile is
        /// already set, it returns true at once without writing. A .projbackup path is first
        /// renamed to the same base name with .studioproj. The current file is copied to
        /// temp.strBackUPPath before it is emptied and rewritten in the same spliced format as
        /// SaveAsCompanyProject.
        /// </summary>
        public static bool SaveOneCompanyProject(CompanyProject temp)
        {
            if (temp.ProjectSavePath == null || temp.ProjectSavePath == "") return true;
            if (temp.isSavingFile) return true;
            // For example, dir\a.projbackup becomes dir/a.studioproj. The new name is joined with
            // a forward slash.
            if (temp.ProjectSavePath.Contains(".projbackup"))
                temp.ProjectSavePath = Path.GetDirectoryName(temp.ProjectSavePath) + "/" +
                                       Path.GetFileNameWithoutExtension(temp.ProjectSavePath) + ".studioproj";
            temp.isSavingFile = true;
            var returnBoolean = true;
            if (!Directory.Exists(CommonHelper.strDefaultHomeSavePath + "\\" + temp.CompanyProjectGuid.ToString()))
            {
                Directory.CreateDirectory(CommonHelper.strDefaultHomeSavePath + "\\" + temp.CompanyProjectGuid.ToString());
            }
            FileStream fileTmp = null;
            StreamWriter sw = null;
            try
            {
                if (!File.Exists(temp.ProjectSavePath))
                {
                    fileTmp = new FileStream(temp.ProjectSavePath, FileMode.Create);
                    fileTmp.Close();
                }
                // The copy runs before SetLength(0), so strBackUPPath holds the previous content.
                // A file created just above copies as empty.
                File.Copy(temp.ProjectSavePath, temp.strBackUPPath, true);
                fileTmp = new FileStream(temp.ProjectSavePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                fileTmp.SetLength(0);
                sw = new StreamWriter(fileTmp);
                GC.Collect();
                // LastAutoSaveTime is set before the company is serialized.
                temp.LastAutoSaveTime = DateTime.Now;
                var jsonSetting = new JsonSerializerSettings()
                {
                    ContractResolver = new LimitPropsContractResolver(new string[] { "ProjectStructList" }, false)
                };
                var strJson = JsonConvert.SerializeObject(temp, jsonSetting);
                strJson = strJson.Insert(strJson.Length - 1, ",");
                strJson = strJson.Substring(0, strJson.Length - 1);
                sw.Write(strJson);
                sw.Write("\"ProjectStructList\":[");
                strJson = "";
                for (var i = 0; i < temp.ProjectStructList.Count; i++)
                {
                    strJson = "";
                    var p = temp.ProjectStructList[i];
                    // Null properties are left out of each house's JSON because of
                    // NullValueHandling.Ignore.
                    var jsonSettingTemp = new JsonSerializerSettings()
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        ContractResolver = new LimitPropsContractResolver(new string[] { "myDeviceList", "GateWayCommonForHotelVoice" }, false)
                    };
                    strJson = JsonConvert.SerializeObject(p, Formatting.None, jsonSettingTemp);
                    sw.Write(strJson);
                    if (i != temp.ProjectStructList.Count - 1) sw.Write(",");
                }
                sw.Write("]}");
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                returnBoolean = false;
            }
            // The writer and stream are closed after the try/catch on both paths, and isSavingFile
            // is cleared before returning. After a failure midway, the file keeps whatever was
            // already written, and the previous content survives only in strBackUPPath.
            if (sw != null)
                sw.Close();
            if (fileTmp != null)
                fileTmp.Close();
            temp.isSavingFile = false;
            return returnBoolean;
        }

        /// <summary>
        /// Compress to a Base64 string
        /// </summary>
        public static string Compress(string input)
        {
            // Both directions use Encoding.Default, so text round-trips through Decompress only
            // when both sides share that encoding. The output is the Base64 form of the GZip
            // bytes.
            var inputBytes = Encoding.Default.GetBytes(input);
            var compressed = Compress(inputBytes);
            return Convert.ToBase64String(compressed);
        }


        /// <summary>
        /// Decompress a Base64'd GZip string
        /// </summary>
        public static string Decompress(string input)
        {
            // Input that is not Base64 throws FormatException, and bytes that are not GZip make
            // the GZipStream throw. In LoadDeviceListFromAccess both end in the per-row catch.
            var bytes = Convert.FromBase64String(input);
            var decompressed = Decompress(bytes);
            return Encoding.Default.GetString(decompressed);
        }

        public static byte[] Compress(byte[] inputBytes)
        {
            using (var outputStream = new MemoryStream())
            {
                // leaveOpen is true so that disposing the GZipStream, which writes the GZip
                // trailer, leaves the MemoryStream usable for ToArray. Calling ToArray before that
                // disposal would return incomplete data.
                using (var zip = new System.IO.Compression.GZipStream(outputStream, System.IO.Compression.CompressionMode.Compress, true))
                    zip.Write(inputBytes, 0, inputBytes.Length);

                return outputStream.ToArray();
            }
        }
        public static byte[] Decompress(byte[] inputBytes)
        {
            using (var inputStream = new MemoryStream(inputBytes))
            using (var outputStream = new MemoryStream())
            {
                // The whole decompressed stream is copied into memory and returned as one array.
                using (var zip = new System.IO.Compression.GZipStream(inputStream, System.IO.Compression.CompressionMode.Decompress))
                    zip.CopyTo(outputStream);
                return outputStream.ToArray();
            }
        }

        /// <summary>
        /// Serializes one house with default settings and writes it to strPath, deleting any
        /// existing file first. A null or empty path returns true without writing. With isCheckDMX,
        /// every DMX device whose type is in DMXWith512DeviceType and whose TotalArea is 48 is
        /// trimmed: light scenes for zones 25 to 48 that have no dimmer entry are removed. This
        /// changes the house in memory as well as the output. Zones 1 to 24 are never touched.
        /// </summary>
        public static bool SaveOneProjectWithouEncrypt(ProjectStruct temp, string strPath, bool isCheckDMX = false)
        {
            var returnBoolean = true;
            if (strPath == null || strPath == "")
                return true;
            try
            {
                if (File.Exists(strPath))
                {
                    File.Delete(strPath);
                }
                if (isCheckDMX)
                {
                    foreach (var dev in temp.myDeviceList)
                    {
                        //表示为DMX 有他的List
                        if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(dev.DeviceType) && dev is DMX && (dev as DMX).TotalArea == 48)
                        {
                            // For example, if no myLightDimmerList entry has ZoneID 30, every
                            // myLightSceneClass entry with ZoneID 30 is removed. ToList collects
                            // the matches first, so the removals do not alter the sequence being
                            // looped over.
                            for (var i = 48; i >= 25; i--)
                            {
                                if ((dev as DMX).myLightDimmerList.Where(p => p.ZoneID == i).Count() == 0)
                                {
                                    var lightScenes = (dev as DMX).myLightSceneClass.Where(p => p.ZoneID == i).ToList();
                                    if (lightScenes != null && lightScenes.Count > 0)
                                    {
                                        foreach (var ls in lightScenes)
                                        {
                                            (dev as DMX).myLightSceneClass.Remove(ls);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The old file is already deleted before serialization. If SerializeObject throws,
                // no file remains at strPath, and the method returns false.
                var strJson = JsonConvert.SerializeObject(temp);
                FileStream fileTmp = new FileStream(strPath, FileMode.Create);
                fileTmp.Close();
                StreamWriter sw = new StreamWriter(strPath);
                sw.Write(strJson);
                sw.Close();
                strJson = string.Empty;
                GC.Collect();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                returnBoolean = false;
            }
            return returnBoolean;
        }

        /// <summary>
        /// Attaches the house's gateway property-change handling. It is called after a file-loaded
        /// device list has replaced the house's devices.
        /// </summary>
        public static void AddProjectChangeAndSysGatewayspace(ProjectStruct project)
        {
            project.AddGateWayCommonForMQTTGatewayPropertyChanged();
        }

        /// <summary>
        /// Writes the list as JSON to User\Gateway.List under the application's startup folder,
        /// replacing any existing file. Any exception returns false, including the
        /// DirectoryNotFoundException that FileStream throws when the User folder does not exist.
        /// </summary>
        public static bool SaveGateWayList(List<GateWayCommon> list)
        {
            var returnBoolean = true;
            try
            {
                var path = Application.StartupPath + "\\User\\Gateway.List";
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                var s = JsonConvert.SerializeObject(list);
                FileStream devFile = new FileStream(path, FileMode.Create);
                devFile.Close();
                StreamWriter sw = new StreamWriter(path);
                sw.Write(s);
                sw.Close();
                s = "";
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                returnBoolean = false;
            }
            return returnBoolean;
        }

        /// <summary>
        /// Reads the file written by SaveGateWayList. A missing file or a failed read returns an
        /// empty list. A file holding JSON null makes DeserializeObject, and so this method, return
        /// null.
        /// </summary>
        public static List<GateWayCommon> LoadGatewayList()
        {
            List<GateWayCommon> list = new List<GateWayCommon>();
            try
            {
                var path = Application.StartupPath + "\\User\\Gateway.List";
                if (File.Exists(path))
                {
                    FileStream fileTmp = new FileStream(path, FileMode.Open);
                    var buf = new byte[fileTmp.Length];
                    fileTmp.Read(buf, 0, buf.Length);
                    fileTmp.Close();
                    var str = Encoding.UTF8.GetString(buf);
                    list = JsonConvert.DeserializeObject<List<GateWayCommon>>(str);
                    str = null;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            return list;
        }

        /// <summary>
        /// Same pattern as SaveGateWayList, writing the firmware version list to
        /// User\FirmwareVersion.List.
        /// </summary>
        public static bool SaveFirmwareVersionList(List<UploadProjectInfoToClound.GetFirmwareVersionListItem> list)
        {
            var returnBoolean = true;
            try
            {
                var path = Application.StartupPath + "\\User\\FirmwareVersion.List";
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                var s = JsonConvert.SerializeObject(list);
                FileStream devFile = new FileStream(path, FileMode.Create);
                devFile.Close();
                StreamWriter sw = new StreamWriter(path);
                sw.Write(s);
                sw.Close();
                s = "";
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
                returnBoolean = false;
            }
            return returnBoolean;
        }

        /// <summary>
        /// Mirrors LoadGatewayList for FirmwareVersion.List. It returns an empty list when the file
        /// is missing or unreadable, and null when the file holds JSON null.
        /// </summary>
        public static List<UploadProjectInfoToClound.GetFirmwareVersionListItem> LoadFirmwareVersionList()
        {
            List<UploadProjectInfoToClound.GetFirmwareVersionListItem> list = new List<UploadProjectInfoToClound.GetFirmwareVersionListItem>();
            try
            {
                var path = Application.StartupPath + "\\User\\FirmwareVersion.List";
                if (File.Exists(path))
                {
                    FileStream fileTmp = new FileStream(path, FileMode.Open);
                    var buf = new byte[fileTmp.Length];
                    fileTmp.Read(buf, 0, buf.Length);
                    fileTmp.Close();
                    string str = Encoding.UTF8.GetString(buf);
                    list = JsonConvert.DeserializeObject<List<UploadProjectInfoToClound.GetFirmwareVersionListItem>>(str);
                    str = null;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            return list;
        }

        /// <summary>
        /// Adds one root FLOOR entry at level 0 with a new GUID. Guid.Empty as ParentGuid marks it
        /// as having no parent. Its display name is read from myLanguageList at index 1442.
        /// </summary>
        private static void AddDefaulFloor(ProjectStruct EmptyProjectStructTmp)
        {
            BuildingStruct buildingTmp = new BuildingStruct();
            buildingTmp.Room = CommonUserControl.ControlCommonCscont.myLanguageList[1442].CurrentDisplay;
            buildingTmp.Level = 0;
            buildingTmp.roomType = RoomType.FLOOR;
            buildingTmp.BuildingGuid = System.Guid.NewGuid();
            buildingTmp.ParentGuid = System.Guid.Empty;
            EmptyProjectStructTmp.myBuildingList.Add(buildingTmp);
        }

        /// <summary>
        /// Creates a house and registers it in both temp.ProjectStructList and
        /// CsConst.myProjectList. Home and PublicBuilding companies get "1" for all four numbers;
        /// other types keep the ProjectStruct defaults. isLoadedFileFromLocal is true, so
        /// LoadDeviceListFromAccess will not query the database for this house.
        /// </summary>
        public static ProjectStruct AddEmptyProject(CompanyProject temp)
        {
            ProjectStruct project = new ProjectStruct();
            if (temp.projectType == "Home" || temp.projectType == "PublicBuilding")
            {
                project.buildNo = "1";
                project.unitNo = "1";
                project.floorNo = "1";
                project.houseNo = "1";
            }
            project.userId = temp.userId;
            project.ProjectGuid = System.Guid.NewGuid();
            project.ProjectName = temp.communityName;
            //设置初始房屋默认从本地加载
            project.isLoadedFileFromLocal = true;
            temp.ProjectStructList.Add(project);
            CsConst.myProjectList.Add(project);
            return project;
        }

        public static ProjectStruct AddEmptyProject(CompanyProject temp, string buildNo, string unitNo, string floorNo, string houseNo)
        {
            ProjectStruct project = new ProjectStruct();
            project.buildNo = buildNo;
            project.unitNo = unitNo;
            project.floorNo = floorNo;
            project.houseNo = houseNo;
            // BuildingName is read after the four numbers are assigned, and houseNo is appended to
            // it to form the house name.
            project.ProjectName = project.BuildingName + houseNo;
            project.ProjectGuid = System.Guid.NewGuid();
            project.userId = temp.userId;
            project.isLoadedFileFromLocal = true;
            temp.ProjectStructList.Add(project);
            CsConst.myProjectList.Add(project);
            return project;
        }

        /// <summary>
        /// Returns the file's MD5 digest as lowercase hex: 16 bytes become 32 characters, and a
        /// byte 0x0A becomes "0a". Any failure, such as a missing or locked file, is logged and
        /// yields an empty string.
        /// </summary>
        public static string GetMD5HashFromFile(string fileName)
        {
            string s = "";
            try
            {
                FileStream file = new FileStream(fileName, System.IO.FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                s = sb.ToString();
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            return s;
        }
    }
}
