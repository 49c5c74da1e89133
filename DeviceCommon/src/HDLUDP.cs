// Stand-in for the members of the bus UDP class HDLUDP that the basic-settings page uses for the
// KNX remote connection (the class itself, a second bus protocol, is not in this program): it
// opens a UDP socket on this PC's second address in the gateway's subnet, on the KNXnet/IP port,
// and reports a KNX client that speaks to it as the remote connection.
using System;
using System.Net;
using System.Net.Sockets;

namespace DeviceCommon
{
    public static class HDLUDP
    {
        /// <summary>
        /// The local address the KNX socket binds.
        /// </summary>
        public static string strKnxLocalIp = "";

        /// <summary>
        /// True once a KNX client has reached the socket.
        /// </summary>
        public static bool isKnxGatewayRemote = false;

        private static UdpClient knxSocket;

        /// <summary>
        /// Opens the KNX socket on strKnxLocalIp, KNXnet/IP's UDP port 3671; false when the
        /// address can't be bound.
        /// </summary>
        public static bool StartKnxSocket()
        {
            CloseKnxSocket();
            try
            {
                knxSocket = new UdpClient(new IPEndPoint(IPAddress.Parse(strKnxLocalIp), 3671));
            }
            catch (Exception)
            {
                knxSocket = null;
                return false;
            }
            knxSocket.BeginReceive(KnxReceive, knxSocket);
            return true;
        }

        private static void KnxReceive(IAsyncResult ar)
        {
            UdpClient socket = (UdpClient)ar.AsyncState;
            IPEndPoint from = null;
            try
            {
                socket.EndReceive(ar, ref from);
                isKnxGatewayRemote = true;
                socket.BeginReceive(KnxReceive, socket);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Closes the KNX socket, if open.
        /// </summary>
        public static void CloseKnxSocket()
        {
            if (knxSocket != null)
            {
                knxSocket.Close();
                knxSocket = null;
            }
        }
    }
}
