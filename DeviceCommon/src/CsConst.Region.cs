/*
 * The country, state and city tree that RegionXMLReader.ReadXMLFile loads from the Region folder,
 * shared by the project information page.
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public static partial class CsConst
    {
        public static List<RegionXMLReader.CountryRegionInfo> myCountryRegionInfo = new List<RegionXMLReader.CountryRegionInfo>();
    }
}
