/*
 * Signed request for the firmware catalogue of one protocol type.
 */
using System;

namespace CloundStruct
{
    [Serializable]
    public class GetFireWareListStruct
    {
        public string protocolType { get; set; }

        public string appKey { get; set; }

        public string sign { get; set; }

        public long timestamp { get; set; }
    }
}
