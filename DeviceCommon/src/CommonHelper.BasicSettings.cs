using System.Collections.Generic;

namespace DeviceCommon
{
    public static partial class CommonHelper
    {
        /// <summary>
        /// This PC's IPv4 addresses, as CommonFunction.getNetworkDeviceIPs last found them.
        /// </summary>
        public static List<string> mstrActiveIPs = new List<string>();
    }
}
