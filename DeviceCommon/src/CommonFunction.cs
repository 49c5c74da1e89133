using System;
using System.Text;

namespace DeviceCommon
{
    /// <summary>
    /// Conversions and time helpers shared by the device classes.
    /// </summary>
    public static partial class CommonFunction
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The milliseconds from earlier to later (negative when later is the earlier time).
        /// </summary>
        public static int Compare(DateTime later, DateTime earlier)
        {
            return (int)(later - earlier).TotalMilliseconds;
        }

        /// <summary>
        /// Now as Unix time in milliseconds (13 digits), the time_stamp of every request.
        /// </summary>
        public static long ConvertDateTimeLong13()
        {
            return (long)(DateTime.UtcNow - UnixEpoch).TotalMilliseconds;
        }

        /// <summary>
        /// Now as Unix time in seconds.
        /// </summary>
        public static long ConvertDateTimeLong()
        {
            return (long)(DateTime.UtcNow - UnixEpoch).TotalSeconds;
        }

        /// <summary>
        /// Writes the low four bytes of value as eight upper-case hex digits, high byte first.
        /// </summary>
        public static void ConvertIntToByteArray(long value, ref string strHex)
        {
            byte[] bytes = BitConverter.GetBytes((uint)value);
            StringBuilder sb = new StringBuilder();
            for (int i = bytes.Length - 1; i >= 0; i--)
                sb.Append(bytes[i].ToString("X2"));
            strHex = sb.ToString();
        }

        /// <summary>
        /// The bytes of an ASCII string, such as the "hex" mark of a binary frame.
        /// </summary>
        public static byte[] StringToByte(string strData)
        {
            return Encoding.ASCII.GetBytes(strData);
        }

        /// <summary>
        /// Host and port of a URL: "https://mq.example:8883/x" gives { "mq.example", "8883" }.
        /// </summary>
        public static string[] GetDomainFromUrl(string strUrl)
        {
            if (!strUrl.Contains("://"))
                strUrl = "http://" + strUrl;
            Uri uri = new Uri(strUrl);
            return new string[] { uri.Host, uri.Port.ToString() };
        }

        #region KNX group address
        /// <summary>
        /// The limits of a three-level group address: main group, middle group, sub group.
        /// </summary>
        private static readonly int[] GroupAddressLimits = { 31, 7, 255 };

        /// <summary>
        /// A typed group address in the form main/middle/sub, each part cut to its limit (31, 7,
        /// 255). Missing parts are filled with 0 where isFullAddress is set; text that is not a
        /// group address comes back unchanged.
        /// </summary>
        public static string CheckGroupAddress(string strAddress, bool isFullAddress = true)
        {
            if (strAddress == null)
                return "";
            string[] parts = strAddress.Trim().Split('/');
            if (parts.Length > 3)
                return strAddress;
            int count = isFullAddress ? 3 : parts.Length;
            string[] result = new string[count];
            for (int i = 0; i < count; i++)
            {
                int value = 0;
                if (i < parts.Length && !int.TryParse(parts[i].Trim(), out value))
                    return strAddress;
                result[i] = Math.Max(0, Math.Min(GroupAddressLimits[i], value)).ToString();
            }
            return string.Join("/", result);
        }

        /// <summary>
        /// A group address main/middle/sub as the gateway stores it: four hex digits, main group
        /// in the top five bits, middle group in the next three, sub group in the low byte; text
        /// that is not a group address comes back unchanged.
        /// </summary>
        public static string GetKNXGroupAddressAsHex(string strAddress)
        {
            string[] parts = CheckGroupAddress(strAddress).Split('/');
            int main, middle, sub;
            if (parts.Length != 3 || !int.TryParse(parts[0], out main) || !int.TryParse(parts[1], out middle) || !int.TryParse(parts[2], out sub))
                return strAddress;
            int value = (main << 11) | (middle << 8) | sub;
            return value.ToString("X4");
        }

        /// <summary>
        /// The main/middle/sub form of a stored hex group address; other text comes back unchanged.
        /// </summary>
        public static string GetKNXGroupAddressFromHex(string strHex)
        {
            int value;
            if (strHex == null || strHex.Length != 4 || !int.TryParse(strHex, System.Globalization.NumberStyles.HexNumber, null, out value))
                return strHex;
            return (value >> 11) + "/" + ((value >> 8) & 7) + "/" + (value & 255);
        }
        #endregion
    }
}
