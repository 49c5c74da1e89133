using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace DeviceCommon
{
    /// <summary>
    /// A raw IP socket on one local address: every UDP datagram for that address is handed to
    /// OnPacketArrival as an AppSession holding its payload, whichever socket it was sent to.
    /// Raw sockets need administrator (root) rights; where the system refuses one,
    /// CreateAndBindSocket returns false and the caller receives on its own socket instead.
    /// </summary>
    public class RowSocket
    {
        public class PacketArrivedEventArgs : EventArgs
        {
            public string Protocol { get; set; }
            public string OriginationAddress { get; set; }
            public string DestinationAddress { get; set; }
            public int OriginationPort { get; set; }
            public int DestinationPort { get; set; }
        }

        public delegate void PacketArrivedEventHandler(object sender, PacketArrivedEventArgs e);

        public event PacketArrivedEventHandler OnPacketArrival;

        private Socket socket;
        private IPAddress localAddress;
        private readonly byte[] receiveBuffer = new byte[65536];

        public bool CreateAndBindSocket(string ip)
        {
            try
            {
                localAddress = IPAddress.Parse(ip);
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    // Windows hands UDP to a raw socket only in receive-all mode, with the IP header.
                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.IP);
                    socket.Bind(new IPEndPoint(localAddress, 0));
                    socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.HeaderIncluded, true);
                    socket.IOControl(IOControlCode.ReceiveAll, BitConverter.GetBytes(1), null);
                }
                else
                {
                    // Elsewhere a raw UDP socket receives each UDP datagram for its address, with
                    // the IP header.
                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.Udp);
                    socket.Bind(new IPEndPoint(localAddress, 0));
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                Close();
                return false;
            }
        }

        /// <summary>
        /// Starts receiving; does nothing when no socket was created.
        /// </summary>
        public void Run()
        {
            Socket s = socket;
            if (s == null)
                return;
            try
            {
                s.BeginReceive(receiveBuffer, 0, receiveBuffer.Length, SocketFlags.None, new AsyncCallback(OnReceive), s);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        public void Close()
        {
            Socket s = socket;
            socket = null;
            if (s != null)
            {
                try
                {
                    s.Close();
                }
                catch
                {
                }
            }
        }

        private void OnReceive(IAsyncResult ar)
        {
            Socket s = (Socket)ar.AsyncState;
            int length;
            try
            {
                length = s.EndReceive(ar);
            }
            catch (Exception)
            {
                // Closed.
                return;
            }
            try
            {
                HandlePacket(length);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            if (s == socket)
                Run();
        }

        /// <summary>
        /// Takes the UDP payload out of one IPv4 packet and raises OnPacketArrival, for packets to
        /// the local address only.
        /// </summary>
        private void HandlePacket(int length)
        {
            if (length < 28 || (receiveBuffer[0] >> 4) != 4 || receiveBuffer[9] != (byte)ProtocolType.Udp)
                return;
            int headerLength = (receiveBuffer[0] & 0x0F) * 4;
            byte[] source = new byte[4];
            byte[] destination = new byte[4];
            Array.Copy(receiveBuffer, 12, source, 0, 4);
            Array.Copy(receiveBuffer, 16, destination, 0, 4);
            if (!new IPAddress(destination).Equals(localAddress) || length < headerLength + 8)
                return;
            int sourcePort = receiveBuffer[headerLength] * 256 + receiveBuffer[headerLength + 1];
            int destinationPort = receiveBuffer[headerLength + 2] * 256 + receiveBuffer[headerLength + 3];
            int payloadLength = Math.Min(receiveBuffer[headerLength + 4] * 256 + receiveBuffer[headerLength + 5], length - headerLength) - 8;
            if (payloadLength < 0)
                return;

            AppSession session = new AppSession();
            session.BytesData = new byte[payloadLength];
            Array.Copy(receiveBuffer, headerLength + 8, session.BytesData, 0, payloadLength);
            session.ReceiveLength = payloadLength;
            session.ReceivedTime = DateTime.Now;
            session.IPAddress = new IPAddress(source).ToString();
            session.DesIPAddress = localAddress.ToString();
            session.Port = destinationPort.ToString();
            session.UdpEndPoint = new IPEndPoint(new IPAddress(source), sourcePort);

            PacketArrivedEventArgs e = new PacketArrivedEventArgs();
            e.Protocol = "UDP";
            e.OriginationAddress = session.IPAddress;
            e.DestinationAddress = session.DesIPAddress;
            e.OriginationPort = sourcePort;
            e.DestinationPort = destinationPort;
            OnPacketArrival?.Invoke(session, e);
        }
    }
}
