using System;
using System.Text;

namespace DeviceCommon
{
    /// <summary>
    /// Conversions and time helpers shared by the device classes.
    /// </summary>
    public static class CommonFunction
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
    }
}
