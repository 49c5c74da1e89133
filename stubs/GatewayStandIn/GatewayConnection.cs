// A stand-in for the gateway device: one TCP connection from the PC. It reassembles the frames
// (text "Topic:…\r\nLength:n\r\n\r\n<json>" and binary "hex" frames), answers text frames through
// GatewayDevice, and runs the gateway's side of the binary exchanges: driver list (01 01), driver
// install (01 03 / 01 06), backup (02 01) and restore (02 03 / 02 06), with the pacing the PC needs.
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GatewayStandIn
{
    class GatewayConnection
    {
        readonly GatewayDevice device;
        readonly Socket socket;
        byte[] buffer = new byte[64 * 1024];
        int length;
        DateTime lastSent = DateTime.MinValue;

        // A file the PC is sending (restore or driver install).
        byte receivingClass;
        string receivingName;
        byte[] file;
        int packetSize, packetCount, nextPacket;
        // The backup file being sent to the PC.
        byte[] backup;

        public GatewayConnection(GatewayDevice device, Socket socket)
        {
            this.device = device;
            this.socket = socket;
        }

        public void Run()
        {
            byte[] chunk = new byte[64 * 1024];
            try
            {
                int n;
                while ((n = socket.Receive(chunk)) > 0)
                {
                    if (length + n > buffer.Length)
                        Array.Resize(ref buffer, Math.Max(buffer.Length * 2, length + n));
                    Array.Copy(chunk, 0, buffer, length, n);
                    length += n;
                    while (TakeFrame()) { }
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            device.Say("TCP connection closed");
            Close();
        }

        public void Close()
        {
            try { socket.Close(); } catch (ObjectDisposedException) { }
        }

        /// <summary>Takes one whole frame off the buffer and handles it; false while the frame is incomplete.</summary>
        bool TakeFrame()
        {
            if (length < 3)
                return false;
            if (Encoding.ASCII.GetString(buffer, 0, 3) == "hex")
            {
                if (length < 11)
                    return false;
                int size = 11 + BE32(buffer, 7);
                if (length < size)
                    return false;
                byte[] frame = Consume(size);
                OnBinary(frame[5], frame[6], frame.Skip(11).ToArray());
                return true;
            }
            int split = IndexOf(buffer, length, Encoding.ASCII.GetBytes("\r\n\r\n"));
            if (split < 0)
                return false;
            string[] header = Encoding.ASCII.GetString(buffer, 0, split).Split(new[] { "\r\n" }, StringSplitOptions.None);
            string topic = header[0].StartsWith("Topic:") ? header[0].Substring(6) : header[0];
            int bodyLength = 0;
            foreach (string line in header.Skip(1))
                if (line.StartsWith("Length:"))
                    int.TryParse(line.Substring(7), out bodyLength);
            if (length < split + 4 + bodyLength)
                return false;
            byte[] text = Consume(split + 4 + bodyLength);
            byte[] reply = device.AnswerText(topic, Encoding.UTF8.GetString(text, split + 4, bodyLength), "TCP");
            if (reply != null)
                Send(reply, false);
            return true;
        }

        byte[] Consume(int size)
        {
            byte[] frame = new byte[size];
            Array.Copy(buffer, frame, size);
            Array.Copy(buffer, size, buffer, 0, length - size);
            length -= size;
            return frame;
        }

        #region Binary exchanges
        void OnBinary(byte cls, byte cmd, byte[] payload)
        {
            device.Say(string.Format("TCP hex {0:X2} {1:X2}, {2} payload bytes", cls, cmd, payload.Length));
            if (cls == 0x01 && cmd == 0x01)
            {
                byte[] list;
                lock (device.State) list = device.State.DriverList();
                Send(Hex(0x01, 0x02, list), true);
            }
            else if (cls == 0x01 && cmd == 0x03 && payload.Length >= 4)
            {
                string name = Encoding.ASCII.GetString(payload, 0, payload.Length - 4).Trim('\r', '\n');
                BeginReceiving(0x01, name, BE32(payload, payload.Length - 4));
            }
            else if (cls == 0x02 && cmd == 0x03 && payload.Length >= 4)
            {
                BeginReceiving(0x02, null, BE32(payload, 0));
            }
            else if ((cls == 0x01 || cls == 0x02) && cmd == 0x06 && payload.Length >= 6)
            {
                OnPacket(cls, payload[0] * 256 + payload[1], payload.Skip(6).Take(BE32(payload, 2)).ToArray());
            }
            else if (cls == 0x02 && cmd == 0x01 && payload.Length == 3)
            {
                // Backup start: 02 02 with packet number 0, the file name and the file size.
                lock (device.State) backup = device.State.Backup();
                string name = "backup_" + device.Mac + ".json";
                byte[] head = new byte[] { 0, 0, 0x0D, 0x0A }.Concat(Encoding.ASCII.GetBytes(name + "\r\n")).Concat(ToBE32(backup.Length)).ToArray();
                device.Say("backup: " + name + ", " + backup.Length + " bytes in " + BackupPackets() + " packets");
                Send(Hex(0x02, 0x02, head), true);
            }
            else if (cls == 0x02 && cmd == 0x01 && payload.Length == 2 && backup != null)
            {
                int k = payload[0] * 256 + payload[1];
                if (k < 1 || k > BackupPackets())
                    return;
                byte[] data = backup.Skip((k - 1) * 102400).Take(102400).ToArray();
                Send(Hex(0x02, 0x02, new[] { payload[0], payload[1] }.Concat(ToBE32(data.Length)).Concat(data).ToArray()), true);
                if (k == BackupPackets())
                {
                    // The PC asks for nothing after the last packet: the gateway ends on its own.
                    Thread.Sleep(device.PacketPauseMs);
                    Send(Hex(0x02, 0x02, Encoding.ASCII.GetBytes("success")), true);
                    backup = null;
                }
            }
        }

        /// <summary>The PC announced a file: tell it the packet count and size, then ask for packet 1.</summary>
        void BeginReceiving(byte cls, string name, int size)
        {
            receivingClass = cls;
            receivingName = name;
            file = new byte[size];
            packetSize = device.PacketKB * 1024;
            packetCount = (size + packetSize - 1) / packetSize;
            nextPacket = 1;
            device.Say((cls == 0x01 ? "driver install: " + name + ", " : "restore: ") + size + " bytes in " + packetCount + " packets of " + device.PacketKB + " KB");
            Send(Hex(cls, 0x04, new[] { (byte)(packetCount / 256), (byte)(packetCount % 256), (byte)device.PacketKB }), true);
            if (packetCount == 0)
                Finish();
            else
                Send(Hex(cls, 0x05, new byte[] { 0, 1 }), true);
        }

        void OnPacket(byte cls, int k, byte[] data)
        {
            if (file == null || cls != receivingClass)
                return;
            if (k == nextPacket && (k - 1) * packetSize + data.Length <= file.Length)
            {
                Array.Copy(data, 0, file, (k - 1) * packetSize, data.Length);
                nextPacket++;
            }
            // The PC ignores what comes within 200 ms of its packet.
            Thread.Sleep(device.PacketPauseMs);
            if (nextPacket > packetCount)
                Finish();
            else
                Send(Hex(cls, 0x05, new[] { (byte)(nextPacket / 256), (byte)(nextPacket % 256) }), true);
        }

        void Finish()
        {
            string answer;
            lock (device.State)
            {
                if (receivingClass == 0x01)
                {
                    answer = file.Length > 0 ? "successreboot" : "failed";
                    if (file.Length > 0)
                        device.State.InstallDriver(receivingName, file.Length);
                }
                else
                    answer = device.State.Restore(file) ? "success" : "failed";
            }
            device.Say((receivingClass == 0x01 ? "driver install: " : "restore: ") + answer);
            Send(Hex(receivingClass, 0x05, Encoding.ASCII.GetBytes(answer)), true);
            file = null;
        }

        int BackupPackets()
        {
            return (backup.Length + 102399) / 102400;
        }
        #endregion

        /// <summary>One write a frame; paced frames go out at least FrameGapMs after the one before.</summary>
        void Send(byte[] frame, bool paced)
        {
            if (paced)
            {
                int wait = device.FrameGapMs - (int)(DateTime.Now - lastSent).TotalMilliseconds;
                if (wait > 0)
                    Thread.Sleep(wait);
            }
            socket.Send(frame);
            lastSent = DateTime.Now;
        }

        /// <summary>"hex" 01 01 class cmd, the payload length (big-endian), the payload.</summary>
        static byte[] Hex(byte cls, byte cmd, byte[] payload)
        {
            return Encoding.ASCII.GetBytes("hex").Concat(new byte[] { 0x01, 0x01, cls, cmd }).Concat(ToBE32(payload.Length)).Concat(payload).ToArray();
        }

        static byte[] ToBE32(int v)
        {
            return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        static int BE32(byte[] b, int at)
        {
            return (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
        }

        static int IndexOf(byte[] b, int count, byte[] what)
        {
            for (int i = 0; i + what.Length <= count; i++)
                if (b[i] == what[0] && b.Skip(i).Take(what.Length).SequenceEqual(what))
                    return i;
            return -1;
        }
    }
}
