/*
 * The reply body of every signed cloud request: code 0 means success, message carries the
 * server's reason otherwise, and data holds the untyped payload that each caller serialises back
 * to JSON and reads into its own response type.
 */
using System;

namespace CloundStruct
{
    [Serializable]
    public class CloundReceiveDataNew
    {
        public int code { get; set; }

        public string message { get; set; }

        public object data { get; set; }
    }
}
