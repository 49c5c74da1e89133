using System;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace DeviceCommon
{
    public static partial class CommonFunction
    {
        /// <summary>
        /// A latitude or longitude as the gateway takes it: the number kept within min..max, with
        /// at most six decimals; text that is no number gives "0".
        /// </summary>
        public static string CheckLatitudeAndLongitude(string strValue, double min, double max)
        {
            double value;
            if (!double.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return "0";
            return Math.Max(min, Math.Min(max, value)).ToString("0.######", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Fills CommonHelper.mstrActiveIPs with the IPv4 addresses of this PC's network
        /// interfaces that are not down.
        /// </summary>
        public static void getNetworkDeviceIPs()
        {
            CommonHelper.mstrActiveIPs.Clear();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus == OperationalStatus.Down)
                    continue;
                foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                        CommonHelper.mstrActiveIPs.Add(address.Address.ToString());
                }
            }
        }
    }
}
