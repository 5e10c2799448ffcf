/*
 * Data part of the region lookup reply: the base URL of the region server of the account.
 */
using System;

namespace DeviceCommon
{
    [Serializable]
    public class GetAccountRegionRespon
    {
        public string regionUrl { get; set; }
    }
}
