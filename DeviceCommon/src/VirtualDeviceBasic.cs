/*
 * Extends DeviceBasic with a collection of functions and a fixed type-mark string. Json.NET writes
 * the mark from the private field because of its JsonProperty attribute, and the read-only
 * property exposes it for comparison.
 */
using Newtonsoft.Json;
using System.Collections.ObjectModel;

namespace DeviceCommon
{
    public class VirtualDeviceBasic : DeviceBasic
    {
        //Json的标识
        [JsonProperty]
        private readonly string _VirtualDeviceBasicJsonMark = "VirtualDeviceBasic";

        public ObservableCollection<FunctionBasic> myFunctionBasic=new ObservableCollection<FunctionBasic>();

        public VirtualDeviceBasic()
        {
        }

        /// <summary>
        /// Class的Json的对比标识
        /// </summary>
        public string VirtualDeviceBasicJsonMark
        {
            get
            {
                return _VirtualDeviceBasicJsonMark;
            }
        }
    }
}
