using System.Collections.Generic;

namespace DeviceCommon
{
    /// <summary>
    /// A bus lighting device of the project: its zones, each with the remark the user gave it.
    /// </summary>
    public class LightDeviceBasic : DeviceBasic
    {
        /// <summary>
        /// The remarks of the device's zones; zone n (from 1) is myZoneRemark[n - 1].
        /// </summary>
        public List<ZoneRemark_T> myZoneRemark = new List<ZoneRemark_T>();

        public class ZoneRemark_T
        {
            public string Remark;
        }
    }
}
