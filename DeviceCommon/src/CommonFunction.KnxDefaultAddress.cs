/*
 * Fills a KNX device entry with its default attributes (group addresses) and their preset values,
 * chosen by the entry's spk key. AddDefalutAddress runs one if/else-if chain over
 * AddDeviceDBKNXObjectsTmp.spk: lights, switch-like sockets, curtains, air conditioners, floor
 * heating, air fresh, music, meters, key panels and sensors. In each branch, AddDefaultAddr is
 * called once per attribute and returns an object that tmp holds; AddDefaultParam then adds that
 * attribute's named values against tmp. Because every AddDefaultAddr call overwrites tmp, values
 * always attach to the attribute added just before them, so the order of calls is what links them.
 * Some attributes pass tmp to ReSet… helpers instead, and sensor sub-types are chosen by the
 * separate spk argument.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using static DeviceCommon.UploadProjectInfoToClound;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// Only the first branch whose test matches runs, so a key that fits several tests takes
        /// the earliest, and a key that fits none adds nothing. strDefaultGroupAddress is handed
        /// unchanged to every AddDefaultAddr, AddDefaultParam and ReSet… call.
        /// AddDeviceDBKNXObjectsTmp.spk must not be null, because StartsWith is called on it at
        /// once. GateWayCommonTmp is read only in the air-conditioner branch, and the spk argument
        /// only in the sensor branch.
        /// </summary>
        public static void AddDefalutAddress(GateWayCommon GateWayCommonTmp, GateWayCommon.AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, string strDefaultGroupAddress, string spk = "")
        {
            // The prefix test takes every light key; exact keys further down add the extra
            // attributes. Example: "light.rgbw" enters here and takes the RGB on/off path, because
            // it also starts with "light.rgb". It also gets brightness, but not the "rgb"
            // attribute, which needs the exact key "light.rgb".
            if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("light"))
            {
                // on_off comes first for every light, and the object returned here is what either
                // on/off path below works on.
                var tmp=  AddDefaultAddr("on_off", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                //开关带RGB
                if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("light.rgb"))
                {
                    // RGB keys ("light.rgb" and "light.rgbw" alike) give on_off to
                    // ReSetRGBOn_OffParam instead of the four plain on/off entries that the other
                    // lights get.
                    ReSetRGBOn_OffParam(AddDeviceDBKNXObjectsTmp, tmp, strDefaultGroupAddress);
                }
                else
                {
                    // AddDefaultParam takes the entry, a value name, the attribute object, a first
                    // flag, the group address, a second flag, a size string and a value string.
                    // Most values are added twice, once with the first flag false and once with it
                    // true. Where only one of the two forms appears further down, the other is not
                    // added. Here on and off both carry "1byte" and "1".
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
                }

                // Brightness is added only for these four exact keys. Any other light key, such as
                // "light" alone, keeps just on_off.
                if (AddDeviceDBKNXObjectsTmp.spk == "light.dimming" ||
                    AddDeviceDBKNXObjectsTmp.spk == "light.rgb"||
                    AddDeviceDBKNXObjectsTmp.spk == "light.rgbw"||
                    AddDeviceDBKNXObjectsTmp.spk == "light.cct")
                {
                    tmp = AddDefaultAddr("brightness", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }

                // A CCT light gets a colour-temperature attribute on top of the brightness added
                // just above.
                if (AddDeviceDBKNXObjectsTmp.spk == "light.cct")
                {
                    tmp = AddDefaultAddr("cct", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }

                // Only the exact key "light.rgb" reaches this point, so "light.rgbw" stops at
                // brightness.
                if (AddDeviceDBKNXObjectsTmp.spk == "light.rgb")
                {
                    tmp = AddDefaultAddr("rgb", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                    // ReSetRGBParam works on the "rgb" object just returned, so it must stay
                    // directly after the AddDefaultAddr call that sets tmp to it.
                    ReSetRGBParam(AddDeviceDBKNXObjectsTmp, tmp, strDefaultGroupAddress);
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk ==  "panel.socket" ||
                     AddDeviceDBKNXObjectsTmp.spk ==  "other.series" ||
                     AddDeviceDBKNXObjectsTmp.spk ==  "electrical.socket" ||
                     AddDeviceDBKNXObjectsTmp.spk ==  "other.common" ||
                     AddDeviceDBKNXObjectsTmp.spk ==  "other.switch.altevo" ||
                     AddDeviceDBKNXObjectsTmp.spk ==  "other.switch_water.altevo" ||
                     AddDeviceDBKNXObjectsTmp.spk ==  "other.switch_electric.altevo" )
            {
                // The switch-like keys in the test above need exact matches, unlike the prefix
                // tests around them. They get only on_off and the same four on/off entries as a
                // plain light.
                var tmp = AddDefaultAddr("on_off", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
            }
            else if (AddDeviceDBKNXObjectsTmp.spk =="curtain.dream" || AddDeviceDBKNXObjectsTmp.spk.StartsWith("curtain"))
            {
                // "curtain.dream" also starts with "curtain", so every curtain key lands here and
                // gets on_off first.
                var tmp = AddDefaultAddr("on_off", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // Curtain on/off values come from ReSetCurtainOnOffParam, working on the on_off
                // object, rather than from the plain on/off pairs.
                ReSetCurtainOnOffParam(AddDeviceDBKNXObjectsTmp, tmp, strDefaultGroupAddress);

                if (AddDeviceDBKNXObjectsTmp.spk=="curtain.trietex" ||
                    AddDeviceDBKNXObjectsTmp.spk =="curtain.roller" ||
                    AddDeviceDBKNXObjectsTmp.spk =="curtain.dream")
                {
                    // Only trietex, roller and dream curtains get a position percentage; other
                    // curtain keys keep just on_off.
                    tmp = AddDefaultAddr("percent", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }

                if (AddDeviceDBKNXObjectsTmp.spk =="curtain.dream")
                {
                    // Only "curtain.dream" gets an angle attribute, so it ends with on_off,
                    // percent and angle, in that order.
                    tmp = AddDefaultAddr("angle", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("ac") ||
                     AddDeviceDBKNXObjectsTmp.spk == "hvac.ac" ||
                     AddDeviceDBKNXObjectsTmp.spk == "acst.ac" ||
                     AddDeviceDBKNXObjectsTmp.spk == "hvac.cac" ||
                     AddDeviceDBKNXObjectsTmp.spk == "acst.parent")
            {
                // The "ac" prefix already takes "acst.ac" and "acst.parent". "hvac.ac" and
                // "hvac.cac" need their own exact tests because they begin with "hvac". Every
                // air-conditioner key starts with on_off and the four on/off entries.
                var tmp = AddDefaultAddr("on_off", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, true, strDefaultGroupAddress, false, "1byte", "1");

                // Mode values use the codes cool 3, heat 1 and fan 9, with auto 0 and dry 14 added
                // only for some keys. Worked examples: "hvac.cac" gets cool, heat and fan only.
                // "acst.parent" gets cool, heat, fan, dry, humidity 2 and heat_humidity 4.
                // "hvac.ac" gets cool, heat, fan, auto and dry.
                tmp = AddDefaultAddr("mode", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "cool", tmp, false, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "heat", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "fan", tmp, false, strDefaultGroupAddress, true, "1byte", "9");
                // hvac.cac skips both auto and dry. The inner test also drops auto for
                // acst.parent, which still gets dry.
                if (AddDeviceDBKNXObjectsTmp.spk != "hvac.cac")
                {

                    if (AddDeviceDBKNXObjectsTmp.spk != "acst.parent")
                    {
                        AddDefaultParam(AddDeviceDBKNXObjectsTmp, "auto", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                    }
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "dry", tmp, false, strDefaultGroupAddress, true, "1byte", "14");

                }

                if (AddDeviceDBKNXObjectsTmp.spk == "acst.parent")
                {
                    // The two humidity modes are added only for acst.parent, after the shared
                    // modes in this first pass.
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "humidity", tmp, false, strDefaultGroupAddress, true, "1byte", "2");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "heat_humidity", tmp, false, strDefaultGroupAddress, true, "1byte", "4");
                }

                // The second pass repeats the mode list with the first flag true and the same
                // exclusions. Both passes must be changed together, or the two forms of a key will
                // differ.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "cool", tmp, true, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "heat", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "fan", tmp, true, strDefaultGroupAddress, true, "1byte", "9");
                if (AddDeviceDBKNXObjectsTmp.spk != "hvac.cac")
                {
                    if (AddDeviceDBKNXObjectsTmp.spk != "acst.parent")
                    {
                        AddDefaultParam(AddDeviceDBKNXObjectsTmp, "auto", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                    }
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "dry", tmp, true, strDefaultGroupAddress, true, "1byte", "14");
                }

                if (AddDeviceDBKNXObjectsTmp.spk == "acst.parent")
                {
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "humidity", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "heat_humidity", tmp, true, strDefaultGroupAddress, true, "1byte", "4");
                }

                // Fan speeds are left out for hvac.cac, acst.ac and acst.parent. The codes here
                // are auto 0, high 3, medium 2 and low 1. The air-fresh branch numbers high and
                // low the other way round, so the codes are not shared between branches.
                if (AddDeviceDBKNXObjectsTmp.spk != "hvac.cac" && AddDeviceDBKNXObjectsTmp.spk != "acst.ac" && AddDeviceDBKNXObjectsTmp.spk != "acst.parent")
                {
                    tmp = AddDefaultAddr("fan", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "auto", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "high", tmp, false, strDefaultGroupAddress, true, "1byte", "3");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "medium", tmp, false, strDefaultGroupAddress, true, "1byte", "2");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "low", tmp, false, strDefaultGroupAddress, true, "1byte", "1");

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "auto", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "high", tmp, true, strDefaultGroupAddress, true, "1byte", "3");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "medium", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "low", tmp, true, strDefaultGroupAddress, true, "1byte", "1");

                    // The gateway's sid list is searched for an object with this entry's sid. Only
                    // the first match is used, and any later object with the same sid is ignored.
                    // With no match, only the four standard speeds above are added.
                    if (GateWayCommonTmp.SidLists.objects.Where(p => p.sid == AddDeviceDBKNXObjectsTmp.sid).Count() > 0)
                    {
                        GateWayCommon.sidObject item = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == AddDeviceDBKNXObjectsTmp.sid).FirstOrDefault();

                        if (item.attributes.Where(p => p.key == "fan").Count() > 0)
                        {
                            // addFun is the first "fan" attribute of that gateway object. Its
                            // enumerations decide which extra speeds follow.
                            Function addFun = item.attributes.Where(p => p.key == "fan").FirstOrDefault();

                            if (addFun.enumerations.Where(p => p.value == "lower").Count() > 0)
                            {
                                // An enumeration value "lower" adds code 4 in both forms.
                                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lower", tmp, false, strDefaultGroupAddress, true, "1byte", "4");
                                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lower", tmp, true, strDefaultGroupAddress, true, "1byte", "4");
                            }

                            if (addFun.enumerations.Where(p => p.value == "higher").Count() > 0)
                            {
                                // "higher" adds code 5 in both forms. It is checked on its own, so
                                // either extra speed can appear without the other.
                                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "higher", tmp, false, strDefaultGroupAddress, true, "1byte", "5");
                                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "higher", tmp, true, strDefaultGroupAddress, true, "1byte", "5");
                            }
                        }
                    }
                }


                if (AddDeviceDBKNXObjectsTmp.spk != "acst.ac" && AddDeviceDBKNXObjectsTmp.spk != "acst.parent")
                {
                    // Swing and set_temp_step are skipped only for acst.ac and acst.parent.
                    // hvac.cac therefore still gets these two, although it lost fan and will lose
                    // lock. Swing codes are up_down 0, left_right 1 and stop 2, in both forms.
                    tmp = AddDefaultAddr("swing", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "up_down", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "left_right", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "stop", tmp, false, strDefaultGroupAddress, true, "1byte", "2");

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "up_down", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "left_right", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "stop", tmp, true, strDefaultGroupAddress, true, "1byte", "2");

                    // set_temp_step gets up 0 and down 1, and only with the first flag false; no
                    // true form is added.
                    tmp = AddDefaultAddr("set_temp_step", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "up", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "down", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                }

                // set_temp and room_temp are added for every air-conditioner key with no values.
                // tmp is simply reassigned.
                tmp = AddDefaultAddr("set_temp", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("room_temp", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                if (AddDeviceDBKNXObjectsTmp.spk == "acst.parent")
                {
                    // These readings are added only for acst.parent and get no values. scene is
                    // added last, so the values that follow attach to it.
                    tmp = AddDefaultAddr("room_humidity", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("day_electricity", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("month_electricity", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("total_electricity", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("active_power", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("co2", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("tvoc", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("pm25", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("scene", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                    // Scene codes are at_home 0, leave_home 1 and sleep 2, in both forms.
                    // Inserting another AddDefaultAddr call between these lines and the scene call
                    // would tie them to the wrong attribute.
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "at_home", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "leave_home", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "sleep", tmp, false, strDefaultGroupAddress, true, "1byte", "2");

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "at_home", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "leave_home", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "sleep", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                }


                if (AddDeviceDBKNXObjectsTmp.spk != "hvac.cac" && AddDeviceDBKNXObjectsTmp.spk != "acst.ac" && AddDeviceDBKNXObjectsTmp.spk != "acst.parent")
                {
                    // Lock is left out for the same three keys as fan. Its codes are unlock 0,
                    // lock_all 1 and lock_except_switch 2, in both forms.
                    tmp = AddDefaultAddr("lock", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "unlock", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lock_all", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lock_except_switch", tmp, false, strDefaultGroupAddress, true, "1byte", "2");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "unlock", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lock_all", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lock_except_switch", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("floorHeat") || AddDeviceDBKNXObjectsTmp.spk == "hvac.floorHeat")
            {
                // "hvac.floorHeat" needs its own test because it does not start with "floorHeat".
                // Floor heating opens with on_off and the four on/off entries.
                var tmp = AddDefaultAddr("on_off", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, true, strDefaultGroupAddress, false, "1byte", "1");

                // Floor-heating modes are day 0, night 1, away 2, normal 3 and timer 4, each in
                // both forms.
                tmp = AddDefaultAddr("mode", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "day", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "night", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "away", tmp, false, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "normal", tmp, false, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "timer", tmp, false, strDefaultGroupAddress, true, "1byte", "4");

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "day", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "night", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "away", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "normal", tmp, true, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "timer", tmp, true, strDefaultGroupAddress, true, "1byte", "4");

                // As for air conditioners, set_temp_step has up 0 and down 1 in the
                // first-flag-false form only.
                tmp = AddDefaultAddr("set_temp_step", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "up", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "down", tmp, false, strDefaultGroupAddress, true, "1byte", "1");

                tmp = AddDefaultAddr("set_temp", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // set_temp's values come from ReSetFHSet_TempParm, working on the set_temp object.
                // It must run before room_temp reassigns tmp.
                ReSetFHSet_TempParm(AddDeviceDBKNXObjectsTmp, tmp, strDefaultGroupAddress);

                // room_temp is added without values.
                tmp = AddDefaultAddr("room_temp", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // Floor heating always gets lock with the same three codes as the air
                // conditioners, in both forms; no key here skips it.
                tmp = AddDefaultAddr("lock", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "unlock", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lock_all", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lock_except_switch", tmp, false, strDefaultGroupAddress, true, "1byte", "2");

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "unlock", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lock_all", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "lock_except_switch", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("airFresh") ||
                     AddDeviceDBKNXObjectsTmp.spk =="hvac.airFresh" ||
                     AddDeviceDBKNXObjectsTmp.spk =="hvac.airFresh.altevo")
            {
                // "hvac.airFresh" and "hvac.airFresh.altevo" need exact tests because they begin
                // with "hvac". Air-fresh units open with on_off and the four on/off entries.
                var tmp = AddDefaultAddr("on_off", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, true, strDefaultGroupAddress, false, "1byte", "1");

                tmp = AddDefaultAddr("mode", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // Air-fresh modes are auto 0, manual 1, timer 2, smart 3, purify 4 and fresh 5,
                // each in both forms.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "auto", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "manual", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "timer", tmp, false, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "smart", tmp, false, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "purify", tmp, false, strDefaultGroupAddress, true, "1byte", "4");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "fresh", tmp, false, strDefaultGroupAddress, true, "1byte", "5");

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "auto", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "manual", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "timer", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "smart", tmp, true, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "purify", tmp, true, strDefaultGroupAddress, true, "1byte", "4");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "fresh", tmp, true, strDefaultGroupAddress, true, "1byte", "5");



                // Air-fresh fan codes are auto 0, high 1, medium 2, low 3 and stop 4. High and low
                // are the reverse of the air-conditioner fan codes.
                tmp = AddDefaultAddr("fan", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "auto", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "high", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "medium", tmp, false, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "low", tmp, false, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "stop", tmp, false, strDefaultGroupAddress, true, "1byte", "4");

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "auto", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "high", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "medium", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "low", tmp, true, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "stop", tmp, true, strDefaultGroupAddress, true, "1byte", "4");



                // The air-quality, humidity and temperature readings are added without values; tmp
                // is only reassigned.
                tmp = AddDefaultAddr("pm25", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("co2", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("tvoc", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("humidity", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);


                tmp = AddDefaultAddr("indoor_temp", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("outdoor_temp", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
            }
            else if (AddDeviceDBKNXObjectsTmp.spk  == "av.music" ||
                     AddDeviceDBKNXObjectsTmp.spk.StartsWith("music"))
            {
                // Music on_off uses "1bit" with on 1 and off 0, and the second flag true. The
                // switching branches above use "1byte" with "1" for both and the second flag
                // false.
                var tmp = AddDefaultAddr("on_off", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, false, strDefaultGroupAddress, true, "1bit", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, false, strDefaultGroupAddress, true, "1bit", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, true, strDefaultGroupAddress, true, "1bit", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, true, strDefaultGroupAddress, true, "1bit", "0");

                tmp = AddDefaultAddr("mode", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // Play modes are single 0, single_cycle 1, order 2, list_cycle 3 and random 4,
                // each in both forms.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "single", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "single_cycle", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "order", tmp, false, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "list_cycle", tmp, false, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "random", tmp, false, strDefaultGroupAddress, true, "1byte", "4");

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "single", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "single_cycle", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "order", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "list_cycle", tmp, true, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "random", tmp, true, strDefaultGroupAddress, true, "1byte", "4");



                tmp = AddDefaultAddr("source", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // Sources are sdcard 0, audio_in 1, ftp 2, radio 3 and bluetooth 4, each in both
                // forms.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "sdcard", tmp, false, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "audio_in", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "ftp", tmp, false, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "radio", tmp, false, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "bluetooth", tmp, false, strDefaultGroupAddress, true, "1byte", "4");

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "sdcard", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "audio_in", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "ftp", tmp, true, strDefaultGroupAddress, true, "1byte", "2");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "radio", tmp, true, strDefaultGroupAddress, true, "1byte", "3");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "bluetooth", tmp, true, strDefaultGroupAddress, true, "1byte", "4");


                tmp = AddDefaultAddr("volume_step", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // volume_step uses up 1 and down 0, the opposite of set_temp_step's up 0 and down
                // 1. It is added only with the first flag false.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "up", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "down", tmp, false, strDefaultGroupAddress, true, "1byte", "0");

                tmp = AddDefaultAddr("volume_level_step", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // volume_level_step takes the same up 1 and down 0 codes in the first-flag-false
                // form only.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "up", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "down", tmp, false, strDefaultGroupAddress, true, "1byte", "0");

                // volume is a plain attribute with no values.
                tmp = AddDefaultAddr("volume", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("song_step", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // song_step also uses up 1 and down 0, in the first-flag-false form only.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "up", tmp, false, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "down", tmp, false, strDefaultGroupAddress, true, "1byte", "0");

                tmp = AddDefaultAddr("song_name", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                // Only song_name has type set in this method, and it is set straight after
                // AddDefaultAddr returns it.
                tmp.type = "2";     //告诉系统是read+write属性

                // The three song_name values use "14byte" with codes 0, 1 and 2, and only the
                // first-flag-true form is added.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "song_name_1", tmp, true, strDefaultGroupAddress, true, "14byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "song_name_2", tmp, true, strDefaultGroupAddress, true, "14byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "song_name_3", tmp, true, strDefaultGroupAddress, true, "14byte", "2");

                // playlist_name, song_time and playing_time are added without values.
                tmp = AddDefaultAddr("playlist_name", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("song_time", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("playing_time", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "energy.electric_rst")
            {
                // A three-phase meter gets an overall run_status, then phase a, b and c attributes
                // for run status, power, voltage, current and electricity, then a total. None of
                // them gets values.
                var tmp = AddDefaultAddr("run_status", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("run_status_a", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("run_status_b", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("run_status_c", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("power_a", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("power_b", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("power_c", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("voltage_a", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("voltage_b", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("voltage_c", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("current_a", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("current_b", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("current_c", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("electricity_a", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("electricity_b", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("electricity_c", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                tmp = AddDefaultAddr("total_electricity", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "energy.electric")
            {
                // A single-phase meter gets six plain attributes and no values.
                var tmp = AddDefaultAddr("power", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("active_power", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("voltage", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("current", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("temp", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                tmp = AddDefaultAddr("total_electricity", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "panel.key")
            {
                // A key panel's on_off uses "1bit" with on 1 and off 0, and only the
                // first-flag-true form.
                var tmp = AddDefaultAddr("on_off", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "on", tmp, true, strDefaultGroupAddress, true, "1bit", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "off", tmp, true, strDefaultGroupAddress, true, "1bit", "0");

                tmp = AddDefaultAddr("key_event", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                // Key events are click 0, double_click 1 and long_click 2, in the first-flag-true
                // form only.
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "click", tmp, true, strDefaultGroupAddress, true, "1byte", "0");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "double_click", tmp, true, strDefaultGroupAddress, true, "1byte", "1");
                AddDefaultParam(AddDeviceDBKNXObjectsTmp, "long_click", tmp, true, strDefaultGroupAddress, true, "1byte", "2");

            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("sensor"))
            {
                // Every sensor test from here on compares the spk argument, not the entry's spk,
                // so callers must pass the sensor key in spk. With the default argument none of
                // these comparisons hold, and the sensor gets no attributes.
                // "sensor.megahealth.zg" gets action_state, count and roll, and nothing from the
                // second chain below.
                if (spk == "sensor.megahealth.zg")
                {
                    var tmp = AddDefaultAddr("action_state", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("count", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("roll", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }
                else if (spk == "sensor.pir" ||
                         spk == "sensor.ultrasonic" ||
                         spk == "sensor.duishe" ||
                         spk == "sensor.shanlan" ||
                         spk == "sensor.temperature" ||
                         spk == "sensor.humidity" ||
                         spk == "sensor.light" ||
                         spk == "sensor.tvoc" ||
                         spk == "sensor.pm25" ||
                         spk == "sensor.pm10" ||
                         spk == "sensor.co2" ||
                         spk == "sensor.smoke" ||
                         spk == "sensor.dryContact" ||
                         spk == "sensor.help" ||
                         spk == "sensor.water" ||
                         spk == "sensor.gas" ||
                         spk == "sensor.doorwindow" ||
                         spk == "sensor.megahealth")
                {
                    // Keys in the test above get enable, with true and false both carrying "1byte"
                    // and "1", in both forms. sensor.pir_hold and the environment keys are not in
                    // that list, so they get no enable.
                    var tmp = AddDefaultAddr("enable", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "true", tmp, false, strDefaultGroupAddress, false, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "false", tmp, false, strDefaultGroupAddress, false, "1byte", "1");

                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "true", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
                    AddDefaultParam(AddDeviceDBKNXObjectsTmp, "false", tmp, true, strDefaultGroupAddress, false, "1byte", "1");
                }
                else if (spk == "sensor.environment" || spk == "sensor.environment.hailin")
                {
                    // The two environment keys get five plain readings and match nothing in the
                    // second chain.
                    var tmp = AddDefaultAddr("co2", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("pm25", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("humidity", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("temperature", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("tvoc", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }

                if (spk == "sensor.pir" ||
                    spk == "sensor.ultrasonic" ||
                    spk == "sensor.duishe" ||
                    spk == "sensor.shanlan" ||
                    spk == "sensor.pir_hold")
                {
                    // This chain is a separate if, not an else, so a key can gain enable above and
                    // a status attribute here. Example: "sensor.pir" gets enable, then
                    // people_status. "sensor.pir_hold" gets people_status alone.
                    var tmp = AddDefaultAddr("people_status", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }
                else if (spk == "sensor.smoke" ||
                         spk == "sensor.help" ||
                         spk == "sensor.water" ||
                         spk == "sensor.gas" ||
                         spk == "sensor.dryContact" ||
                         spk == "sensor.doorwindow")
                {
                    // Smoke, help, water, gas, dry-contact and door/window sensors get a status
                    // attribute after their enable.
                    var tmp = AddDefaultAddr("status", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }
                else if (spk == "sensor.temperature" ||
                         spk == "sensor.humidity" ||
                         spk == "sensor.light" ||
                         spk == "sensor.tvoc" ||
                         spk == "sensor.pm25" ||
                         spk == "sensor.pm10" ||
                         spk == "sensor.co2" )
                {
                    // The seven measured-value keys get a value attribute after their enable.
                    var tmp = AddDefaultAddr("value", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                }
                else if (spk == "sensor.megahealth")
                {
                    // "sensor.megahealth" gets enable from the first chain and these seven plain
                    // attributes here, including people_status as the presence keys above do.
                    var tmp = AddDefaultAddr("people_num", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("people_id", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("target_status", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("people_status", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("x_coordinate", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("y_coordinate", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);
                    tmp = AddDefaultAddr("z_coordinate", strDefaultGroupAddress, AddDeviceDBKNXObjectsTmp);

                }

            }
        }
    }
}
