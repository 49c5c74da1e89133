using System.Collections.Generic;

namespace DeviceCommon
{
    public static partial class CommonHelper
    {
        /// <summary>
        /// The cloud accounts known to the program; the cloud calls use the one signed in.
        /// </summary>
        public static List<AccountInfo> myAccountInfo = new List<AccountInfo>();
    }
}
