/*
 * One entry of the device-type catalogue that devices are added from offline, and its load from
 * the local database table defOffLineDeviceType into CsConst.myOffLineDeviceList. The caller sorts
 * the list by FunctionType, then OrderIndex.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CommonUserControl;

namespace DeviceCommon
{
    [Serializable]
    public class OffLineDeviceType
    {
        /// <summary>
        /// 设备类型
        /// </summary>
        public int DeviceType { get; set; }

        /// <summary>
        /// 功能分类
        /// </summary>
        public int FunctionType { get; set; }

        /// <summary>
        /// 分类内的顺序
        /// </summary>
        public int OrderIndex { get; set; }

        /// <summary>
        /// 从数据库加载离线设备类型列表
        /// </summary>
        public static void LoadDeviceTypeListFromDatabaseToPublicClass()
        {
            CsConst.myOffLineDeviceList = new List<OffLineDeviceType>();
            try
            {
                DataSet ds = DataModule.SearchResultsSQLDB("select * from defOffLineDeviceType");
                CsConst.myOffLineDeviceList = DataTableHelper.ToDataList<OffLineDeviceType>(ds.Tables[0]);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
    }
}
