/*
 * One entry of the usage record: a form operation by its name and how often it was used.
 */
using System;

namespace DeviceCommon
{
    [Serializable]
    public class FunctionOperateInfo
    {
        public string operateName { get; set; }

        public int operateTimes { get; set; }
    }
}
