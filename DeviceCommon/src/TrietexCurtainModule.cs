/*
 * A curtain module type built on CurtainBasic: it holds its curtain circuits in myCurtainTrietex
 * and an indicator-light enable byte whose setter always raises a LEDEnable change notification.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// 无极调速窗帘模块：窗帘回路见 myCurtainTrietex
    /// </summary>
    [Serializable]
    public class TrietexCurtainModule : CurtainBasic
    {
        /// <summary>
        /// JsonProperty makes Json.NET write this private field, so the mark string goes into saved
        /// JSON.
        /// </summary>
        [JsonProperty]
        private string _TrietexCurtainModuleJsonMark = "TrietexCurtainModule";

        public List<TrietexCurtain> myCurtainTrietex = new List<TrietexCurtain>();

        private byte _LEDEnable;

        public TrietexCurtainModule()
        {
        }

        public string TrietexCurtainModuleJsonMark
        {
            get { return _TrietexCurtainModuleJsonMark; }
        }

        /// <summary>
        /// 指示灯使能
        /// </summary>
        public byte LEDEnable
        {
            get { return _LEDEnable; }
            set { _LEDEnable = value; NotifyPropertyChanged(value, "LEDEnable"); }
        }
    }
}
