using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace DeviceCommon
{
    /// <summary>
    /// Program-wide settings and the state of a running packet transfer.
    /// </summary>
    public static partial class CommonHelper
    {
        /// <summary>
        /// The PC's address that the UDP and TCP sockets bind: LINKGATEWAY_LOCAL_IP, else the
        /// machine's first IPv4 address.
        /// </summary>
        public static string myLocalIP = GetLocalIP();

        /// <summary>
        /// Receive buffer size: one read must hold the largest frame (a 100 KB backup packet, or
        /// a long JSON reply).
        /// </summary>
        public static int Len_Receive_Buf = 1024 * 256;

        #region 备份 恢复 驱动
        public static int iPackeSumNum = 0;
        public static int iPackeCurNum = 0;
        public static int iMaxSendByteOnce = 0;
        public static long BackMaxiMaxLength = 0;
        public static string sBackupFileNameFromGateway = "";
        /// <summary>
        /// The folder a backup is written to.
        /// </summary>
        public static string sBackupUsedFilePath = "";
        /// <summary>
        /// The file a restore or driver install sends.
        /// </summary>
        public static string sRestoreUsedFilePath = "";
        public static string sFileInitialDirectory = "";
        #endregion

        private static string GetLocalIP()
        {
            string strIP = Environment.GetEnvironmentVariable("LINKGATEWAY_LOCAL_IP");
            if (!string.IsNullOrEmpty(strIP))
                return strIP;
            try
            {
                IPAddress ip = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(p => p.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(p));
                if (ip != null)
                    return ip.ToString();
            }
            catch (SocketException)
            {
            }
            return IPAddress.Loopback.ToString();
        }
    }
}
