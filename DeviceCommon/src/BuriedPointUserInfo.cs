/*
 * The usage record of one signed-in account: who it is and the projects it worked on.
 */
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    [Serializable]
    public class BuriedPointUserInfo
    {
        public string account { get; set; }

        public long userId { get; set; }

        public List<UserEditProjectInfo> projectInfo { get; set; } = new List<UserEditProjectInfo>();
    }
}
