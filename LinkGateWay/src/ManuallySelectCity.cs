using System.Windows.Forms;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The city choice from the region data.
    /// </summary>
    public class ManuallySelectCity
    {
        /// <summary>
        /// A city in the region tree, carrying its region data (name, latitude, longitude).
        /// </summary>
        public class CitryTrreNode : TreeNode
        {
            public RegionXMLReader.CityInfo myCityInfo;

            public CitryTrreNode(RegionXMLReader.CityInfo city) : base(city.Name)
            {
                myCityInfo = city;
            }
        }
    }
}
