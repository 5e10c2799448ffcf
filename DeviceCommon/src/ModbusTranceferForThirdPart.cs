/*
 * Stores the ID of a third-party panel that a Modbus-forwarding device function sends traffic to.
 * Both constructors pass their arguments straight to FunctionBasic.
 */
using System;
using Newtonsoft.Json;
namespace DeviceCommon
{
    public class ModbusTranceferForThirdPart : FunctionBasic
    {
        /// <summary>
        /// JsonProperty makes Newtonsoft.Json write this private field, so every serialized object
        /// carries this fixed marker; the property below only reads it.
        /// </summary>
        [JsonProperty]
        string _ModbusTranceferForThirdPartJsonMask = "ModbusTranceferForThirdPart";
        public ModbusTranceferForThirdPart() : base()
        {
        }
        public ModbusTranceferForThirdPart(Guid temp,Guid project) : base(temp,project)
        {
        }

        public string ModbusTranceferForThirdPartJsonMask
        {
            get
            {
                return _ModbusTranceferForThirdPartJsonMask                ;
            }
        }

        byte _ThirdPartPanelID;

        public byte ThirdPartPanelID
        {
            get
            {
                return _ThirdPartPanelID;
            }

            set
            {
                _ThirdPartPanelID = value;
                // The field is assigned first, so the base notifier receives the new value along
                // with the property name.
                NotifyPropertyChanged(_ThirdPartPanelID, "ThirdPartPanelID");
            }
        }
    }
}
