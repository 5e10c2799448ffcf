/*
 * Builds per-attribute configs for sensor functions by deriving attribute keys from spk. Each key
 * that has no config yet gets a new interval-type config carrying its unit. Environment detectors
 * contribute one key for each listed attribute they actually carry, and other sensor.* types
 * contribute the suffix of spk.
 */
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        public partial class sidObject
        {
            /// <summary>
            /// 不上传到网关的 Zigbee（及 Modbus 客户端、大金空调）功能
            /// </summary>
            public bool isUnUploadZigbeeFunction { get; set; } = false;

            /// <summary>
            /// 传感器功能的属性 key 与单位（环境探测器为它带有的每个传感器属性）
            /// </summary>
            public void setSensorKeyAndUnit()
            {
                SetattrKeyConfigsIniWhenEmpty();
                List<string> keys = new List<string>();
                // Only the listed keys that are present in attributes are kept, in the order
                // shown, so unlisted attributes get no config.
                if (spk == "sensor.environment" || spk == "sensor.environment.hailin")
                {
                    foreach (string key in new[] { "temperature", "humidity", "co2", "pm25", "pm10", "tvoc", "hcho" })
                        if (attributes != null && attributes.Any(p => p != null && p.key == key)) keys.Add(key);
                }
                else if (spk != null && spk.StartsWith("sensor."))
                {
                    // For example, spk "sensor.co2" yields the key "co2", while a bare "sensor."
                    // yields an empty key.
                    keys.Add(spk.Substring("sensor.".Length));
                }
                foreach (string key in keys)
                {
                    // Existing configs are kept as they are, so a repeated call adds nothing and
                    // never overwrites an edited unit.
                    if (attrKeyConfigs.Any(p => p.key == key)) continue;
                    SidObjAdditionalConfigs config = new SidObjAdditionalConfigs();
                    config.key = key;
                    config.unit = SensorUnit(key);
                    config.type = "interval";
                    attrKeyConfigs.Add(config);
                }
            }

            /// <summary>
            /// 传感器属性的单位
            /// </summary>
            private static string SensorUnit(string key)
            {
                switch (key)
                {
                    case "co2": return "ppm";
                    case "pm25":
                    case "pm10": return "ug/m^3";
                    case "humidity": return "%";
                    case "temperature": return CsConst.TemperatureUnitC;
                    case "tvoc":
                    case "hcho": return "mg/m^3";
                    // Any unrecognized key gets an empty unit.
                    default: return "";
                }
            }
        }
    }
}
