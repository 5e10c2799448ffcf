/*
 * The usage record of one project an account worked on: the project's name, id and location as
 * uploaded, and the form operations counted while it was open.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DeviceCommon
{
    [Serializable]
    public class UserEditProjectInfo
    {
        public long communityId { get; set; }

        public string communityName { get; set; }

        public CompanyProjectLocation location { get; set; }

        public List<FunctionOperateInfo> formOperation { get; set; } = new List<FunctionOperateInfo>();

        /// <summary>
        /// The open project the record belongs to; kept locally only.
        /// </summary>
        [JsonIgnore]
        public CompanyProject CompanyProjectTmp { get; set; }
    }
}
