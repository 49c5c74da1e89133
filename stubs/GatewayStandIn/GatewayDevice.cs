// A stand-in for the gateway device: listens on TCP 8586 (text and binary "hex" frames) and UDP 8585
// (search, getGateway, editGateway) on its own address, and answers from the state it keeps in
// memory (GatewayState). Start it before the program, or in-process from a test.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using LinkGateWay;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GatewayStandIn
{
    public class GatewayDevice
    {
        public const string DefaultAddress = "127.0.0.2";
        public const string DefaultMac = "00112233445566AA";
        public const string DefaultGatewayId = "10001";

        /// <summary>Listen address for TCP and UDP; not 127.0.0.1, where the program binds its own UDP 8585.</summary>
        public string Address { get; set; } = DefaultAddress;
        public int TcpPort { get; set; } = 8586;
        public int UdpPort { get; set; } = 8585;
        /// <summary>Packet size in KB the gateway asks for on a restore or driver install (01 04 / 02 04).</summary>
        public int PacketKB { get; set; } = 100;
        /// <summary>Least time between two frames the gateway sends on its own (binary transfers).</summary>
        public int FrameGapMs { get; set; } = 100;
        /// <summary>Wait after each packet the PC sends before asking for the next (the PC ignores requests for 200 ms).</summary>
        public int PacketPauseMs { get; set; } = 300;
        /// <summary>Where the gateway says what it receives and does; null for silence.</summary>
        public Action<string> Log { get; set; }

        public GatewayState State { get; private set; }

        TcpListener listener;
        UdpClient udp;
        readonly List<GatewayConnection> connections = new List<GatewayConnection>();
        readonly List<Thread> threads = new List<Thread>();
        volatile bool running;

        public GatewayDevice() : this(DefaultMac, DefaultGatewayId) { }

        public GatewayDevice(string mac, string gatewayId)
        {
            State = new GatewayState(mac, gatewayId, Address);
        }

        /// <summary>The gateway's MAC (upper case) as it stands in the state; editGatewayMac changes it.</summary>
        public string Mac
        {
            get { lock (State) return (string)State.Gateway["device_mac"]; }
            set { lock (State) State.Gateway["device_mac"] = value.ToUpper(); }
        }

        public string GatewayId
        {
            get { lock (State) return (string)State.Gateway["gatewayId"]; }
            set { lock (State) State.Gateway["gatewayId"] = value; }
        }

        public void Start()
        {
            lock (State) State.Gateway["ip_address"] = Address;
            IPAddress ip = IPAddress.Parse(Address);
            listener = new TcpListener(ip, TcpPort);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            udp = new UdpClient(AddressFamily.InterNetwork);
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(ip, UdpPort));
            running = true;
            StartThread(AcceptLoop);
            StartThread(UdpLoop);
            Say("gateway " + Mac + " (gatewayId " + GatewayId + ") listening on " + Address + " TCP " + TcpPort + ", UDP " + UdpPort);
        }

        public void Stop()
        {
            running = false;
            listener?.Stop();
            udp?.Close();
            lock (connections)
            {
                foreach (GatewayConnection c in connections)
                    c.Close();
                connections.Clear();
            }
            List<Thread> started;
            lock (threads)
            {
                started = threads.ToList();
                threads.Clear();
            }
            foreach (Thread t in started)
                t.Join(2000);
        }

        void StartThread(ThreadStart body)
        {
            Thread t = new Thread(body) { IsBackground = true };
            lock (threads) threads.Add(t);
            t.Start();
        }

        internal void Say(string text)
        {
            Log?.Invoke(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }

        void AcceptLoop()
        {
            while (running)
            {
                try
                {
                    Socket client = listener.AcceptSocket();
                    GatewayConnection c = new GatewayConnection(this, client);
                    lock (connections) connections.Add(c);
                    Say("TCP connection from " + client.RemoteEndPoint);
                    StartThread(() =>
                    {
                        c.Run();
                        lock (connections) connections.Remove(c);
                    });
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }
        }

        void UdpLoop()
        {
            while (running)
            {
                try
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = udp.Receive(ref from);
                    string text = Encoding.UTF8.GetString(data);
                    int split = text.IndexOf("\r\n\r\n");
                    if (split < 0)
                        continue;
                    string topic = text.Substring(0, split).Split(new[] { "\r\n" }, StringSplitOptions.None)[0];
                    topic = topic.StartsWith("Topic:") ? topic.Substring(6) : topic;
                    byte[] reply = AnswerUdp(topic, text.Substring(split + 4));
                    if (reply != null)
                        udp.Send(reply, reply.Length, from);
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }
        }

        byte[] AnswerUdp(string topic, string body)
        {
            if (topic == GateWayCommon.searchGatewayTopic)
            {
                JObject request = Parse(body);
                if (request == null)
                    return null;
                JObject reply;
                // The program reads a whole gateway from the reply: the fields gateway/get gives.
                lock (State)
                    reply = new JObject { ["id"] = request["id"], ["time_stamp"] = Now(), ["objects"] = State.Answer(GateWayCommon.getGatewayTopic, request, Say)["objects"] };
                Say("UDP search: answered " + Mac + " at " + Address);
                return Frame(GateWayCommon.searchGatewayResponseTopic, reply);
            }
            string constant = Match(topic);
            if (constant != GateWayCommon.getGatewayTopic && constant != GateWayCommon.editGatewayTopic)
                return null;
            return AnswerText(topic, body, "UDP");
        }

        /// <summary>
        /// The program's constant a received topic stands for, with gw_id being this gateway's MAC
        /// or gatewayId (case-insensitive); null when the topic is not for this gateway.
        /// </summary>
        internal string Match(string topic)
        {
            string mac = Mac, id = GatewayId;
            foreach (string constant in Topics)
            {
                if (!constant.Contains("gw_id"))
                    continue;
                if (string.Equals(topic, constant.Replace("gw_id", mac), StringComparison.OrdinalIgnoreCase)
                    || (!string.IsNullOrEmpty(id) && string.Equals(topic, constant.Replace("gw_id", id), StringComparison.OrdinalIgnoreCase)))
                    return constant;
            }
            return null;
        }

        static readonly string[] Topics = typeof(GateWayCommon).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.IsLiteral && f.Name.EndsWith("Topic")).Select(f => (string)f.GetRawConstantValue()).ToArray();

        /// <summary>
        /// Answers one text frame: the reply frame (topic + "_reply", the same id, a time_stamp),
        /// or null when the topic is not this gateway's or the body no JSON.
        /// </summary>
        internal byte[] AnswerText(string topic, string body, string via)
        {
            string constant = Match(topic);
            JObject request = Parse(body);
            if (constant == null || request == null)
            {
                Say(via + " " + topic + ": not for this gateway, no answer");
                return null;
            }
            JObject reply;
            lock (State)
                reply = State.Answer(constant, request, Say);
            if (reply == null)
                return null;
            reply.AddFirst(new JProperty("time_stamp", Now()));
            reply.AddFirst(new JProperty("id", request["id"]));
            Say(via + " " + topic + " id " + request["id"] + " answered");
            return Frame(topic + "_reply", reply);
        }

        static JObject Parse(string body)
        {
            try
            {
                return JObject.Parse(body);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        static string Now()
        {
            return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString();
        }

        /// <summary>"Topic:t\r\nLength:n\r\n\r\n" (ASCII) + the UTF-8 body, n its byte count.</summary>
        static byte[] Frame(string topic, JObject body)
        {
            byte[] json = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            byte[] head = Encoding.ASCII.GetBytes("Topic:" + topic + "\r\nLength:" + json.Length + "\r\n\r\n");
            return head.Concat(json).ToArray();
        }
    }
}
