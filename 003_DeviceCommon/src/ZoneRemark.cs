using System;

namespace DeviceCommon
{
    /// <summary>
    /// 灯光设备的区域备注；区域号即在 myZoneRemark 中的序号加一
    /// </summary>
    [Serializable]
    public class ZoneRemark
    {
        private string _Remark = "";

        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (_Remark != value)
                {
                    _Remark = value;
                    isSaveRemark = true;
                }
            }
        }

        public bool isSaveRemark { get; set; }
    }
}
