/*
 * Declares the data shapes sent to and returned from cloud calls, nested in
 * UploadProjectInfoToClound and grouped into regions by call: house and project records,
 * templates, drivers and their versions, licences, app releases, firmware, product categories,
 * voice assistant settings, room credentials and modbus driver templates. Classes that inherit
 * SignAutograph mostly carry the parameters of a call, though SaveBuriedPointStruct also serves as
 * the row type of GetBuriedPointListResponeStruct. The other classes mirror returned data, often
 * as a paging envelope with totalPage and a list of per-row item classes. The classes share no
 * state and need no call order; they are filled and read through public setters and fields. A few
 * item types add read-only properties that turn version text into integers so releases can be
 * compared numerically.
 */
using CommonUserControl;
using static DeviceCommon.GateWayCommon;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class UploadProjectInfoToClound
    {
        #region 获取一个房子信息,对应ignatureInterface CloundProjectInfo_GetOneWebProjectInfo
        public partial class GetOneHouseInfo : SignAutograph
        {
        }

        /// <summary>
        /// 对应获取hdl云的服务项目结构
        /// </summary>
        [Serializable]
        public class CloundProjectStruct
        {
            /// <summary>
            /// App楼栋号  呼叫专用 2020 07 08 新增
            /// </summary>
            public string buildNum { get; set; }
            /// <summary>
            /// App单元栋号  呼叫专用 2020 07 08 新增
            /// </summary>
            public string unitNum { get; set; }
            /// <summary>
            /// 层号
            /// </summary>
            public string floorNum { get; set; }
            /// <summary>
            /// 楼层名称
            /// </summary>
            public string floorName { get; set; }
            /// <summary>
            /// 楼栋号
            /// </summary>
            public string buildName { get; set; }
            /// <summary>
            /// 单元号
            /// </summary>
            public string unitName { get; set; }
            /// <summary>
            /// 调试状态  0 未调试  1 调试中   2 已调试
            /// </summary>
            public int debugStatus { get; set; }
            /// <summary>
            /// 房号
            /// </summary>
            public string houseNo { get; set; }
            /// <summary>
            /// 服务器端的房子ID
            /// </summary>
            public long houseId { get; set; }
            /// <summary>
            /// 是否已绑定网关   0  没有绑定 1 已经绑定
            /// </summary>
            public bool isBindGateway { get; set; }
            /// <summary>
            /// 户型ID
            /// </summary>
            public long houseLayoutId { get; set; }
            /// <summary>
            /// 户型名称
            /// </summary>
            public string houseLayoutName { get; set; }
            /// <summary>
            /// 户主备注
            /// </summary>
            public string houseMemo { get; set; }
            /// <summary>
            /// 户主名称
            /// </summary>
            public string houseName { get; set; }
            /// <summary>
            /// 户主号码
            /// </summary>
            public string housePhoneNumber { get; set; }
            /// <summary>
            /// 房间二维码  GUID
            /// </summary>
            public string qrCode { get; set; }
            /// <summary>
            /// 云端配置文件
            /// </summary>
            public string configUrl { get; set; }
            /// <summary>
            /// 星期ID
            /// </summary>
            public long templateId { get; set; }
            /// <summary>
            /// 星期名称
            /// </summary>
            public string templateName { get; set; }
            /// <summary>
            /// 创建者ID
            /// </summary>
            public long userId { get; set; }
            /// <summary>
            /// 创建者名称
            /// </summary>
            public string userName { get; set; }
            /// <summary>
            /// 调试时间戳
            /// </summary>
            public long debugTime { get; set; }
            /// <summary>
            /// 社区号
            /// </summary>
            public string communityCode { get; set; }
            /// <summary>
            /// 社区ID
            /// </summary>
            public long communityId { get; set; }
            /// <summary>
            /// 本地SECRET
            /// </summary>
            public string localSecret { get; set; }
            /// <summary>
            ///  数据上传来源
            /// </summary>
            public string dataUploadSource { get; set; } = "STUDIO";
            /// <summary>
            /// 上传操作云端数据时间
            /// </summary>
            public long uploadDeviceTime { get; set; }
        }
        #endregion
        //-------------------------------------------------分割线---------------------------------------------------
        #region 获取温度型号对应签名接口 对应ignatureInterface CloundProjectInfo_GetTemplateList

        /// <summary>
        /// 反回的数据
        /// </summary>
        [Serializable]
        public class GetTemplateListRespone
        {
            /// <summary>
            /// 模板列表
            /// </summary>
            public List<TemplateStruct> list = new List<TemplateStruct>();
        }


        /// <summary>
        /// One row of GetTemplateListRespone.list; it uses the same templateId, templateName,
        /// configUrl and userId names as CloundProjectStruct, and its templateVisiable flag is a
        /// string, not a number.
        /// </summary>
        [Serializable]
        public class TemplateStruct
        {
            /// <summary>
            /// 来源
            /// </summary>
            public String appSource { get; set; }
            /// <summary>
            /// 公司ID
            /// </summary>
            public long companyId { get; set; }
            /// <summary>
            /// 来源-用户 ID
            /// </summary>
            public long sourceUserId { get; set; }
            /// <summary>
            /// 模板名称
            /// </summary>
            public string templateName { get; set; }
            /// <summary>
            /// 可见性   1可见  2不可见
            /// </summary>
            public string templateVisiable { get; set; }
            /// <summary>
            /// 租户ID
            /// </summary>
            public long tenantId { get; set; }
            /// <summary>
            /// 用户ID
            /// </summary>
            public long userId { get; set; }
            /// <summary>
            /// 配置文件
            /// </summary>
            public string configUrl { get; set; }
            /// <summary>
            /// 来源-用户 名
            /// </summary>
            public string sourceUserName { get; set; }
            /// <summary>
            ///  模板ID
            /// </summary>
            public long templateId { get; set; }
            /// <summary>
            /// 模板创建时间
            /// </summary>
            public long createTime { get; set; }
        }
        #endregion
        //-------------------------------------------------分割线---------------------------------------------------
        #region 获取驱动类型  对应ignatureInterface CloundDriverInfo_GetDriverTypeList

        /// <summary>
        /// 反回结构  含子结构 Websit_BackupHotelCredentials_BindHotelCredentials_CloudItem：
        /// </summary>
        [Serializable]
        public class GetDriverCodeTypeRespone
        {
            /// <summary>
            /// 驱动类型列表
            /// </summary>
            public long driverTypeId { get; set; }
            /// <summary>
            /// Together with driverTypeId these form one driver type row; the local-language name
            /// and driverTypeNameEn are separate strings, so the display code picks one by UI
            /// language.
            /// </summary>
            public string driverTypeName { get; set; }
            public string driverTypeNameEn { get; set; }
        }
        #endregion
        //-------------------------------------------------分割线---------------------------------------------------
        #region 获取驱动设备列表 对应ignatureInterface CloundDriverInfo_GetDriverListByDriverTypeID
        [Serializable]
        public class GetDriverListByDriverTypeID : SignAutograph
        {
            /// <summary>
            /// 名称
            /// </summary>
            public string driverNameOrCode { get; set; }
            /// <summary>
            /// 驱动Id
            /// </summary>
            public long driverTypeId { get; set; }
            /// <summary>
            /// 排序
            /// </summary>
            public string order { get; set; }
            /// <summary>
            /// 页码
            /// </summary>
            public long pageNo { get; set; }
            /// <summary>
            /// 每页
            /// </summary>
            public long pageSize { get; set; }
            /// <summary>
            /// 排序
            /// </summary>
            public string sort { get; set; }
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        [Serializable]
        public class GetDriverListByDriverTypeIDResponItem
        {
            /// <summary>
            /// 厂家Id
            /// </summary>
            public string brandId { get; set; }
            /// <summary>
            /// Display name paired with brandId, which is a string here but a long in
            /// GetFirmwareListItem, so the two cannot be compared without conversion.
            /// </summary>
            public string brandName { get; set; }
            /// <summary>
            /// 驱动名字
            /// </summary>
            public string driverCode { get; set; }
            /// <summary>
            /// 驱动描述中文
            /// </summary>
            public string driverDescribeCn { get; set; }
            /// <summary>
            /// 驱动描述英文
            /// </summary>
            public string driverDescribeEn { get; set; }
            /// <summary>
            /// 驱动ID
            /// </summary>
            public long driverId { get; set; }
            /// <summary>
            /// 驱动图片
            /// </summary>
            public string driverImgUrl { get; set; }
            /// <summary>
            /// 驱动名字
            /// </summary>
            public string driverNameCn { get; set; }
            /// <summary>
            /// English counterpart of driverNameCn; like driverDescribeCn and driverDescribeEn,
            /// both languages come side by side in the same row.
            /// </summary>
            public string driverNameEn { get; set; }
            /// <summary>
            /// 驱动类型ID
            /// </summary>
            public long driverTypeId { get; set; }
            /// <summary>
            /// Name string for driverTypeId, the same id and name pair that
            /// GetDriverCodeTypeRespone carries.
            /// </summary>
            public string driverTypeName { get; set; }
            /// <summary>
            /// 最近修改时间
            /// </summary>
            public long modifyTime { get; set; }
            /// <summary>
            /// 操作图片
            /// </summary>
            public string osImageId { get; set; }
            /// <summary>
            /// 驱动版本
            /// </summary>
            public int driverVersionCount { get; set; }
        }


        /// <summary>
        /// 返回所有设备列表
        /// </summary>
        [Serializable]
        public class GetDriverListByDriverTypeIDRespon
        {
            /// <summary>
            /// Rows for the requested page; this property has no initializer, so it stays null
            /// until assigned, unlike the field-initialized lists elsewhere in this file, and needs
            /// a null check before iteration.
            /// </summary>
            public List<GetDriverListByDriverTypeIDResponItem> list { get; set; }
            /// <summary>
            /// Page count for the query; compare it with the request's pageNo to know when paging
            /// is done.
            /// </summary>
            public long totalPage { get; set; }
        }
        #endregion

        #region 获取驱动设备最新版本 对应ignatureInterface CloundDriverInfo_GetDriverCodeNewVersionByDriverID
        /// <summary>
        /// Paged request for the version list of one driver, identified by driverId; its region
        /// pairs it with GetDriverCodeNewVersionRespone.
        /// </summary>
        [Serializable]
        public class GetDriverCodeNewVersionByDriverID : SignAutograph
        {
            /// <summary>
            /// Same key as GetDriverListByDriverTypeIDResponItem.driverId and
            /// GetDriverCodeVersionListItem.driverId.
            /// </summary>
            public long driverId { get; set; }
            public long pageNo { get; set; }
            public long pageSize { get; set; }
        }

        //注：不存在的设备序列化过来的时候list也为空
        [Serializable]
        public class GetDriverCodeNewVersionRespone
        {
            /// <summary>
            /// No initializer, so this is null when never assigned; check for null as well as for
            /// an empty list.
            /// </summary>
            public List<GetDriverCodeVersionListItem> list { get; set; }
        }
        [Serializable]
        public class GetDriverCodeVersionListItem
        {
            /// <summary>
            /// Download counter for this version; UpdateDriverDownload names a driverVersionId to
            /// update this count.
            /// </summary>
            public long downloadCount { get; set; }
            /// <summary>
            /// Location of the driver file; driverMd5 carries the digest to check a downloaded copy
            /// against.
            /// </summary>
            public string driverFileUrl { get; set; }
            /// <summary>
            ///  是否免费  0:不免费 1：免费
            /// </summary>
            public string driverFree { get; set; }
            //驱动
            public long driverId { get; set; }
            /// <summary>
            /// Plain name string kept beside driverId; the bilingual names live on
            /// GetDriverListByDriverTypeIDResponItem.
            /// </summary>
            public string driverName { get; set; }

            /// <summary>
            /// 驱动设备序列化
            /// </summary>
            public List<DriverDeviceApply> gateWayDevices { get; set; }
            /// <summary>
            /// 状态
            /// </summary>
            public string driverStatus { get; set; }
            /// <summary>
            /// 驱动文件MD5
            /// </summary>
            public string driverMd5 { get; set; }
            /// <summary>
            /// 驱动标签
            /// </summary>
            public string driverTag { get; set; }
            /// <summary>
            /// 驱动标签
            /// </summary>
            public string driverTagDesc { get; set; }
            /// <summary>
            ///驱动版本值  
            /// </summary>
            public string driverVersion { get; set; }
            /// <summary>
            /// 驱动版本号
            /// </summary>
            public string driverVersionCode { get; set; }
            /// <summary>
            /// Release notes for this version; driverVersion and driverVersionCode are kept as
            /// strings and nothing here parses them.
            /// </summary>
            public string driverVersionDesc { get; set; }
            /// <summary>
            /// 驱动版本ID
            /// </summary>
            public long driverVersionId { get; set; }

            /// <summary>
            /// String code whose allowed values are not defined in this file; compare it exactly as
            /// received.
            /// </summary>
            public string driverVersionType { get; set; }

            /// <summary>
            /// Timestamp as a long; the unit is not stated here.
            /// </summary>
            public long modifyTime { get; set; }

            /// <summary>
            /// saleStatus and enable are strings, not bools, so test them by value rather than by
            /// truthiness.
            /// </summary>
            public string saleStatus { get; set; }
            public string enable { get; set; }
        }
        //-> DriverDeviceApply
        [Serializable]
        public class DriverDeviceApply
        {
            /// <summary>
            /// 驱动设备ID
            /// </summary>
            public long hardwareId { get; set; }
            /// <summary>
            /// Model name of one hardware entry listed in gateWayDevices, paired with its
            /// hardwareId.
            /// </summary>
            public string modeHardwareName { get; set; }
        }

        #endregion

        #region 调试的时候  获取远程授权光猫列表  对应ignatureInterface nortalio_RENVETO_GetCloundDriverLisceseListByHomeIDStruct
        /// <summary>
        /// Request carrying only homeId; the licence list is looked up per home.
        /// </summary>
        [Serializable]
        public class GetCloundDriverLisceseListByHomeIDStruct : SignAutograph
        {
            public long homeId { get; set; }
        }
        #endregion

        #region 更新驱动下载次数  对应ignatureInterface nortalio_RENVETO_UpdateDriverDownload
        /// <summary>
        /// Request that names one driver version by driverVersionId to update its download count.
        /// </summary>
        [Serializable]
        public class UpdateDriverDownload : SignAutograph
        {
            public long driverVersionId { get; set; }
        }
        #endregion

        #region 云端授权光猫  检查证书是否正确  对应ignatureInterface CloudProjectInfo_LisceneseCheck
        /// <summary>
        /// Licence check for one home: the licence text, its type and the driverCode it is checked
        /// against.
        /// </summary>
        [Serializable]
        public class LisceneseCheck : SignAutograph
        {
            /// <summary>
            /// Same home key as GetCloundDriverLisceseListByHomeIDStruct.homeId and
            /// CloundDriverLisceseItem.homeId.
            /// </summary>
            public long homeId { get; set; }
            public string licenseType { get; set; }//光猫注： 0  光猫适配 1 光猫类型
            public string license { get; set; }
            /// <summary>
            /// Driver code string, matching the driverCode field of
            /// GetDriverListByDriverTypeIDResponItem and CloundDriverLisceseItem.
            /// </summary>
            public string driverCode { get; set; }
        }
        #endregion

        #region 驱动使用到 下载网关更新文件    对应ignatureInterface CloundDriverInfo_DownDirverOTAByClound
        /// <summary>
        /// Request for a gateway update file tied to one driver version on one gateway within a
        /// home.
        /// </summary>
        [Serializable]
        public class DownDirverOTAByClound : SignAutograph
        {
            public long homeId { get; set; }
            /// <summary>
            /// gatewayId is a string, while homeId and driverVersionId are longs.
            /// </summary>
            public string gatewayId { get; set; }
            public string oid { get; set; }
            public long driverVersionId { get; set; }
            /// <summary>
            /// Typed as object, so any extra payload shape can be attached; how it is written out
            /// depends on the serializer used.
            /// </summary>
            public object ext_objects { get; set; }
        }
        #endregion

        #region 驱动使用到   授权光猫  对应ignatureInterface_backup  nortalio_RENVETO_CloundDriverLisceseItem
        //Websit_BackupRENVETO_CloundDriverLisceseItem/
        [Serializable]
        public class CloundDriverLisceseItem : SignAutograph
        {
            /// <summary>
            /// Driver code this licence entry belongs to, the same string used in
            /// LisceneseCheck.driverCode.
            /// </summary>
            public string driverCode { get; set; }
            /// <summary>
            /// A bool here, while GetDriverCodeVersionListItem.driverFree is a string, so copying
            /// between them needs a conversion.
            /// </summary>
            public bool driverFree { get; set; }
            /// <summary>
            /// Kept as a string, not a DateTime, so any expiry comparison must parse it first.
            /// </summary>
            public string expiryDate { get; set; }
            /// <summary>
            /// Object-typed extension data with no fixed shape.
            /// </summary>
            public object extendObj { get; set; }

            public string license { get; set; }
            public long homeId { get; set; }

            /// <summary>
            /// Outcome flag of the licence check; as a bool it reads false until set.
            /// </summary>
            public bool passCheck { get; set; }
        }
        #endregion
        //--------------------------------------------分割线------------------------------------------------
        #region RENVETO_App关于软件  对应ignatureInterface CloundProjectInfo_GetSoftWareList
        [Serializable]
        public class GetSoftWareListStruct : SignAutograph
        {
            /// <summary>
            /// 软件名称
            /// </summary>
            public string appName { get; set; }
            /// <summary>
            /// 第几页
            /// </summary>
            public long pageNo { get; set; }
            /// <summary>
            /// Rows per page; pageNo and pageSize together select the slice of the app list.
            /// </summary>
            public long pageSize { get; set; }
        }

        /// <summary>
        /// Paging envelope for the app list; list is field-initialized, so it is never null after
        /// construction unless replaced.
        /// </summary>
        [Serializable]
        public class GetSoftWareListRespone
        {
            /// <summary>
            /// Paging counters echoed back with the rows.
            /// </summary>
            public long totalCount { get; set; }
            public long totalPage { get; set; }
            public long pageNo { get; set; }
            public long pageSize { get; set; }
            /// <summary>
            /// 软件列表
            /// </summary>
            public List<GetSoftWareListResponeItem> list = new List<GetSoftWareListResponeItem>();
        }
        /// <summary>
        /// One app row; enforceType uses the letter codes listed on it, and version is plain text.
        /// </summary>
        [Serializable]
        public class GetSoftWareListResponeItem
        {
            /// <summary>
            /// appCode is the key that GetSoftWareVersionListStructNew queries by, while appId is
            /// the key for GetSoftWareVersionListStruct and AddSoftWareVersion.
            /// </summary>
            public string appCode { get; set; }
            public long appId { get; set; }
            public string appName { get; set; }
            /// <summary>
            /// A 推荐更新 B 强制更新    C 禁用更新   D 提醒更新       
            /// </summary>
            public string enforceType { get; set; }
            /// <summary>
            /// 包大小
            /// </summary>
            public string packageSize { get; set; }
            /// <summary>
            /// Stored as text; only GetSoftWareVersionListResponeItem turns its version into a
            /// number.
            /// </summary>
            public string version { get; set; }
        }
        #endregion
        /// <summary>
        /// Paged release list request for one appId, filtered by releaseSystem and ordered by the
        /// order and sort strings.
        /// </summary>
        [Serializable]
        public class GetSoftWareVersionListStruct : SignAutograph
        {
            public long appId { get; set; }
            /// <summary>
            /// 第几页
            /// </summary>
            public long pageNo { get; set; }
            public long pageSize { get; set; }
            /// <summary>
            /// releaseSystem is also part of GetSoftWareVersionListStructNew.
            /// </summary>
            public string releaseSystem { get; set; }
            public string order { get; set; }
            public string sort { get; set; }
        }
        /// <summary>
        /// Second form of the version query, keyed by appCode and version text instead of appId and
        /// paging.
        /// </summary>
        [Serializable]
        public class GetSoftWareVersionListStructNew : SignAutograph
        {
            public string version { get; set; }
            public string appCode { get; set; }
            public string releaseSystem { get; set; }
        }

        /// <summary>
        /// Paging envelope for release rows; list is field-initialized, so it is never null after
        /// construction.
        /// </summary>
        [Serializable]
        public class GetSoftWareVersionListRespone
        {
            public long totalCount { get; set; }
            public long totalPage { get; set; }
            public long pageNo { get; set; }
            public long pageSize { get; set; }
            /// <summary>
            /// 软件列表
            /// </summary>
            public List<GetSoftWareVersionListResponeItem> list = new List<GetSoftWareVersionListResponeItem>();
        }
        /// <summary>
        /// One release row; intNewVersion gives a numeric form of version for ordering.
        /// </summary>
        [Serializable]
        public class GetSoftWareVersionListResponeItem
        {
            public string appName { get; set; }
            /// <summary>
            ///  A 推荐更新 B 强制更新    C 禁用更新   D 提醒更新        
            /// </summary>
            public string enforceType { get; set; }
            /// <summary>
            /// Bool enforcement flag kept beside the letter code in enforceType; nothing here keeps
            /// the two consistent.
            /// </summary>
            public bool isEnforce { get; set; }
            public string packageSize { get; set; }
            /// <summary>
            /// Download location of the package, with packageSize as a string.
            /// </summary>
            public string packageUrl { get; set; }
            public string remark { get; set; }
            public string version { get; set; }
            public long versionId { get; set; }
            /// <summary>
            /// Packs version into one int with three decimal digits each for the second and third
            /// parts, so newer releases compare greater as plain integers.
            /// </summary>
            public int intNewVersion
            {
                get
                {
                    // Stays 0 when the format check fails, so malformed or two-part versions rank
                    // below any version whose value is positive.
                    int iNewVersion = 0;
                    // The check runs on the raw string and needs at least three dot-separated
                    // parts; a fourth part is ignored. version must not be null, since Contains is
                    // called on it directly.
                    if (version.Contains(".") && version.Split('.').Length >= 3)
                    {
                        // Removes V or v wherever it appears, so "V2.10.7" becomes "2.10.7".
                        string tempStr = version.Replace("V", "").Replace("v", "");
                        // For "2.10.7" this gives 2*1000000 + 10*1000 + 7 = 2010007. Each of the
                        // first three parts must parse as an int, or Convert.ToInt32 throws. The
                        // order follows the version order only while the second and third parts
                        // stay under 1000, since 2.1000.0 equals 3.0.0, and a first part above
                        // 2147 exceeds the int range.
                        iNewVersion = Convert.ToInt32(tempStr.Split('.')[0]) * 1000000 + Convert.ToInt32(tempStr.Split('.')[1]) * 1000 + Convert.ToInt32(tempStr.Split('.')[2]);
                    }
                    return iNewVersion;
                }
            }
        }
        /// <summary>
        /// Request that registers a new release under appId with its package location, size,
        /// suffix, notes, version text and enforcement flag.
        /// </summary>
        [Serializable]
        public class AddSoftWareVersion : SignAutograph
        {
            public long appId { get; set; }
            public bool isEnforce { get; set; }
            public string packageSize { get; set; }
            public string packageSuffix { get; set; }
            public string packageUrl { get; set; }
            public string remark { get; set; }
            /// <summary>
            /// intNewVersion only yields a non-zero value for text with at least three
            /// dot-separated numeric parts.
            /// </summary>
            public string version { get; set; }
        }
        //-------------------------------------------分割线-----------------------------------------
        #region 锦贸物联使用锦贸lvjianauth类认证方式登录
        //已经对应请按照格式2018-06-03 12:00:00 
        [Serializable]
        public class AlteVoEvvaRixAuthAccountRepObj
        {
            /// <summary>
            /// 授权token
            /// </summary>
            public string access_token { get; set; }
            /// <summary>
            /// Token lifetime as an int; the unit is not stated here.
            /// </summary>
            public int expires_in { get; set; }
            /// <summary>
            /// 终端账号UUID
            /// </summary>
            public string userUuid { get; set; }
            /// <summary>
            /// 刷新token
            /// </summary>
            public string refresh_token { get; set; }

            /// <summary>
            /// Kept beside the token fields; as a DateTime it holds DateTime.MinValue until
            /// assigned.
            /// </summary>
            public DateTime SignTime { get; set; }
        }
        #endregion


        /// <summary>
        /// Login methods; pwd is the first member, so it is the default value of an unassigned
        /// field of this type.
        /// </summary>
        public enum AlteVoLogicauth_type { pwd, sms, uuid}

        #region 锦贸项目管理  对应ignatureInterface_backup AlteVoProject_CheckAlteVoSignInWebsitLogicalAuth
        /// <summary>
        /// 锦贸城市查询单个返回
        /// </summary>
        [Serializable]
        public class AlteVoCityStruct
        {
            /// <summary>
            /// Top level of a chain of lookups in which each child holds its parent's uuid: city,
            /// project, land parcel, building, unit, floor, room.
            /// </summary>
            public string cityCode { get; set; }
            public string name { get; set; }
            public string uuid { get; set; }
        }
        /// <summary>
        /// 锦贸项目查询单个返回
        /// </summary>
        [Serializable]
        public class AlteVoProjectStruct
        {
            /// <summary>
            /// Links this project to an AlteVoCityStruct.uuid.
            /// </summary>
            public string cityUuid { get; set; }
            public string name { get; set; }
            public string projectCode { get; set; }
            /// <summary>
            /// AlteVoEvvaRixProjectIdAndRENVETOHomeIdObj.projectId holds this uuid.
            /// </summary>
            public string uuid { get; set; }
        }
        /// <summary>
        /// 锦贸工地查询单个返回
        /// </summary>
        [Serializable]
        public class AlteVoLandParcelsStruct
        {
            /// <summary>
            /// Links this land parcel to an AlteVoProjectStruct.uuid.
            /// </summary>
            public string landParcelCode { get; set; }
            public string name { get; set; }
            public string projectUuid { get; set; }
            public string uuid { get; set; }
        }
        /// <summary>
        /// 锦贸楼栋查询单个返回
        /// </summary>
        [Serializable]
        public class AlteVoBuildingStruct
        {
            /// <summary>
            /// Links this building to an AlteVoLandParcelsStruct.uuid.
            /// </summary>
            public string landParcelUuid { get; set; }
            public string buildingCode { get; set; }
            public string name { get; set; }
            public string uuid { get; set; }
        }

        /// <summary>
        /// 锦贸单元查询单个返回
        /// </summary>
        [Serializable]
        public class AlteVoUnitStruct
        {
            /// <summary>
            /// Links this unit to an AlteVoBuildingStruct.uuid.
            /// </summary>
            public string buildingUuid { get; set; }
            public string unitCode { get; set; }
            public string name { get; set; }
            public string uuid { get; set; }
        }
        /// <summary>
        /// 锦贸楼层查询单个返回
        /// </summary>
        [Serializable]
        public class AlteVoFloorStruct
        {
            /// <summary>
            /// Links this floor to an AlteVoUnitStruct.uuid.
            /// </summary>
            public string unitUuid { get; set; }
            public string floorCode { get; set; }
            public string name { get; set; }
            public string uuid { get; set; }
        }

        /// <summary>
        /// 锦贸单元房间查询单个返回
        /// </summary>
        [Serializable]
        public class AlteVoRoomsStruct
        {
            /// <summary>
            /// Links this room to an AlteVoFloorStruct.uuid, the lowest level of the chain.
            /// </summary>
            public string floorUuid { get; set; }
            public string roomCode { get; set; }
            public string name { get; set; }
            public string uuid { get; set; }
        }
        #endregion

        #region 保存锦贸物联projectID 与HDL云服务器projectID key 锦贸物联 uid hdl云服务器ignatureInterface_backup
        //  NortalioJMProject_AlteVoEvvaRixProjectIdAndRENVETOHomeId  //第一 使用 UID查询 HomeId
        [Serializable]
        public class AlteVoEvvaRixProjectIdAndRENVETOHomeIdObj : SignAutograph 
        {
            /// <summary>
            /// AlteVoProjectStruct 中的UUID
            /// </summary>
            public string projectId { get; set; }
            /// <summary>
            /// 根据房子UID 列表查询得到的HomeID
            /// </summary>
            public List<AlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj> homelist { get; set; }
        }
        /// <summary>
        /// One row of homelist pairing a room uid with a home.
        /// </summary>
        [Serializable]
        public class AlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj
        {
            /// <summary>
            /// A long, so a value that was never set reads as 0 rather than null.
            /// </summary>
            public long homeId { get; set; }
            /// <summary>
            /// 房间的唯一ID，锦贸接口中有projectUid这个值，大部分projectUid都是空的，以分期楼栋单元楼层房间结构化数据和uid数据为准，remark为空
            /// </summary>
            public string uid { get; set; }
        }
        //NortalioJMProject_UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeId  //第二 更新 房屋与项目Id 批量更新
        [Serializable]
        public class UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeIdObj : SignAutograph
        {
            /// <summary>
            /// 列表
            /// </summary>
            public List<UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj> mdylist { get; set; }
        }
        /// <summary>
        /// Batch update row; it adds an id field beside the homeId, uid and projectId that the
        /// lookup rows carry.
        /// </summary>
        [Serializable]
        public class UpdateAlteVoEvvaRixProjectIdAndRENVETOHomeIdHomeListObj
        {
            public long homeId { get; set; }
            public long id { get; set; }
            public string uid { get; set; }
            public string projectId { get; set; }
        }
        //NortalioJMProject_GetAlteVoProjectCommission  //第三 获取工地商品列表
        [Serializable]
        public class GetAlteVoProjectCommission : SignAutograph
        {
            /// <summary>
            /// 每页数量
            /// </summary>
            public long pageSize { get; set; }
            /// <summary>
            /// 获取得页码
            /// </summary>
            public long pageNo { get; set; }
        }

        /// <summary>
        /// Paging envelope for the commission list; list is field-initialized, so it is never null
        /// after construction.
        /// </summary>
        [Serializable]
        public class GetCloundAlteVoEvvaRixProjectRespone
        {
            public long pageSize { get; set; }
            public long pageNo { get; set; }
            public long totalPage { get; set; }
            public long totalCount { get; set; }
            public List<CloundAlteVoEvvaRixProjectStruct> list = new List<CloundAlteVoEvvaRixProjectStruct>();
        }
        /// <summary>
        /// nortalio_RENVETO_CloundAlteVoEvvaRixProjectStruct
        /// </summary>
        [Serializable]
        public class CloundAlteVoEvvaRixProjectStruct
        {
            /// <summary>
            /// commissionId plus the same homeId, projectId and uid triple that the mapping rows
            /// hold.
            /// </summary>
            public long commissionId { get; set; }
            public long homeId { get; set; }
            public string projectId { get; set; }
            /// <summary>
            /// 房间的唯一ID，锦贸接口中有projectUid这个值，大部分projectUid都是空的，以分期楼栋单元楼层房间结构化数据和uid数据为准，remark为空
            /// </summary>
            public string uid { get; set; }
        }

        #endregion
        //-------------------------------------------分割线-----------------------------------------
        #region 获取和设置运营配置文件  对应ignatureInterface CloundBuriedPoint_GetBuriedPointList
        public class GetBuriedPointListStruct : SignAutograph
        {
            /// <summary>
            /// 第几页
            /// </summary>
            public long pageNo { get; set; }
            /// <summary>
            /// Rows per page, used with pageNo.
            /// </summary>
            public long pageSize { get; set; }
        }

        #endregion
        //-------------------关于HDLApp单独的--------------
        #region 删除门口机 对应ignatureInterface RENVETOApp_AppDoorStation_DeleteDoorStation
        /// <summary>
        /// nortalio_RENVETOApp_AppDoorStation_DeleteDoorStation
        /// </summary> 
        [Serializable]
        public class DeleteDoorStation : SignAutograph
        {
            /// <summary>
            /// homeId and mac together name the door station to delete; mac is the same field that
            /// GetDoorStationListRespone returns.
            /// </summary>
            public long homeId { get; set; }
            public string mac { get; set; }
        }
        #endregion
        #region 查询可用门口机列表 对应ignatureInterface RENVETOApp_AppDoorStation_GetDoorStationList
        /// <summary>
        /// Websit_RENVETOApp_AppDoorStation_GetDoorStationList_DoorStationModel
        /// </summary>
        [Serializable]
        public class GetDoorStationListRespone
        {
            /// <summary>
            /// 备注 用户enen
            /// </summary>
            public string deviceId { get; set; }
            /// <summary>
            /// 用户中文名称 被称
            /// </summary>
            public string deviceName { get; set; }
            /// <summary>
            /// 用户是编号  CS00 CS01
            /// </summary>
            public string mac { get; set; }
        }
        #endregion
        //---公司信息统计数据保存---
        #region 保存底层反回的公司信息统计  对应ignatureInterface CloundBuriedPoint_SaveBuriedPoint
        /// <summary>
        /// 保存公司信息结构
        /// </summary>
        [Serializable]
        public class SaveBuriedPointStruct : SignAutograph
        {
            /// <summary>
            /// Open time as a long, like softwareCloseTime and loginTime; the unit is not stated
            /// here.
            /// </summary>
            public long softwareOpenTime { get; set; }
            /// <summary>
            /// 关闭时间
            /// </summary>
            public long softwareCloseTime { get; set; }
            /// <summary>
            /// 登录时间
            /// </summary>
            public long loginTime { get; set; }

            /// <summary>
            /// 统计列表结构
            /// </summary>
            public List<BuriedPointUserInfo> userOperation { get; set; }
        }

        /// <summary>
        /// Paging envelope whose rows are SaveBuriedPointStruct, so each returned row also carries
        /// the members of the SignAutograph base.
        /// </summary>
        public class GetBuriedPointListResponeStruct
        {
            public long totalPage { get; set; }
            public List<SaveBuriedPointStruct> list = new List<SaveBuriedPointStruct>();
        }

        #endregion
        //-------固件升级关于的东东自定义--20180817修改 
        #region 获取固件列表  对应ignatureInterface nortalio_RENVETO_GetFirmwareListByCPUAndModel
        [Serializable]
        public class GetFirmwareListByCPUAndModel : SignAutograph
        {
            /// <summary>
            /// 协议类型   040601 RENVETO+   0001 RENVETO
            /// </summary>
            public string protocolType { get; set; }
            /// <summary>
            /// 版本类型  980106 为执行软件
            /// </summary>
            public string firmwareVersionType { get; set; }
            /// <summary>
            /// hardwareCpu and hardwareModel, together with protocolType and firmwareVersionType,
            /// select which firmware is listed.
            /// </summary>
            public string hardwareCpu { get; set; }
            public string hardwareModel { get; set; }
        }

        /// <summary>
        /// One firmware row of the model query.
        /// </summary>
        [Serializable]
        public class GetFirmwareListItem
        {
            /// <summary>
            /// brandId is a long here, unlike the string brandId of
            /// GetDriverListByDriverTypeIDResponItem.
            /// </summary>
            public long brandId { get; set; }
            public string brandName { get; set; }
            /// <summary>
            /// Long firmwareId, the same type and name that CheckFirmwareIsValidInPorjectStruct and
            /// GetFirmwareVersionListByfirmwareIdStruct take.
            /// </summary>
            public long firmwareId { get; set; }
            public string categoryCode { get; set; }
            public string categoryName { get; set; }
            /// <summary>
            /// A string here but a long in GetFirmwareVersionListItem and
            /// UpdateFirmwareVersionDownloadTime, so it needs conversion when passed on.
            /// </summary>
            public string firmwareVersionId { get; set; }
            public string thirdBrandName { get; set; }
            public string firmwareNameCn { get; set; }
            public string firmwareNameEn { get; set; }
            public string firmwareVersionType { get; set; }
            public string hardwareCpu { get; set; }
            public string hardwareModel { get; set; }
            public string hardwareName { get; set; }
            public string oemType { get; set; }
            public string officialIssue { get; set; }
            public string osImageId { get; set; }
        }
        #endregion

        #region 每次更新的时候  更新下载次数  对应ignatureInterface nortalio_RENVETO_UpdateFirmwareVersionDownloadTime
        /// <summary>
        /// Request reporting a download count for one firmware version.
        /// </summary>
        public class UpdateFirmwareVersionDownloadTime : SignAutograph
        {
            public long firmwareVersionId { get; set; }
            /// <summary>
            /// Carries the count value itself beside the version id.
            /// </summary>
            public long downloadCount { get; set; }
        }
        #endregion

        #region 检查当前固件是否可以在当前项目使用 对应ignatureInterface nortalio_RENVETO_CheckFirmwareIsValidInPorjectStruct
        //参数校验  return 1协议异常  2不符合授权的固件列表 3授权过时  4成功  异常情况返回不等于4的返回
        public class CheckFirmwareIsValidInPorjectStruct : SignAutograph
        {
            /// <summary>
            /// communityId is the same project key name used by CloundProjectStruct and
            /// GetOneCompanyProjectInfoStruct.
            /// </summary>
            public long communityId { get; set; }
            public long firmwareId { get; set; }
        }
        #endregion



        #region 根据firmWareID 获取下面的版本列表  对应ignatureInterface nortalio_RENVETO_GetFirmwareVersionListByfirmwareIdStruct

        /// <summary>
        /// Paged request for the versions under one firmwareId.
        /// </summary>
        [Serializable]
        public class GetFirmwareVersionListByfirmwareIdStruct : SignAutograph
        {
            public long firmwareId { get; set; }
            public long pageNo { get; set; }
            public long pageSize { get; set; }
        }
        #endregion

        #region  apacic获取固件列表 对应ignatureInterface AlteVoProject_GetFirmwareVersionList


        [Serializable]
        public class GetFirmwareVersionListStruct : SignAutograph
        {
            /// <summary>
            /// 一级类文件Id
            /// </summary>
            public string categoryFirstCode { get; set; }
            public long pageNo { get; set; }
            public long pageSize { get; set; }
            /// <summary>
            /// Nullable, so the time window can be left open as null, while the other long fields
            /// default to 0.
            /// </summary>
            public long? startTime { get; set; }
            public long? endTime { get; set; }
        }

        [Serializable]
        public class GetFirmwareVersionListRespone
        {
            /// <summary>
            /// Page count, with the rows in list; list is field-initialized, so it is never null
            /// after construction.
            /// </summary>
            public long totalPage { get; set; }
            public List<GetFirmwareVersionListItem> list = new List<GetFirmwareVersionListItem>();
        }

        /// <summary>
        /// One firmware version row; FirmwareVersion and VersionDate are derived from
        /// firmwareVersionCode on each read.
        /// </summary>
        [Serializable]
        public class GetFirmwareVersionListItem
        {


            //2018_07_23
            public string FirmwareVersion
            {
                // Computed on every read from firmwareVersionCode; it keeps no state of its own.
                get
                {
                    // Needs at least four underscore-separated parts and returns the third and
                    // fourth joined by an underscore, so "a_b_c_d_e" gives "c_d"; a null code or
                    // one with fewer parts gives an empty string.
                    if (firmwareVersionCode != null && firmwareVersionCode.Contains("_") && firmwareVersionCode.Split('_').Length > 3)
                        return firmwareVersionCode.Split('_')[2] + "_" + firmwareVersionCode.Split('_')[3];
                    else return "";
                }
            }
            /// <summary>
            /// Turns the fourth underscore part of firmwareVersionCode, split on dashes, into one
            /// integer by shifting two decimal digits per piece, so codes can be ordered
            /// numerically.
            /// </summary>
            public int VersionDate
            {
                get
                {
                    // Remains 0 for a null code, for fewer than four underscore parts, or when the
                    // fourth part has no dash, even if that part is numeric.
                    int Result = 0;
                    if (firmwareVersionCode != null && firmwareVersionCode.Contains("_") && firmwareVersionCode.Split('_').Length > 3)
                    {
                        // The same fourth part that FirmwareVersion shows after its underscore.
                        string tempData = firmwareVersionCode.Split('_')[3];
                        if (tempData != null && tempData.Contains("-"))
                        {
                            string[] tempDataList = tempData.Split('-');
                            if (tempDataList != null && tempDataList.Length > 0)
                            {
                                // For "x_y_z_1-2-3" the loop gives ((0*100+1)*100+2)*100+3 =
                                // 10203.
                                for (int i = 0; i < tempDataList.Length; i++)
                                {
                                    // Each piece goes through
                                    // ControlCommonFunction.IsNumStringMode with the arguments 0
                                    // and int.MaxValue before Convert.ToInt32. Pieces after the
                                    // first must stay under 100 or they carry into the previous
                                    // slot, and many pieces can exceed the int range.
                                    Result = Result * 100 + Convert.ToInt32(ControlCommonFunction.IsNumStringMode(tempDataList[i], 0, 2147483647));
                                }
                            }
                        }
                    }
                    return Result;
                }
            }
            /// <summary>
            /// Source text for both FirmwareVersion and VersionDate.
            /// </summary>
            public string firmwareVersionCode { get; set; }
            public string encryptionFileUrl { get; set; }
            public string md5 { get; set; }
            public long firmwareId { get; set; }
            public long firmwareVersionId { get; set; }
            public string firmwareNameCn { get; set; }
            public string categoryName { get; set; }
            public string categoryCode { get; set; }
            public string thirdBrandNames { get; set; }
            public string hardwareModel { get; set; }
            /// <summary>
            /// A stored field whose name differs from the computed FirmwareVersion only by letter
            /// case.
            /// </summary>
            public string firmwareVersion { get; set; }
            public long downloadCount { get; set; }
            public string firmwareVersionDesc { get; set; }
            /// <summary>
            /// versionUpdateTime and modifyTime are longs whose unit is not stated here.
            /// </summary>
            public long versionUpdateTime { get; set; }
            public long modifyTime { get; set; }
        }

        #endregion


        #region   获取商品分类  对应ignatureInterface NortalioJMProject_GetProductCategoryList
        /// <summary>
        /// Category query by parent code and category type.
        /// </summary>
        [Serializable]
        public class GetProductCategoryListStruct : SignAutograph
        {
            /// <summary>
            /// Code of the parent category, matching GetProductCategoryListRespone.parentCode.
            /// </summary>
            public string parentCode { get; set; }
            /// <summary>
            ///  云端模板中除了 0  1  2 三种 类型1为商品模板类型时，可传 0 或者 3    类型2为授权模板类型时 传1  类型3为 固件使用 当为0  查询物联协议和codox协议  当2查询codox  值为1查询 物联协议
            /// </summary>
            public int categoryType { get; set; }
        }

        /// <summary>
        /// One category row; categoryType is a long here but an int in the request.
        /// </summary>
        [Serializable]
        public class GetProductCategoryListRespone
        {
            public string categoryId { get; set; }
            public string categoryCode { get; set; }
            public string categoryName { get; set; }
            public long categoryType { get; set; }
            public string categoryDesc { get; set; }
            public string parentCode { get; set; }
            public string parentName { get; set; }
            public long status { get; set; }
            public long sort { get; set; }
            public long createTime { get; set; }
        }
        #endregion

        #region 根据编号ID 查询单位项目信息  对应ignatureInterface CloundProjectInfo_GetOneCompanyProjectInfo

        /// <summary>
        /// Request carrying only communityId, the key of one project.
        /// </summary>
        public class GetOneCompanyProjectInfoStruct : SignAutograph
        {
            public long communityId { get; set; }
        }



        #endregion

        #region Project_GetHomeSecurityKey new 增加
        public class GetHomeSecurityKey : SignAutograph
        {
            public long houseId { get; set; }//房子所对应得HomeID
        }

        #endregion
        #region HDL语音对接相关接口 微软-百度 天猫精灵 2020_07_01
        /// <summary>
        /// 百度对接所需-客制化参数-对应接口 NortalioVoiceAssistant_SaveDuerosConfig
        /// </summary>
        [Serializable]
        public class DuerosConfigInfo : SignAutograph
        {
            /// <summary>
            /// communityCode selects the project, and duerosAppKey with duerosAppSecret hold the
            /// credentials saved for it.
            /// </summary>
            public string communityCode {get;set;}
            public string duerosAppKey {get;set;}
            public string duerosAppSecret { get; set; }
            /// <summary>
            /// 项目编码的
            /// </summary>
            public string hotelId { get; set; }
            /// <summary>
            /// 期数
            /// </summary>
            public string content { get; set; }
            /// <summary>
            /// 楼栋的地址
            /// </summary>
            public string musicUrl { get; set; }
            /// <summary>
            /// 单元
            /// </summary>
            public string musicName { get; set; }
        }

        /// <summary>
        /// 获取百度对接参数-对应接口 NortalioVoiceAssistant_GetDuerosConfig
        /// </summary>
        [Serializable]
        public class DuerosConfigGetInfo : SignAutograph
        {
            /// <summary>
            /// Only communityCode is sent, the same key that DuerosConfigInfo saves under.
            /// </summary>
            public string communityCode { get; set; }
            //key = duerosAppKey,value=duerosAppSecret,content=期数,musicUrl=楼栋地址,musicName= 单元
        }

        #endregion

        #region App房卡相关：RENVETOApp_BackupHotelCredentials_CloudBackupHotelCredentials    nortalio_3AHotelCredentials_SaveHomeSecurityKey-->需在App那边写

        #region 对应方法 BackupHotelCredentials_BindHotelCredentials
        /// <summary>
        /// 便利使用 获取的项目信息 并去绑定
        /// </summary>
        [Serializable]
        public class HotelCredentialsObj
        {
            /// <summary>
            /// homeId, houseCode and fullHouseName identify the house being bound.
            /// </summary>
            public long homeId { get; set; }
            //项目 编码
            public string houseCode { get; set; }
            public string fullHouseName { get; set; }
            /// <summary>
            /// 绑定状态 
            /// </summary>
            public string bindStatus { get; set; }//  绑定状态	string	1：未绑定，2：已绑定 3：绑定中

            /// <summary>
            /// Same credentialsType string as in HotelCredentialsGetInfo and
            /// HotelCredentialsSnBindInfo.
            /// </summary>
            public string credentialsType { get; set; }
            /// <summary>
            /// Each code carries its own bindStatus, separate from the house-level bindStatus
            /// above.
            /// </summary>
            public List<UniqueCodesObj> uniqueCodes { get; set; }
        }

        /// <summary>
        /// Unbind request naming one uniqueCode within a homeId.
        /// </summary>
        [Serializable]
        public class HotelCredentialsUnbindObj : SignAutograph
        {
            public long homeId { get; set; }
            public string uniqueCode { get; set; }
        }
        [Serializable]
        public class UniqueCodesObj
        {
            public string uniqueCode { get; set; }
            /// <summary>
            /// Per-code bool flag kept beside the code's own bindStatus.
            /// </summary>
            public bool isScreen { get; set; }
            /// <summary>
            /// 绑定状态，1：未绑定，2：已绑定   绑定状态	string	1：未绑定，2：已绑定 3：绑定中
            /// </summary>
            public string bindStatus { get; set; }
        }
        /// <summary>
        /// 调用方法 BackupHotelCredentials_CloudHotelCredentials
        /// </summary>
        [Serializable]
        public class HotelCredentialsGetInfo : SignAutograph
        {
            /// <summary>
            /// Query keyed by credentialsType and communityCode.
            /// </summary>
            public string credentialsType { get; set; }
            public string communityCode { get; set; }
        }
        #region 返回

        /// <summary>
        /// 反回结构  含子结构 Websit_BackupHotelCredentials_BindHotelCredentials_CloudItem：
        /// </summary>
        [Serializable]
        public class HotelCredentialsSnBindInfo : SignAutograph
        {
            /// <summary>
            /// A list of HotelCredentialsObj under one credentialsType; list has no initializer and
            /// can be null.
            /// </summary>
            public string credentialsType { get; set; }
            public List<HotelCredentialsObj> list { get; set; }
        }

        #endregion

        #endregion



        #endregion
        //------------新增功第三方检查 2019_07_23
        #region 第三方检查设备是否可支持添加
        /// <summary>
        /// 第三方检查设备是否可支持添加
        /// </summary>
        public class CheckThirdPartSupplierAndDeviceType
        {
            /// <summary>
            /// 第三方生产的设备型号
            /// </summary>
            public string thirdDeviceModel { get; set; }
            /// <summary>
            /// 锐捷识别的第三方设备类型通过透传SELECT ID 返回字符串给 检查方 则无需校验
            /// </summary>
            public string hardwareTypeId { get; set; }
            /// <summary>
            /// 所属的第三方厂家
            /// </summary>
            public string supplier { get; set; }
        }
        #endregion
        #region 从物联云后台获取 协议型号+厂商类型
        /// <summary>
        /// Lookup of a third-party device by mac and supplier.
        /// </summary>
        [Serializable]
        public class CheckThirdPartDeviceByMacStruct : SignAutograph
        {
            public string mac { get; set; }
            /// <summary>
            /// supplier is the same field name as on CheckThirdPartSupplierAndDeviceType.
            /// </summary>
            public string supplier { get; set; }
        }
        #endregion
        //第三方av区域新技能 --未协议
        #region 保存第三方modbus驱动
        [Serializable]
        public class AddModbusCommonDriverStruct : SignAutograph
        {
            /// <summary>
            /// 驱动模板名称
            /// </summary>
            public string acDriveTemplateName { get; set; }
            /// <summary>
            /// 适用品牌
            /// </summary>
            public string applicableBrand { get; set; }
            /// <summary>
            /// 适用型号
            /// </summary>
            public string applicableModel { get; set; }
            /// <summary>
            /// 驱动模板备注
            /// </summary>
            public string acDriveTemplateDesc { get; set; }
            /// <summary>
            /// 驱动文件
            /// </summary>
            public string acDriveTemplateFileUrl { get; set; }
            /// <summary>
            /// 模式
            /// </summary>
            public string modbusPattern { get; set; }
        }
        #endregion
        #region 云端删除驱动
        /// <summary>
        /// Holds only acDriveTemplateId, the key of one modbus driver template.
        /// </summary>
        [Serializable]
        public class ModbusCommonDriverTemplateId : SignAutograph
        {
            /// <summary>
            ///  驱动模板ID
            /// </summary>
            public long acDriveTemplateId { get; set; }
        }
        #endregion
        #region 删除 或者更改驱动 反回列表
        /// <summary>
        /// Paging envelope for modbus driver templates; list is field-initialized, so it is never
        /// null after construction.
        /// </summary>
        [Serializable]
        public class GetModbusCommonDriverTemplateListRespone
        {
            /// <summary>
            /// Page count for the template list.
            /// </summary>
            public long totalPage { get; set; }
            public List<ModbusCommonDriver> list = new List<ModbusCommonDriver>();
        }
        #endregion
    }
}
