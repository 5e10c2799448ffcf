/*
 * Picks which of FunctionDeviceList's devices to show for the current catalog (CatalogName) and
 * the sub-type chosen in the combo box cb1. Both values are compared with display texts from
 * ControlCommonCscont.myLanguageList, so a match depends on the text of the current language and
 * not on a fixed key. Each catalog branch filters in its own way: by the DeviceCatalogType string,
 * by whether DeviceType is in a static type list, by runtime class, by description text or by
 * maximum value. Any selection that no rule recognises leaves the full device list in place.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class MainDeviceList : CustomUserControl
    {
        /// <summary>
        /// Builds a fresh list with ToList on every call, so the caller can change the result
        /// without touching FunctionDeviceList.
        /// </summary>
        private List<DeviceBasic> GetDeviceListWhenByType()
        {
            // Starting from the whole list means every branch that matches no sub-type text falls
            // through to showing all devices.
            List<DeviceBasic> displayList = FunctionDeviceList.ToList();

            // Index 0 of cb1 means no sub-type filter, and -1 means nothing is selected; both
            // return the full list. Because this if has no braces, the whole else-if chain below
            // is its body.
            if (cb1.SelectedIndex >= 1)
                if (ControlCommonCscont.myLanguageList[53].CurrentDisplay == CatalogName)
                {
                    // Matches on the enum name as a string; for example, MOSFET.ToString() gives
                    // "MOSFET". Devices whose DeviceCatalogType is null never match. If cb1.Text
                    // equals none of the listed entries, displayList keeps every device.
                    if (cb1.Text == ControlCommonCscont.myLanguageList[824].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.DimmereviceCatalog.MOSFET.ToString()).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[825].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.DimmereviceCatalog.SCR.ToString()).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[826].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.DimmereviceCatalog.LED.ToString()).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[827].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.DimmereviceCatalog.ZeroToTen.ToString()).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[828].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.DimmereviceCatalog.DALI.ToString()).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[55].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.DimmereviceCatalog.DMX.ToString()).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[1228].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.DimmereviceCatalog.Wireless.ToString()).ToList();

                }
                else if (ControlCommonCscont.myLanguageList[54].CurrentDisplay == CatalogName)
                {
                    // The combo text is copied into a local because the else branch below rewrites
                    // it before filtering.
                    string strTxt = cb1.Text;

                    // The wireless entry 1228 uses the same Wireless catalog-type match as in the
                    // dimmer branch.
                    if (strTxt == ControlCommonCscont.myLanguageList[1228].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.DimmereviceCatalog.Wireless.ToString()).ToList();
                    }
                    else
                    {
                        // Removes the catalog's own display text from the selection, so only the
                        // rest is searched for. If cb1.Text is the catalog text followed by "
                        // 4CH", strTxt becomes " 4CH" with its leading space kept. Only devices
                        // whose strDescription contains that text are shown.
                        strTxt = strTxt.Replace(ControlCommonCscont.myLanguageList[54].CurrentDisplay, "");
                        // The match is a case-sensitive substring test, so a description that
                        // merely contains the remaining text also matches.
                        displayList = FunctionDeviceList.Where(p => p.strDescription.Contains(strTxt)).ToList();
                    }
                }
                else if (ControlCommonCscont.myLanguageList[56].CurrentDisplay == CatalogName)
                {
                    // Curtain sub-types are chosen by whether DeviceType is in one of the static
                    // curtain type lists, not by DeviceCatalogType. The wireless entry instead
                    // uses a dry-contact list.
                    if (cb1.Text == ControlCommonCscont.myLanguageList[562].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => DeviceCommon.CurtainDeviceTypeList.NormalCurtainDeviceType.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[560].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => DeviceCommon.CurtainDeviceTypeList.NormalMotorCurtainDeviceType.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[561].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => DeviceCommon.CurtainDeviceTypeList.RollerCurtainDeviceType.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[1228].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => DryContactDeviceType.WirelessMS04WithOneCurtain.Contains(p.DeviceType)).ToList();

                }
                else if (ControlCommonCscont.myLanguageList[57].CurrentDisplay == CatalogName)
                {
                    // Panel sub-types map one to one onto PanleCatalog names. Each entry from 830
                    // to 836 selects a single catalog value.
                    if (cb1.Text == ControlCommonCscont.myLanguageList[830].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.PanleCatalog.Simple.ToString()).ToList();
                    }
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[831].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.PanleCatalog.DLP8.ToString()).ToList();
                    }
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[832].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.PanleCatalog.DLP14.ToString()).ToList();
                    }
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[833].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.PanleCatalog.EnviroPanel.ToString()).ToList();
                    }
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[834].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.PanleCatalog.TILE.ToString()).ToList();
                    }
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[835].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.PanleCatalog.Prism.ToString()).ToList();
                    }
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[836].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p.DeviceCatalogType != null && p.DeviceCatalogType == PublicEnum.PanleCatalog.Granite.ToString()).ToList();
                    }
                }

                else if (ControlCommonCscont.myLanguageList[60].CurrentDisplay == CatalogName)
                {
                    // The number shown at the start of the combo text is used as the filter key.
                    string strTxt = cb1.Text;

                    // Text without a space applies no filter and leaves the full list.
                    if (strTxt.Contains(' '))
                    {
                        // Only the part before the first space is kept; for example, "16 channels"
                        // gives "16".
                        strTxt = strTxt.Split(' ')[0];
                        // Compares the device's intMaxValue as a string, so "16" matches only
                        // devices whose intMaxValue is exactly 16. A leading zero such as "016"
                        // would match none.
                        displayList = FunctionDeviceList.Where(p => p.intMaxValue.ToString() == strTxt).ToList();
                    }
                }
                else if (ControlCommonCscont.myLanguageList[63].CurrentDisplay == CatalogName)
                {
                    // Sensor sub-types test DeviceType against static sensor lists. Entry 846
                    // joins two lists with OR, so both kinds of device appear under the one
                    // option.
                    if (cb1.Text == ControlCommonCscont.myLanguageList[842].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_MiniDeviceTypeList.SensorsWithIRDeviceTypeList.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[843].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_MiniDeviceTypeList.SensorsWithULDeviceTypeList.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[844].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_MiniDeviceTypeList.SensorsHasMicrowaveDeviceTypeList.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[845].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_MiniDeviceTypeList.SensorsWithHumidityDeviceTypeList.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[846].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_MSOUTDeviceTypeList.HDLMSOUTDeviceType.Contains(p.DeviceType) || AirkitSensorDeviceTypeList.AllAirkitSensorDeviceTypeList.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[850].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_MiniDeviceTypeList.SensorMASLADeviceTypeList.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[847].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_12In1DeviceTypeList.RENVETO12in1DeviceType.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[848].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[849].CurrentDisplay)
                        displayList = FunctionDeviceList.Where(p => Sensor_7In1DeviceTypeList.RENVETO7in1DeviceType.Contains(p.DeviceType)).ToList();
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[1813].CurrentDisplay)
                    {
                        // Entry 1813 selects every type in the millimetre-wave list.
                        displayList = FunctionDeviceList.Where(p => MillimeterWaveDeviceTypeList.AllMillimeterWaveDeviceTypeList.Contains(p.DeviceType)).ToList();
                    }
                }
                else if (ControlCommonCscont.myLanguageList[71].CurrentDisplay == CatalogName)
                {
                    // The gateway catalog has only two outcomes. Entry 1139 selects RF IP module
                    // types, and any other selection takes the IP module list.
                    if (cb1.Text == ControlCommonCscont.myLanguageList[1139].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => GatewayDeviceTypeList.RFIpModuleDeviceType.Contains(p.DeviceType)).ToList();
                    }
                    else
                    {
                        // RF IP module types are left out here, so a device never appears under
                        // both gateway options.
                        displayList = FunctionDeviceList.Where(p => GatewayDeviceTypeList.HDLIPModuleDeviceTypeLists.Contains(p.DeviceType) && !GatewayDeviceTypeList.RFIpModuleDeviceType.Contains(p.DeviceType)).ToList();
                    }

                }
                else if (ControlCommonCscont.myLanguageList[925].CurrentDisplay == CatalogName)
                {
                    // This catalog filters by runtime class with the is operator, so instances of
                    // subclasses of RS232, SecurityModule or Logic also match.
                    if (cb1.Text == ControlCommonCscont.myLanguageList[70].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p is RS232).ToList();
                    }
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[61].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p is SecurityModule).ToList();
                    }
                    else if (cb1.Text == ControlCommonCscont.myLanguageList[680].CurrentDisplay)
                    {
                        displayList = FunctionDeviceList.Where(p => p is Logic).ToList();
                    }
                }
                else
                {
                    #region
                    // Any catalog not handled above compares DeviceCategory with the combo text
                    // exactly, so a category that differs in case or spacing shows no devices.
                    displayList = FunctionDeviceList.Where(p => p.DeviceCategory == cb1.Text).ToList();
                    #endregion
                }

            // When no branch assigned a new list, this is still the full copy made at the start.
            return displayList;
        }
    }
}
