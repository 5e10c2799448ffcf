/*
 * The usage record of one run of the program (CsConst.BuriedPointStructTmp): when it was opened,
 * signed in and closed, and the records of the accounts signed in meanwhile. It is uploaded by
 * UploadProjectInfoToClound.SaveBuriedPortFunction.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    [Serializable]
    public class BuriedPointStruct
    {
        public long softwareOpenTime { get; set; }

        public long softwareCloseTime { get; set; }

        public long loginTime { get; set; }

        public List<BuriedPointUserInfo> userInfo { get; set; } = new List<BuriedPointUserInfo>();
    }
}
