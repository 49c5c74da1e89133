/*
 * Runs the PC side of gateway discovery and configuration. A single static UDP socket, bound to a
 * local IP on GateWayUDPPort, sends search and P2P requests to strSearchAddress. Replies come back
 * either through a RowSocket listener or, when that listener cannot bind, through chained
 * BeginReceiveFrom calls on the same socket. Every outgoing message is built by
 * CreatFinalSendContent as a Topic/Length header, a blank line and a JSON body, and
 * row_OnPacketArrival splits incoming replies on that same blank line and queues matching ones in
 * KNXUDPReceive.SearchQueue. IniTheSocket must run before any UDP send or receive, since they all
 * go through hjSocket.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

using System.Device.Location;
using DeviceCommon;
using CommonUserControl;

using Newtonsoft.Json;
using IPAddressControlLib;

namespace LinkGateWay
{
    /// <summary>
    /// All members are static, so the socket, the listener and the wait list are shared by every
    /// caller in the process.
    /// </summary>
    public class KNXUDP
    {
        /// <summary>
        /// The one UDP socket used for every send and for the fallback receives; it is set to null
        /// when IniTheSocket fails, and the senders then only log the resulting exception.
        /// </summary>
        private static Socket hjSocket;

        /// <summary>
        /// The gateways' UDP port: searches go to it, and the PC binds it to hear their replies.
        /// </summary>
        public const int GateWayUDPPort = 8585;

        /// <summary>
        /// Where searches and P2P requests go: LINKGATEWAY_SEARCH_ADDRESS, else the gateways'
        /// multicast group.
        /// </summary>
        public static string strSearchAddress = Environment.GetEnvironmentVariable("LINKGATEWAY_SEARCH_ADDRESS") ?? "239.0.168.188";

        /// <summary>
        /// Holds the WaitSession that FinalTcpSendArray spins on; its watiforResponse flag is what
        /// ends that wait.
        /// </summary>
        public static ObservableCollection<DeviceCommon.WaitSession> myWaitParam = new ObservableCollection<DeviceCommon.WaitSession>();

        /// <summary>
        /// 发送数据结束反馈函数
        /// </summary>
        /// <param name="iar"></param>
        private static void OnEndSendCallback(IAsyncResult iar)
        { 
            #region 001
            // Completes the BeginSendTo started in SendBufToRemote; any error, such as the socket
            // having been closed meanwhile, is dropped.
            try
            {
                if(hjSocket != null)
                    hjSocket.EndSendTo(iar);
            }
            catch
            { }
            #endregion
        }

        /// <summary>
        /// 首次收到数据的回调函数(自动投放回调函数开启的关键代码 --->
        /// </summary>
        /// <param name="ar"></param>
        private static void OnRecvCallback(IAsyncResult ar)
        {
            // A callback that fires after the socket has been set to null does nothing, so no
            // further receive is posted.
            if (hjSocket != null)
            {
                try
                {
                    if (ar.AsyncState is AppSession)
                    {
                        AppSession session = (AppSession)ar.AsyncState;
                        #region 接收包数据,进行相应操作
                        // EndReceiveFrom writes the sender's address into UdpEndPoint and returns
                        // the byte count.
                        session.ReceiveLength = session.WorkSocket.EndReceiveFrom(ar, ref session.UdpEndPoint);
                        session.ReceivedTime = System.DateTime.Now;
                        // Trims the buffer to the datagram's size, so later decoding sees only
                        // received bytes; a 180-byte datagram in a buffer of
                        // CommonHelper.Len_Receive_Buf bytes leaves a 180-byte array.
                        session.BytesData = session.BytesData.Take(session.ReceiveLength).ToArray();

                        //再次投放接收数据 
                        StarAsyncDataReceive();

                        // The next receive has already been posted just above, so another datagram
                        // can arrive while this one is handled.
                        RevBuf(session);
                        #endregion

                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// 再次投放接收数据
        /// </summary>
        public static void StarAsyncDataReceive()
        {
            // Each receive gets its own AppSession, so the buffer and endpoint of one callback are
            // never overwritten by the next.
            AppSession session = new AppSession();
            session.WorkSocket = hjSocket;
            // Any:0 is only a placeholder; EndReceiveFrom replaces it with the sender.
            session.UdpEndPoint = new IPEndPoint(IPAddress.Any, 0);
            session.BytesData = new byte[CommonHelper.Len_Receive_Buf];
            // Needs a bound hjSocket, so it must follow a successful IniTheSocket.
            hjSocket.BeginReceiveFrom(session.BytesData, 0, session.BytesData.Length,
                                                SocketFlags.None, ref session.UdpEndPoint,
                                                  new AsyncCallback(OnRecvCallback), session);
        }

        /// <summary>
        /// 用以根据Command提取数据
        /// </summary>
        /// <param name="session"></param>
        public static void RevBuf(AppSession session)
        {
            // Only datagrams whose bytes 4 to 13, decoded with Encoding.Default, equal this marker
            // are passed on; all others are silently dropped.
            string strHead = "HDLMIRACLE";
            if (session == null)
                return;
            if (session.BytesData == null)
                return;
            if (session.BytesData.Length <= 10)
                return;
            //通过判断校验两个标记位
            if (Encoding.Default.GetString(session.BytesData, 4, 10) == strHead)
            {
                DealWithRevDatas(session);
            }
        }

        /// <summary>
        /// 处理收到的数据
        /// </summary>
        private static void DealWithRevDatas(AppSession session)
        {
            try
            {
                // Passes the session as the sender with Protocol "UDP", so socket-received data
                // takes the same parsing path as RowSocket packets.
                row_OnPacketArrival(session, new RowSocket.PacketArrivedEventArgs() { Protocol = "UDP" });
            }
            catch(Exception ex)
            { 
                Debug.WriteLine(ex.ToString()); 
            }
        }

        /// <summary>
        /// 关闭Remote Socket
        /// </summary>
        private static void closehjSocket()
        {
            try
            {
                // Only a bound socket is shut down and closed; an unbound one is left as is.
                if (hjSocket != null && hjSocket.IsBound)
                {
                    hjSocket.Shutdown(SocketShutdown.Both);
                    hjSocket.Close();
                }
            }
            catch
            {
            }

            // Also stops the RowSocket listener, so StartReceive, called at the end of
            // IniTheSocket, builds a fresh one.
            row.Close();
        }
        /// <summary>
        /// 建立一个Socket,用来发送数据到远端
        /// 这里必须指定一个端口,不然会默认为 IP0.0.0.0:8585
        /// 注意组播的地址不能出错
        /// </summary>
        public static void IniTheSocket(string tmpip)
        {
            try
            {
                #region 因为这个工程需要低端部署（比例项目支持XP）要求支持组播
                // The first call creates the socket; any later call rebinds it, possibly to a
                // different local IP.
                if (hjSocket == null)
                {
                    hjSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    //支持广播  
                    hjSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                    //这里需要绑定指定的端口,在发送UDP时 ,远端设备才能回复UDP到这里
                    EndPoint point = new IPEndPoint(IPAddress.Parse(tmpip), GateWayUDPPort);
                    // Binding to tmpip:GateWayUDPPort is what lets gateways reply to this PC; an
                    // unparsable tmpip or a port already in use throws and lands in the catch
                    // below.
                    hjSocket.Bind(point);
                }
                else
                {
                    closehjSocket();
                    // Blocks the calling thread for three seconds between closing the old socket
                    // and binding the same port again.
                    Thread.Sleep(3000);
                    hjSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    //支持广播  
                    hjSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
                    //这里需要绑定指定的端口,在发送UDP时 ,远端设备才能回复UDP到这里
                    EndPoint point = new IPEndPoint(IPAddress.Parse(tmpip), GateWayUDPPort);
                    hjSocket.Bind(point);
                }
                #endregion
            }
            catch
            {
                // On failure the user sees a hint, then a port-usage dialog is shown only if
                // checkUDPPort fills its grid with at least one row.
                hjSocket = null;
                FrmHint fh = new FrmHint(ControlCommonCscont.myLanguageList[5].CurrentDisplay, System.Windows.Forms.DialogResult.OK);
                fh.ShowDialog();

                FrmCheckGateWayPort fcgp = new FrmCheckGateWayPort();
                fcgp.checkUDPPort();
                if (fcgp.dgvPro.RowCount > 0)
                {
                    fcgp.ShowDialog();
                }
            }
            // Runs even after a failed bind, so the RowSocket listener is started either way.
            StartReceive();
        }


        /// <summary>
        /// Busy-waits, without sleeping, until CommonFunction.Compare of the two times reaches
        /// bytLen; the unit is whatever Compare returns.
        /// </summary>
        public static void TimeBetwnNext(int bytLen)
        {
            DateTime now1 = DateTime.Now;
            DateTime now2 = DateTime.Now;
            while (CommonFunction.Compare(now1, now2) < bytLen)
            {
                now1 = DateTime.Now;
            }
        }

        /// <summary>
        /// Gives space-separated hex with a trailing space, e.g. {0x0A, 0xFF} becomes "0A FF "; an
        /// empty array gives "" and null gives null.
        /// </summary>
        public static string ByteToString(byte[] InBytes)
        {
            if (InBytes == null)
                return null;
            string StringOut = "";
            for (int i = 0; i < InBytes.Length; i++)
            {
                StringOut = StringOut + string.Format("{0:X2} ", InBytes[i]);
            }
            return StringOut;
        }

        /// <summary>
        /// Raw listener on CommonHelper.myLocalIP; it is replaced on every StartReceive.
        /// </summary>
        private static RowSocket row;
        private static void StartReceive()
        {
            if (row != null)
            {
                row.Close();
            }

            row = new DeviceCommon.RowSocket();
            // When CreateAndBindSocket fails, replies are read from hjSocket through
            // StarAsyncDataReceive instead; when it succeeds, no hjSocket receive is posted here.
            if (!row.CreateAndBindSocket(CommonHelper.myLocalIP))
            {
                EndPoint localEP = new IPEndPoint(IPAddress.Any, 0);
                if (hjSocket != null)
                    StarAsyncDataReceive();
            }

            row.OnPacketArrival += new RowSocket.PacketArrivedEventHandler(row_OnPacketArrival);
            row.Run();
        }

        /// <summary>
        /// Expects the layout CreatFinalSendContent builds: "Topic:T\r\nLength:N\r\n\r\n{json}"
        /// splits into the header "Topic:T\r\nLength:N" and the body "{json}".
        /// </summary>
        private static void row_OnPacketArrival(object sender, RowSocket.PacketArrivedEventArgs e)
        {
            if (e.Protocol == "UDP")
            {
                if (sender is AppSession)
                {
                    // Decodes the whole buffer as UTF-8, so the buffer must already be trimmed to
                    // the datagram's length.
                    string rtValue = Encoding.UTF8.GetString((sender as AppSession).BytesData);
                    if (!rtValue.StartsWith("hex"))
                    {
                        List<string> tmpList = rtValue.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None).ToList();
                        tmpList = tmpList.Where(s => !string.IsNullOrEmpty(s)).ToList();
                        // At least a header and a body are required; a body that itself contains a
                        // blank line is cut at that point, because only tmpList[1] is kept.
                        if (tmpList.Count > 1)
                        {
                            string strTopicTmp = tmpList[0];
                            string strContent = tmpList[1];

                            List<string> tmp = strTopicTmp.Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList();
                            tmp = tmp.Where(s => !string.IsNullOrEmpty(s)).ToList();
                            // The header needs at least two non-empty lines, such as the Topic and
                            // Length lines.
                            if (tmp.Count > 1)
                            {
                                if (strTopicTmp != null && strTopicTmp.Trim() != "")
                                {
                                     
                                    // Matching is by substring, so any topic that contains the
                                    // search-reply topic counts; the body goes into strContext for
                                    // whoever reads SearchQueue.
                                    if (strTopicTmp.Contains(GateWayCommon.searchGatewayResponseTopic))
                                    {
                                        #region Search Gateway回应
                                        (sender as AppSession).strContext = strContent;
                                        KNXUDPReceive.SearchQueue.Add((AppSession)sender);
                                        #endregion
                                    }
                                    else if (strTopicTmp.Contains("/custom/gateway/get_reply"))
                                    { 
                                        (sender as AppSession).strContext = strContent;
                                        KNXUDPReceive.SearchQueue.Add((AppSession)sender);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #region 发送P2P指令查询Gateway配置
        /// <summary>
        /// Fire-and-forget: replies arrive only through the receive path, and nothing here waits
        /// for them.
        /// </summary>
        public static void GetGateWayInfoP2P(string strIP, string strMac, string strGwID)
        {
            int iCount = 0;
            DateTime start = DateTime.Now;
            DateTime end = DateTime.Now;

            #region Get GateWay Info
            GateWayCommon.GetGatewayInfo GGI = new GateWayCommon.GetGatewayInfo();
            GGI.id = "0";
            GGI.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            GGI.objects = new GateWayCommon.DeviceMacObj();
            GGI.objects.device_mac = strMac;

            JsonSerializerSettings jsetting = new JsonSerializerSettings();
            jsetting.NullValueHandling = NullValueHandling.Ignore;//忽略NUll字符
            string jsonContent = JsonConvert.SerializeObject(GGI, Formatting.None, jsetting);
            // The "gw_id" placeholder in the topic is replaced with strGwID, while the body
            // carries strMac.
            string sTopic = GateWayCommon.getGatewayTopic.Replace("gw_id", strGwID);
            string sFinal = CreatFinalSendContent(sTopic, jsonContent);

            byte[] byt = Encoding.UTF8.GetBytes(sFinal);
            #endregion

            // Sends once per pass and stops after the send made with iCount at 6, so this gives 7
            // sends with 6 waits of 200 Compare units between them.
            while (true)
            {
                start = DateTime.Now;
                end = DateTime.Now;
                SendBufToRemote(byt, strSearchAddress, GateWayUDPPort);
                if (iCount > 5)
                    break;

                int a;
                do
                {
                    end = DateTime.Now;
                    a = DeviceCommon.CommonFunction.Compare(end, start);
                } while (a < 200);
                iCount++;
            }
        }
        #endregion

        #region 发送P2P指令修改Gateway配置
        /// <summary>
        /// A single send with no retry; the topic's "gw_id" becomes tmp.objects.device_mac, so
        /// tmp.objects must be set.
        /// </summary>
        public static void EditGateWayInfoP2P(GateWayCommon.GatewayForUpload tmp)
        {
            JsonSerializerSettings jsetting = new JsonSerializerSettings();
            jsetting.NullValueHandling = NullValueHandling.Ignore;//忽略NUll字符
            string jsonContent = JsonConvert.SerializeObject(tmp, Formatting.None, jsetting);
            string sTopic = GateWayCommon.editGatewayTopic.Replace("gw_id", tmp.objects.device_mac);
            string sFinal = CreatFinalSendContent(sTopic, jsonContent);

            byte[] byt = Encoding.UTF8.GetBytes(sFinal);
            SendBufToRemote(byt, strSearchAddress, GateWayUDPPort);
        }
        #endregion

        #region 广播寻找服务器
        /// <summary>
        /// 广播寻找Gateway
        /// </summary>
        public static void SearchAGateWay()
        {
            // Same pattern as GetGateWayInfoP2P, but with a break at iCount above 10, giving 12
            // sends with 11 waits between them.
            int iCount = 0;
            DateTime start = DateTime.Now;
            DateTime end = DateTime.Now;

            #region Search the gateway
            UploadProjectInfoToClound.TopicObj to = new UploadProjectInfoToClound.TopicObj();
            to.id = "0";
            to.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString(); 

            JsonSerializerSettings jsetting = new JsonSerializerSettings();
            jsetting.NullValueHandling = NullValueHandling.Ignore;//忽略NUll字符
            string jsonContent = JsonConvert.SerializeObject(to, Formatting.None, jsetting);
            // The search topic is used as is, with no gw_id substitution, so every gateway
            // listening on strSearchAddress can answer.
            string sTopic = GateWayCommon.searchGatewayTopic;
            string sFinal = CreatFinalSendContent(sTopic, jsonContent);

            byte[] byt = Encoding.UTF8.GetBytes(sFinal);
            #endregion

            while (true)
            {
                start = DateTime.Now;
                end = DateTime.Now;
                SendBufToRemote(byt, strSearchAddress, GateWayUDPPort);
                if (iCount > 10)
                    break;

                int a;
                do
                {
                    end = DateTime.Now;
                    a = DeviceCommon.CommonFunction.Compare(end, start);
                } while (a < 200);
                iCount++;
            }
        }
        #endregion

        /// <summary>
        /// 数据发送重试机制
        /// </summary>
        /// <param name="strContext"></param>
        /// <param name="socket"></param>
        /// <param name="JsonObj"></param>
        /// <param name="id"></param>
        /// <param name="strTopic"></param>
        /// <param name="GateWayCommonTmp"></param>
        /// <param name="isShowTimeOut"></param>
        /// <returns></returns>
        public static bool FinalTcpSendArray(ref string strContext, Socket socket, object JsonObj, string id, string strTopic,
            GateWayCommon GateWayCommonTmp, bool isShowTimeOut = true)
        {
            bool rt = false;

            #region Build the packet
            JsonSerializerSettings jsetting = new JsonSerializerSettings();
            jsetting.NullValueHandling = NullValueHandling.Ignore;//忽略NUll字符
            string jsonContent = JsonConvert.SerializeObject(JsonObj, Formatting.None, jsetting);
            string sTopic = strTopic;

            string strgw_id = "0000000000000000";
            // The default string is always overwritten: the gateway's device_mac, upper-cased,
            // fills the topic and the session's gw_mac.
            strgw_id = GateWayCommonTmp.objects.device_mac.ToUpper();

            sTopic = sTopic.Replace("gw_id", strgw_id); 
            string sFinal = CreatFinalSendContent(sTopic, jsonContent);
            byte[] byt = Encoding.UTF8.GetBytes(sFinal);
            #endregion

            #region Wait For Session
            WaitSession waitSessionTmp = null; 
            // Clearing first leaves Count at 0, so the else branch runs and a fresh WaitSession
            // for this call is registered.
            myWaitParam.Clear();
            if (myWaitParam.Count > 0 && myWaitParam.Where(p => p != null && p.MessageID == id && p.gw_id == strgw_id).Count() > 0)
            {
                waitSessionTmp = myWaitParam.Where(p => p.MessageID == id).FirstOrDefault(); 
            }
            else
            {
                waitSessionTmp = new WaitSession() { MessageID = id };
                waitSessionTmp.gw_id = GateWayCommonTmp.objects.gatewayId;
                waitSessionTmp.gw_idTmp = GateWayCommonTmp.gatewayIdTmp.ToString();
                waitSessionTmp.gw_mac = strgw_id;
                waitSessionTmp.gw_macTmp = GateWayCommonTmp.device_mac_tmp;
                if (myWaitParam.Count < 0)
                    myWaitParam = new ObservableCollection<WaitSession>();
                myWaitParam.Add(waitSessionTmp);
            }
            // Set before the first send, so a reply that lands early still ends the wait below.
            waitSessionTmp.watiforResponse = true;
            #endregion

            // Up to five attempts, each a send followed by a busy wait of 200 Compare units.
            int iCount = 1;
            while (iCount <= 5)
            {
                TcpSendData(byt, socket, GateWayCommonTmp);

                DateTime ar = DateTime.Now;
                bool isTimeOut = false;
                // Spins until something clears watiforResponse; a timeout moves on to the next
                // attempt.
                while (waitSessionTmp != null && waitSessionTmp.watiforResponse)
                {
                    DateTime ar1 = DateTime.Now;
                    int a = DeviceCommon.CommonFunction.Compare(ar1, ar);
                    if (a >= 200)
                    {
                        isTimeOut = true;
                        break;
                    }
                }
                if (isTimeOut)
                {
                    iCount++;
                    continue;
                }

                // On success the session is removed from myWaitParam and disposed, and the gateway
                // no longer needs the search after an IP change.
                if (waitSessionTmp != null && !waitSessionTmp.watiforResponse)
                {
                    if (GateWayCommonTmp != null)
                        GateWayCommonTmp.isNeedSearchGatewayAfterChangeIP = false;
                    
                    strContext = waitSessionTmp.strContext;
                    rt = true;
                    if (myWaitParam.Contains(waitSessionTmp))
                        myWaitParam.Remove(waitSessionTmp);
                    waitSessionTmp.Dispose();
                }
                return rt;
            }

            // Reached only when all five attempts time out; the session stays in myWaitParam, and
            // the message can be suppressed through isShowTimeOut.
            if(isShowTimeOut)
                KNXConst.FrmProjectManageTmp.ShowTimeoutMessage(); 
            return false;
        }
         
        #region 以 Tcp方式发送数据 到 gateway
        public static void TcpSendData(byte[] ArayTmp, Socket socket, GateWayCommon GateWayCommonTmp)
        {
            if (GateWayCommonTmp.isMQTTRemoteConn)
            {
            }
            else
            {
                if (GateWayCommonTmp.tcpClient == null && GateWayCommonTmp.objects != null)
                {
                    // A TCP connection is opened when there is no client or the client is
                    // disconnected. If the connect fails the send is skipped silently, and the
                    // caller's wait then times out and retries. A send on a connection that has
                    // gone (Mono may still call it Connected) closes it and is skipped the same
                    // way, so the next send connects anew.
                    if (!GateWayCommonTmp.TcpConnect(GateWayCommonTmp.IPAddressForConnectTmp, 8586))
                        return;
                }
                else if (GateWayCommonTmp.objects != null && !GateWayCommonTmp.tcpClient.Connected)
                {
                    // The same reconnect path for a client that exists but reports it is not
                    // connected; the TCP port 8586 is one above GateWayUDPPort.
                    if (!GateWayCommonTmp.TcpConnect(GateWayCommonTmp.IPAddressForConnectTmp, 8586))
                        return;
                }

                try
                {
                    GateWayCommonTmp.tcpClient.Send(ArayTmp, ArayTmp.Length, SocketFlags.None);
                }
                catch (SocketException)
                {
                    GateWayCommonTmp.closeClient();
                }

            }
        }
        #endregion

        #region 建立最后发送的包
        /// <summary>
        /// Length counts UTF-8 bytes, not characters: the 10-byte body {"id":"0"} gives
        /// "Topic:T\r\nLength:10\r\n\r\n{"id":"0"}", and each two-byte character adds 2.
        /// </summary>
        private static string CreatFinalSendContent(string sTopic, string sJson)
        {
            string sfinal = "";
            byte[] byt = Encoding.UTF8.GetBytes(sJson);
            sfinal = "Topic:" + sTopic + "\r\n" +
                "Length:" + byt.Length.ToString() + "\r\n\r\n" + sJson;
            return sfinal;
        }
        #endregion

        #region 以广播的方式发送到一个远端
        /// <summary>
        /// Asynchronous; OnEndSendCallback completes it, and the "Ok" state is not read there.
        /// </summary>
        public static void SendBufToRemote(byte[] buf, string ip, int port)
        {
            #region 
            try
            {
                //发送目标IP和端口
                EndPoint point = new IPEndPoint(IPAddress.Parse(ip), port);

                hjSocket.BeginSendTo(buf, 0, buf.Length, SocketFlags.None, point, new AsyncCallback(OnEndSendCallback), "Ok");
            }
            catch (Exception e)
            {
                // An unparsable ip or a null hjSocket ends up here and is only logged, so the
                // caller is never told the send failed.
                Debug.WriteLine(e.ToString());
            }
            #endregion
        }
        #endregion

    }

}
