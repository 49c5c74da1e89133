/*
 * Parses a region file into a tree of countries, states and cities: ReadXMLFile walks the Country
 * children of the root, their State children and those states' City children in document order,
 * copying each element's attributes as strings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml;

namespace DeviceCommon
{
    /// <summary>
    /// Reads a region file (Region\Eng.xml, Region\Chn.xml): countries, their states and their
    /// cities with latitude and longitude.
    /// </summary>
    public static class RegionXMLReader
    {
        public class CountryRegionInfo
        {
            public string Name { get; set; }
            public ObservableCollection<StateInfo> State { get; set; } = new ObservableCollection<StateInfo>();
        }

        public class StateInfo
        {
            public string Name { get; set; }
            public string Code { get; set; }
            public ObservableCollection<CityInfo> City { get; set; } = new ObservableCollection<CityInfo>();
        }

        public class CityInfo
        {
            public string Name { get; set; }
            /// <summary>
            /// Latitude and longitude stay as the attribute text, unparsed; GetAttribute gives an
            /// empty string where one is absent.
            /// </summary>
            public string Latitude { get; set; }
            public string Longitude { get; set; }
        }

        /// <summary>
        /// &lt;Location&gt;&lt;Country Name&gt;&lt;State Name Code&gt;&lt;City Name Latitude Longitude/&gt;…
        /// </summary>
        public static List<CountryRegionInfo> ReadXMLFile(string strFile)
        {
            List<CountryRegionInfo> list = new List<CountryRegionInfo>();
            XmlDocument doc = new XmlDocument();
            // Load throws on a missing file or malformed XML, and nothing here catches it.
            doc.Load(strFile);
            // Only direct children named Country count, whatever the root element is called; other
            // elements are skipped.
            foreach (XmlElement country in doc.DocumentElement.SelectNodes("Country"))
            {
                CountryRegionInfo countryInfo = new CountryRegionInfo { Name = country.GetAttribute("Name") };
                foreach (XmlElement state in country.SelectNodes("State"))
                {
                    StateInfo stateInfo = new StateInfo { Name = state.GetAttribute("Name"), Code = state.GetAttribute("Code") };
                    foreach (XmlElement city in state.SelectNodes("City"))
                    {
                        stateInfo.City.Add(new CityInfo { Name = city.GetAttribute("Name"), Latitude = city.GetAttribute("Latitude"), Longitude = city.GetAttribute("Longitude") });
                    }
                    // A state is added after all its cities, so one without City elements still
                    // appears with an empty list.
                    countryInfo.State.Add(stateInfo);
                }
                list.Add(countryInfo);
            }
            return list;
        }
    }
}
