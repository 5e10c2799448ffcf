/*
 * Fills in missing attribute keys on a function sid according to its spk. GetSpkAttributeKeys maps
 * the spk to the keys that type should have, and CheckSidObjectAttribut appends an empty Function
 * for each key not yet present. Existing attributes are never changed, reordered or removed, and
 * keys outside the mapping stay as they are. The keys can go to a separate target instead of
 * sidObj, and the set can be narrowed to one key or reduced by an exclusion list.
 */
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// 按 sid 的功能类型(spk)补齐其属性(attributes)：spk 应有而列表中没有的属性 key 加进去，已有的不动。
        /// 属性 key 与 UploadProjectInfoToClound.Function.GetKetFunctionType 所认的一致。
        /// target 不为空时补到 target 的属性里；strKey 不为空时只补这一个 key；
        /// isWithKeyEvent 为真时场景面板按键(panel.key)另有 key_event
        /// </summary>
        public static void CheckSidObjectAttribut(sidObject sidObj, bool isNewSPK = false, UploadProjectInfoToClound.sidObject target = null, string strKey = "", List<string> exceptKeys = null, bool isWithKeyEvent = false)
        {
            // A null sidObj or a null spk leaves everything untouched.
            if (sidObj == null || sidObj.spk == null)
                return;
            // When target is given it receives the keys, and sidObj's own attributes are neither
            // read nor changed.
            List<UploadProjectInfoToClound.Function> attributes = target != null ? target.attributes : sidObj.attributes;
            // A missing list is created and stored back on the chosen object, so the keys added
            // below are kept.
            if (attributes == null)
            {
                attributes = new List<UploadProjectInfoToClound.Function>();
                if (target != null) target.attributes = attributes;
                else sidObj.attributes = attributes;
            }
            // Keys are appended in the order GetSpkAttributeKeys returns them.
            foreach (string key in GetSpkAttributeKeys(sidObj.spk, isWithKeyEvent))
            {
                // An empty strKey means every key. Otherwise only that key is considered: strKey
                // "brightness" on a light.cct adds brightness alone, and a null strKey matches no
                // key at all.
                if (strKey != "" && key != strKey)
                    continue;
                if (exceptKeys != null && exceptKeys.Contains(key))
                    continue;
                // Duplicates are detected by key only, so an existing entry keeps its value.
                if (attributes.Any(p => p.key == key))
                    continue;
                UploadProjectInfoToClound.Function tmp = new UploadProjectInfoToClound.Function();
                tmp.key = key;
                attributes.Add(tmp);
            }
        }

        /// <summary>
        /// spk 对应的属性 key
        /// </summary>
        private static List<string> GetSpkAttributeKeys(string spk, bool isWithKeyEvent)
        {
            List<string> keys = new List<string>();
            // light.switch is tested before the general light prefix, so it gets on_off and
            // nothing else.
            if (spk == "light.switch")
                keys.Add("on_off");
            else if (spk.StartsWith("light"))
            {
                // Other light types get on_off and brightness, one colour key for cct, rgb or
                // either rgbw variant, and fade_time last. Example: light.rgbwaf gives on_off,
                // brightness, rgbw, fade_time.
                keys.AddRange(new string[] { "on_off", "brightness" });
                if (spk == "light.cct") keys.Add("cct");
                else if (spk == "light.rgb") keys.Add("rgb");
                else if (spk == "light.rgbw" || spk == "light.rgbwaf") keys.Add("rgbw");
                keys.Add("fade_time");
            }
            else if (spk == "panel.socket" || spk == "electrical.socket" || spk == "other.series" || spk == "other.common" || spk == "other.switch.altevo" || spk == "other.switch_water.altevo" || spk == "other.switch_electric.altevo")
                keys.Add("on_off");
            else if (spk == "panel.key")
            {
                keys.Add("on_off");
                // key_event is added only when the caller asks for it.
                if (isWithKeyEvent) keys.Add("key_event");
            }
            else if (spk.StartsWith("curtain"))
            {
                keys.Add("on_off");
                // Every curtain type except curtain.switch also gets percent.
                if (spk != "curtain.switch") keys.Add("percent");
            }
            else if (spk.StartsWith("ac") || spk == "hvac.ac" || spk == "hvac.cac")
                keys.AddRange(new string[] { "on_off", "mode", "fan", "set_temp", "room_temp" });
            else if (spk.StartsWith("floorHeat") || spk == "hvac.floorHeat")
                keys.AddRange(new string[] { "on_off", "mode", "set_temp", "room_temp" });
            else if (spk.StartsWith("music") || spk == "av.music")
                keys.AddRange(new string[] { "on_off", "volume", "mode", "source" });
            else if (spk.StartsWith("airFresh") || spk.StartsWith("hvac.airFresh"))
                keys.AddRange(new string[] { "on_off", "mode", "fan" });
            else if (spk == "hvac.fan")
                keys.AddRange(new string[] { "on_off", "fan_speed_percent" });
            else if (spk.StartsWith("energy"))
                keys.AddRange(new string[] { "total_electricity", "active_power" });
            else if (spk.StartsWith("sensor"))
            {
                // Every sensor gets enable first, then one value key by type; sensor types not
                // listed get status. Example: sensor.pir_hold gives enable, people_status.
                keys.Add("enable");
                if (spk == "sensor.co2") keys.Add("co2");
                else if (spk == "sensor.pm25") keys.Add("pm25");
                else if (spk == "sensor.pm10") keys.Add("pm10");
                else if (spk == "sensor.tvoc") keys.Add("tvoc");
                else if (spk == "sensor.humidity") keys.Add("humidity");
                else if (spk == "sensor.temperature") keys.Add("temperature");
                else if (spk == "sensor.light") keys.Add("illuminance");
                else if (spk == "sensor.pir" || spk == "sensor.pir_hold" || spk == "sensor.ultrasonic" || spk == "sensor.megahealth" || spk == "sensor.duishe" || spk == "sensor.shanlan") keys.Add("people_status");
                else if (spk == "sensor.doorwindow") keys.Add("contact_status");
                else if (spk == "sensor.smoke" || spk == "sensor.gas" || spk == "sensor.water" || spk == "sensor.help") keys.Add("alarm_status");
                else keys.Add("status");
            }
            // An spk that matches no branch returns an empty list, so nothing is added.
            return keys;
        }
    }
}
