/*
 * Runs as a CustomTask that fills the caller's ProjectStructList with one ProjectStruct per room
 * of a single land parcel, walking building, unit, floor and room lists fetched for the account.
 * It first looks for a company project whose community name is the project name and parcel name
 * joined by "-". It uses that match to copy the community code and, where a cloud house fits the
 * room, its house and user ids. Progress goes out through OnProgress, exceptions are only written
 * to debug output, and OnFinished is raised at the end in every case.
 */
using CommonUserControl;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Timers;

namespace Buspro_Studio
{
    public class GetAlteVoLandParcelsInfo : CommonUserControl.CustomTask
    {
        private DeviceCommon.UploadProjectInfoToClound.AlteVoCityStruct AlteVoCityStructTmp;
        private DeviceCommon.UploadProjectInfoToClound.AlteVoProjectStruct AlteVoProjectStructTmp;
        private DeviceCommon.UploadProjectInfoToClound.AlteVoLandParcelsStruct AlteVoLandParcelsStructTmp;
        private DeviceCommon.AccountInfo account;
        /// <summary>
        /// The caller's list. It is cleared and refilled here, and is complete by the time
        /// OnFinished is raised.
        /// </summary>
        private List<DeviceCommon.ProjectStruct> ProjectStructList;

        public GetAlteVoLandParcelsInfo(DeviceCommon.UploadProjectInfoToClound.AlteVoCityStruct city, DeviceCommon.UploadProjectInfoToClound.AlteVoProjectStruct project, DeviceCommon.UploadProjectInfoToClound.AlteVoLandParcelsStruct temp, DeviceCommon.AccountInfo tmp, List<DeviceCommon.ProjectStruct> list)
            : base()
        {
            AlteVoCityStructTmp = city;
            AlteVoProjectStructTmp = project;
            AlteVoLandParcelsStructTmp = temp;
            this.ProjectStructList = list;
            account = tmp;
        }

        protected override void PerformTask(object obj)
        {
            try
            {
                // Progress counter. Steps 1 and 2 are used by the lookups, so room reports start
                // at 3.
                byte i = 3;
                // Example: project "Garden" and parcel "Lot A" give "Garden-Lot A". This is
                // compared, trimmed, with each communityName.
                string strName = AlteVoProjectStructTmp.name + "-" + AlteVoLandParcelsStructTmp.name;

                List<DeviceCommon.CompanyProject> cpojectList = new List<DeviceCommon.CompanyProject>();
                // Fills cpojectList with the account's projects of category "RealEstate".
                DeviceCommon.UploadProjectInfoToClound.GetCompanyALLProjectList("RealEstate", null, account, cpojectList);

                OnProgress(1, strName);

                DeviceCommon.CompanyProject company = null;
                DeviceCommon.CompanyProject companyLast = null;
                // When several communities share the name, the first one is used.
                if (cpojectList.Where(p => p.communityName.Trim() == strName.Trim()).Count() > 0)
                {
                    company = cpojectList.Where(p => p.communityName.Trim() == strName.Trim()).FirstOrDefault();
                    // Called before the room loop, which reads company.houseIdsFormAlteVo.
                    DeviceCommon.UploadProjectInfoToClound.GetCompanyProjectAllHouseFunction(account, company);
                }

                // A communityId of 0 is excluded, so an unset id never matches.
                if (company != null && DeviceCommon.CsConst.myCompanyProject.Where(p => p.communityId != 0 && p.communityId == company.communityId).Count() > 0)
                {
                    companyLast = DeviceCommon.CsConst.myCompanyProject.Where(p => p.communityId != 0 && p.communityId == company.communityId).FirstOrDefault();
                }

                OnProgress(2, strName);

                // Cleared only after the lookups. If an earlier step throws, the list keeps its
                // previous contents.
                ProjectStructList.Clear();

                List<DeviceCommon.UploadProjectInfoToClound.AlteVoBuildingStruct> AlteVoBuildingStructList = DeviceCommon.UploadProjectInfoToClound.GetAlteVoBuildingList(AlteVoLandParcelsStructTmp, account);
                // A null or empty list at any level adds nothing for that branch and the walk goes
                // on with the next item.
                if (AlteVoBuildingStructList != null && AlteVoBuildingStructList.Count > 0)
                {
                    for (int j = 0; j < AlteVoBuildingStructList.Count; j++)
                    {
                        DeviceCommon.UploadProjectInfoToClound.AlteVoBuildingStruct AlteVoBuildingStruct = AlteVoBuildingStructList[j];

                        List<DeviceCommon.UploadProjectInfoToClound.AlteVoUnitStruct> AlteVoUnitStructList = DeviceCommon.UploadProjectInfoToClound.GetAlteVoUnitList(AlteVoBuildingStruct, account);
                        if (AlteVoUnitStructList != null && AlteVoUnitStructList.Count > 0)
                        {
                            for (int j1 = 0; j1 < AlteVoUnitStructList.Count; j1++)
                            {
                                DeviceCommon.UploadProjectInfoToClound.AlteVoUnitStruct AlteVoUnitStruct = AlteVoUnitStructList[j1];

                                List<DeviceCommon.UploadProjectInfoToClound.AlteVoFloorStruct> AlteVoFloorStructList = DeviceCommon.UploadProjectInfoToClound.GetAlteVoFloorList(AlteVoUnitStruct, account);
                                if (AlteVoFloorStructList != null && AlteVoFloorStructList.Count > 0)
                                {
                                    for (int j2 = 0; j2 < AlteVoFloorStructList.Count; j2++)
                                    {
                                        DeviceCommon.UploadProjectInfoToClound.AlteVoFloorStruct AlteVoFloorStruct = AlteVoFloorStructList[j2];

                                        List<DeviceCommon.UploadProjectInfoToClound.AlteVoRoomsStruct> AlteVoRoomsStructList = DeviceCommon.UploadProjectInfoToClound.GetAlteVoRoomList(AlteVoFloorStruct, account);

                                        if (AlteVoRoomsStructList != null && AlteVoRoomsStructList.Count > 0)
                                        {
                                            for (int j3 = 0; j3 < AlteVoRoomsStructList.Count; j3++)
                                            {
                                                DeviceCommon.UploadProjectInfoToClound.AlteVoRoomsStruct AlteVoRoomsStruct = AlteVoRoomsStructList[j3];


                                                DeviceCommon.ProjectStruct project = new DeviceCommon.ProjectStruct();

                                                // The community code is set only when a matching
                                                // company was found.
                                                if (company != null)
                                                    project.ProjectcommunityCode = company.communityCode;

                                                string strBuildNo = AlteVoBuildingStruct.name;
                                                string strUnitNo = AlteVoUnitStruct.name;
                                                string strFloorNo = AlteVoFloorStruct.name;
                                                string strHouseNo = AlteVoRoomsStruct.name;

                                                // Keeps digits only, e.g. "Building 12" becomes
                                                // "12". A name without digits becomes "" and is
                                                // replaced by the raw name further down.
                                                project.buildNo = Regex.Replace(strBuildNo, "[^0-9]+", "");
                                                project.unitNo = Regex.Replace(strUnitNo, "[^0-9]+", "");
                                                project.floorNo = Regex.Replace(strFloorNo, "[^0-9]+", "");

                                                strHouseNo = Regex.Replace(strHouseNo, "[^0-9]+", "");

                                                string strTmp = strHouseNo;
                                                // Three digits drop the first digit, four drop the
                                                // first two, and Convert.ToInt32 removes a leading
                                                // zero. For example, "305" gives "05" then "5", and
                                                // "1203" gives "03" then "3". Other lengths are kept
                                                // unchanged.
                                                if (strTmp.Length == 3)
                                                {
                                                    strTmp = Convert.ToInt32(strTmp.Substring(1, 2)).ToString();
                                                }
                                                else if (strTmp.Length == 4)
                                                {
                                                    strTmp = Convert.ToInt32(strTmp.Substring(2, 2)).ToString();
                                                }
                                                project.houseNo = strTmp;
                                                // The room name is also kept unaltered beside the
                                                // shortened number.
                                                project.houseNoForAlteVo = AlteVoRoomsStruct.name;


                                                project.ProjectName = project.houseNo;
                                                project.projectId = AlteVoProjectStructTmp.projectCode;
                                                project.uid = AlteVoRoomsStruct.uuid;
                                                ProjectStructList.Add(project);




                                                // Fallback to the raw name when digit stripping left
                                                // nothing, e.g. building "A" gives "" and then "A".
                                                if (project.buildNo == null || project.buildNo.Trim() == "")
                                                    project.buildNo = strBuildNo;

                                                if (project.unitNo == null || project.unitNo.Trim() == "")
                                                    project.unitNo = strUnitNo;

                                                if (project.floorNo == null || project.floorNo.Trim() == "")
                                                    project.floorNo = strFloorNo;

                                                if (project.houseNo == null || project.houseNo.Trim() == "")
                                                    project.houseNo = AlteVoRoomsStruct.name;

                                                // A cloud house matches when building, unit and
                                                // floor each equal either the cleaned or the raw
                                                // name. Its house number must also fit one of four
                                                // forms. Example: floor "12", room "1203" gives
                                                // houseNo "3"; a cloud house with floorNum "12" and
                                                // houseNo "03" matches, because "12" + "03" equals
                                                // strHouseNo "1203".
                                                if (company != null && company.houseIdsFormAlteVo.Where(p => ((p.buildNum == project.buildNo || p.buildNum == strBuildNo) && (p.unitNum == project.unitNo || p.unitNum == strUnitNo) && (p.floorNum == project.floorNo || p.floorNum == strFloorNo) && (p.houseNo == project.houseNo || p.houseNo == project.floorNo + project.houseNo || p.houseNo == strHouseNo || p.floorNum + p.houseNo == strHouseNo))).Count() > 0)
                                                {
                                                    DeviceCommon.UploadProjectInfoToClound.CloundProjectStruct houseTmp = company.houseIdsFormAlteVo.Where(p => ((p.buildNum == project.buildNo || p.buildNum == strBuildNo) && (p.unitNum == project.unitNo || p.unitNum == strUnitNo) && (p.floorNum == project.floorNo || p.floorNum == strFloorNo) && (p.houseNo == project.houseNo || p.houseNo == project.floorNo + project.houseNo || p.houseNo == strHouseNo || p.floorNum + p.houseNo == strHouseNo))).FirstOrDefault();
                                                    // The first matching cloud house supplies the house
                                                    // and user ids, and the project is marked as linked.
                                                    project.houseId = houseTmp.houseId;
                                                    project.isSysAlteVoAndHDLStatus = true;
                                                    project.userId = houseTmp.userId;
                                                }

                                                // Reports values from 3 to 99 only. Once i reaches
                                                // 100 it neither grows nor reports, so the byte
                                                // cannot overflow.
                                                if (i < 100)
                                                    OnProgress(i, AlteVoRoomsStruct.name);

                                                if (i < 100)
                                                    i++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any exception ends the walk. Rooms added before it stay in the list.
                Debug.WriteLine(ex.ToString());
            }
            // Raised whether or not an exception occurred.
            OnFinished();
        }
    }
}
