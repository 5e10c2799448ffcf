/*
 * Loads the country, state and city tree once from an XML file under the Region folder next to the
 * executable, chosen by the current language, into the shared CsConst.myCountryRegionInfo list.
 * For country code 1, state and city codes are rebuilt into fixed-width codes that share a state
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CommonUserControl;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace DeviceCommon
{
    [Serializable]
    public class RegionXMLReader
    {
        [Serializable]
        public class CountryRegionInfo
        {
            public string Code { get; set; }
            public string Name { get; set; }

            public List<StateInfo> State = new List<StateInfo>();
        }
        [Serializable]
        public class StateInfo
        {
            public string Code { get; set; }
            public string Name { get; set; }

            public List<CityInfo> City = new List<CityInfo>();
        }
        [Serializable]
        public class CityInfo
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Runs only while the shared list is empty, so a language change after a load does not
        /// reload it. A missing file leaves the list empty and a later call tries again; an error
        /// part way through keeps the countries read so far, and later calls then do nothing.
        /// </summary>
        public static void ReadXMLFile()
        {
            if (CsConst.myCountryRegionInfo.Count <= 0)
            {
                string strFileFileName = Application.StartupPath +
                    @"\Region\" + @"Eng.xml";

                // LanguageID 1 picks Chn.xml; any other value keeps Eng.xml.
                if (ControlCommonCscont.LanguageID == 1)
                {
                    strFileFileName = Application.StartupPath +
                @"\Region\" + @"Chn.xml";
                }
                XmlReader reader = null;
                try
                {
                    FileInfo fi = new FileInfo(strFileFileName);
                    if (fi.Exists)
                    {
                        // Setting XmlResolver to null on both reader and document stops external
                        // entities and DTDs from being fetched.
                        reader = new XmlTextReader(strFileFileName) { XmlResolver = null };
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        // Load the document/file into memory
                        doc.Load(reader);

                        if (reader != null)
                        {
                            //Get the root node and all peer 'CountryRegion' Node.
                            XmlNode root = doc.DocumentElement;
                            // Only direct CountryRegion children of the root are read, but every
                            // child node of a country and of a state is cast to XmlElement, so a
                            // comment node there makes the cast throw and the catch ends the load.
                            XmlNodeList CountryRegioinNodeList = root.SelectNodes("CountryRegion");

                            foreach (XmlNode item in CountryRegioinNodeList)
                            {
                                CountryRegionInfo tempCountryRegion = new CountryRegionInfo();

                                tempCountryRegion.Code = ((XmlElement)item).GetAttribute("Code");
                                tempCountryRegion.Name = ((XmlElement)item).GetAttribute("Name");

                                tempCountryRegion.State = new List<StateInfo>();
                                foreach (XmlNode stateNode in item.ChildNodes)
                                {
                                    StateInfo tempState = new StateInfo();
                                    string tempStateCode = ((XmlElement)stateNode).GetAttribute("Code");
                                    tempState.Code = tempStateCode;
                                    // For country 1 the state code becomes the raw state code
                                    // passed through AddLeftZero with width 2, followed by ten
                                    // zeros.
                                    if (tempCountryRegion.Code == "1")
                                        tempState.Code = CommonFunction.AddLeftZero(tempStateCode, 2) + "0000000000";

                                    tempState.Name = ((XmlElement)stateNode).GetAttribute("Name");

                                    foreach (XmlNode cityNode in stateNode.ChildNodes)
                                    {
                                        CityInfo tempCity = new CityInfo();
                                        tempCity.Code = ((XmlElement)cityNode).GetAttribute("Code");
                                        if (tempCountryRegion.Code == "1")
                                            tempCity.Code = CommonFunction.AddLeftZero(tempStateCode, 2) + CommonFunction.AddLeftZero(tempCity.Code, 2) + "00000000";

                                        tempCity.Name = ((XmlElement)cityNode).GetAttribute("Name");
                                        tempState.City.Add(tempCity);
                                    }
                                    tempCountryRegion.State.Add(tempState);
                                }
                                CsConst.myCountryRegionInfo.Add(tempCountryRegion);
                            }
                            reader.Close();
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Failures only reach debug output; callers get no error and see whatever the
                    // list holds.
                    Debug.WriteLine(ex);
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }

            }
        }
    }
}
