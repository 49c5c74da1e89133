/*
 * Builds and sends the gateway's TCP requests and reads its replies. Binary frames start with
 * three marker bytes and four code bytes, then a length at bytes 7 to 10 that counts every byte
 * after byte 10. StartBackupGatewayData, SendPacket and SendPacketRestore write these frames,
 * cutting arrayDriverZipFile or arrayForRestore into chunks chosen by the shared CommonHelper
 * packet counters. TcpConnect opens tcpClient, and Run and ReceiveMessage then keep an
 * asynchronous receive posted, each into a new AppSession buffer, and pass every completed buffer
 * to Receive. Receive hands binary frames to Gateway_receiveEvent, queues search responses, and
 * releases the KNXUDP.myWaitParam waiters whose message id and gateway id or MAC match a reply
 * topic; the request methods each stamp a fresh message id and time, send through
 * KNXUDP.FinalTcpSendArray and pause before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.ObjectModel;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Web.Script.Serialization;
using SplashForm;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using IPAddressControlLib;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using CommonUserControl;
using DeviceCommon;
namespace LinkGateWay
{
    public partial class GateWayCommon : DeviceBasic
    {
        /// <summary>
        /// Asks the gateway for one backup packet by number, in a 13-byte frame whose two-byte body
        /// after the length field is the packet number. A number above CommonHelper.iPackeSumNum
        /// sends nothing, and the method returns true either way.
        /// </summary>
        public bool StartBackupGatewayData(int iPacketNum)
        {
            bool bResult = true;  
            // Only the upper bound is checked against the shared total; zero and negative numbers
            // are not filtered here.
            if (iPacketNum <= DeviceCommon.CommonHelper.iPackeSumNum)
            {
                byte[] bySend = new byte[13];
                byte[] tmp = new byte[4];
                //data_len
                tmp = BitConverter.GetBytes((int)2);  //len
                byte[] CMD = CommonFunction.StringToByte("hex");
                // The three leading bytes come from CommonFunction.StringToByte("hex"); on the
                // receiving side, ReceiveMessage and Receive recognise binary frames by the ASCII
                // text "hex" at the start of the buffer.
                bySend[0] = CMD[0];
                bySend[1] = CMD[1];
                bySend[2] = CMD[2];
                // Bytes 3 to 6 are fixed codes. Byte 5 is 2 here and in SendPacketRestore but 1 in
                // SendPacket, and byte 6 is 1 here but 6 in both data-packet senders.
                bySend[3] = (byte)1;  
                bySend[4] = (byte)1;
                bySend[5] = (byte)2; 
                bySend[6] = (byte)1;  
                // Bytes 7 to 10 take BitConverter's bytes in reverse, which on a little-endian
                // host puts the most significant byte first. A length of 2 gives 0, 0, 0, 2, and
                // ReceiveMessage reads the same layout to place the frame's end at 11 + 2 = 13
                // bytes.
                bySend[7] = tmp[3];
                bySend[8] = tmp[2];
                bySend[9] = tmp[1];
                bySend[10] = tmp[0];
                // The packet number is written high byte first: 300 gives 1 and 44. The byte casts
                // drop any bits above 16, so numbers past 65535 wrap.
                bySend[11] = (byte)(iPacketNum / 256);
                bySend[12] = (byte)(iPacketNum % 256);
                // KNXUDP.TcpSendData sends on the current tcpClient, and the 200 ms wait from
                // TimeBetwnNext spaces this request from the next one.
                KNXUDP.TcpSendData(bySend, tcpClient, this);
                KNXUDP.TimeBetwnNext(200);
            }
            return bResult;
        }

        /// <summary>
        /// Sends packet number CommonHelper.iPackeCurNum of arrayDriverZipFile as one chunk of
        /// iMaxSendByteOnce KB behind a 17-byte header, with the caller's two id bytes in bytes 11
        /// and 12. iPackeCurNum is read but not advanced here.
        /// </summary>
        private bool SendPacket(byte iPackid1, byte iPackid2)
        {
            // With no packets, or with the counter past the last packet, there is nothing to send,
            // and this counts as success.
            if ((DeviceCommon.CommonHelper.iPackeSumNum == 0) || (DeviceCommon.CommonHelper.iPackeCurNum > DeviceCommon.CommonHelper.iPackeSumNum))
            {
              return true;
            }
             // isDealWithPacketData is set while the frame is built and sent, and it is cleared
             // after the pause at the end.
             isDealWithPacketData = true;
            int iSendPacket = DeviceCommon.CommonHelper.iMaxSendByteOnce * 1024;
            // Only the last packet is shorter. With iMaxSendByteOnce 100 and a 250,000-byte file
            // in 3 packets, packets 1 and 2 carry 102,400 bytes each and packet 3 carries 250,000
            // - 204,800 = 45,200. The counters must fit the file, because a negative remainder
            // makes the allocation below throw.
            if(DeviceCommon.CommonHelper.iPackeCurNum == DeviceCommon.CommonHelper.iPackeSumNum)
                iSendPacket = arrayDriverZipFile.Length - (DeviceCommon.CommonHelper.iPackeCurNum  - 1) * DeviceCommon.CommonHelper.iMaxSendByteOnce * 1024;
            // The frame is the 17-byte header plus the chunk. The length field counts bytes 11 to
            // 16 and the chunk, which gives 6 + iSendPacket, so ReceiveMessage computes an end of
            // 11 + 6 + iSendPacket, the full frame.
            byte[] tmpPacket = new byte[17 + iSendPacket];
            byte[] tmp = new byte[4];
            tmp = BitConverter.GetBytes((int)(6 + iSendPacket));  //len
            byte[] CMD = DeviceCommon.CommonFunction.StringToByte("hex");
            tmpPacket[0] = CMD[0];
            tmpPacket[1] = CMD[1];
            tmpPacket[2] = CMD[2];
            tmpPacket[3] = (byte)1;  
            tmpPacket[4] = (byte)1;
            tmpPacket[5] = (byte)1;    
            tmpPacket[6] = (byte)6;    
            tmpPacket[7] = tmp[3];
            tmpPacket[8] = tmp[2];
            tmpPacket[9] = tmp[1];
            tmpPacket[10] = tmp[0];
            tmpPacket[11] = iPackid1;
            tmpPacket[12] = iPackid2;
            byte[] tmpLen = new byte[4];
            tmpLen = BitConverter.GetBytes(iSendPacket);
            // Bytes 13 to 16 repeat the chunk length alone, most significant byte first, in the
            // same way as the frame length.
            tmpPacket[13] = tmpLen[3];
            tmpPacket[14] = tmpLen[2];
            tmpPacket[15] = tmpLen[1];
            tmpPacket[16] = tmpLen[0];
            // The chunk starts (iPackeCurNum - 1) full chunks into the file; with 100 KB chunks,
            // packet 3 starts at offset 204,800.
            Array.Copy(arrayDriverZipFile, DeviceCommon.CommonHelper.iMaxSendByteOnce * 1024 * (DeviceCommon.CommonHelper.iPackeCurNum - 1), tmpPacket, 17, iSendPacket);
            // When there is no socket the packet is not sent and false is returned.
            if (tcpClient == null)
            {
                return false;
            }
             // This writes straight to the socket, where SendPacketRestore goes through
             // KNXUDP.TcpSendData.
             tcpClient.Send(tmpPacket);
            KNXUDP.TimeBetwnNext(200);
            isDealWithPacketData = false;
            return true;
        }


        /// <summary>
        /// Uses the same framing, chunking and counters as SendPacket, but cuts arrayForRestore and
        /// puts 2 in byte 5. It returns true once the packet is handed to KNXUDP.TcpSendData.
        /// </summary>
        private bool SendPacketRestore(byte iPackid1, byte iPackid2)
        {
            if ((DeviceCommon.CommonHelper.iPackeSumNum == 0) || (DeviceCommon.CommonHelper.iPackeCurNum > DeviceCommon.CommonHelper.iPackeSumNum))
            {
              return true;
            }
            isDealWithPacketData = true;
            int iSendPacket = DeviceCommon.CommonHelper.iMaxSendByteOnce * 1024;
            // The last packet carries what remains of arrayForRestore after (iPackeCurNum - 1)
            // full chunks, so the shared counters must match this array's length, not the driver
            // file's.
            if(DeviceCommon.CommonHelper.iPackeCurNum == DeviceCommon.CommonHelper.iPackeSumNum)
                iSendPacket = arrayForRestore.Length - (DeviceCommon.CommonHelper.iPackeCurNum  - 1) * DeviceCommon.CommonHelper.iMaxSendByteOnce * 1024;
            byte[] tmpPacket = new byte[17 + iSendPacket];
            byte[] tmp = new byte[4];
            tmp = BitConverter.GetBytes((int)(6 + iSendPacket));  //len
            byte[] CMD = DeviceCommon.CommonFunction.StringToByte("hex");
            tmpPacket[0] = CMD[0];
            tmpPacket[1] = CMD[1];
            tmpPacket[2] = CMD[2];
            tmpPacket[3] = (byte)1;  
            tmpPacket[4] = (byte)1;
            tmpPacket[5] = (byte)2;    
            tmpPacket[6] = (byte)6;    
            tmpPacket[7] = tmp[3];
            tmpPacket[8] = tmp[2];
            tmpPacket[9] = tmp[1];
            tmpPacket[10] = tmp[0];
            tmpPacket[11] = iPackid1;  
            tmpPacket[12] = iPackid2;  
            byte[] tmpLen = new byte[4];
            tmpLen = BitConverter.GetBytes(iSendPacket);
            tmpPacket[13] = tmpLen[3];
            tmpPacket[14] = tmpLen[2];
            tmpPacket[15] = tmpLen[1];
            tmpPacket[16] = tmpLen[0];
            Array.Copy(arrayForRestore, DeviceCommon.CommonHelper.iMaxSendByteOnce * 1024 * (DeviceCommon.CommonHelper.iPackeCurNum - 1), tmpPacket, 17, iSendPacket);
            KNXUDP.TcpSendData(tmpPacket, tcpClient, this);
            KNXUDP.TimeBetwnNext(200);
            isDealWithPacketData = false;
            return true;
        }
        #region 处理所有空间

        /// <summary>
        /// Gives every descendant of temp a Level one deeper than its parent, working depth first:
        /// if temp is at Level 0, its children get 1 and their children get 2. Spaces outside
        /// temp's subtree keep their Level. The parentId links must form a tree, because a cycle
        /// would recurse without end.
        /// </summary>
        void SetSpaceLevelWhenRead(GateWayCommon.Spaces temp)
        {
            // Each call scans all of spacesInfo.objects for the direct children of temp, so a tree
            // of n spaces costs about n squared comparisons.
            List<GateWayCommon.Spaces> tmp = spacesInfo.objects.Where(p => p.parentId == temp.uid).ToList();
            if(tmp != null && tmp.Count> 0)
            {
                foreach(GateWayCommon.Spaces item in tmp)
                {
                    item.Level = temp.Level + 1;
                    SetSpaceLevelWhenRead(item);
                }
            }
        }
        #endregion
        #region 网关通信
        /// <summary>
        /// Connects to the gateway at ip, on port 8586 unless another port is given. It returns
        /// true when connected or already connected, and false on any exception. A new socket is
        /// made only when there is none or the current one has dropped.
        /// </summary>
        public bool TcpConnect(string ip, int port = 8586)
        {
            try
            {
                // dt1 and dt2 are the timestamps Run compares when it counts receive retries; both
                // start equal here.
                dt1 = System.DateTime.Now;
                dt2 = System.DateTime.Now;
                if (tcpClient == null || !tcpClient.Connected)
                {
                    tcpClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    // Binding to CommonHelper.myLocalIP with port 0 makes the connection leave
                    // from that local address on a port the system picks. An address that cannot
                    // be parsed throws into the catch, and the method returns false.
                    EndPoint ep = new IPEndPoint(IPAddress.Parse(CommonHelper.myLocalIP), 0);
                    tcpClient.Bind(ep);
                    this.tcpClient.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    // Connect blocks until the gateway accepts or refuses. A refusal lands in the
                    // catch and leaves the unconnected socket in tcpClient, which the next call
                    // replaces.
                    tcpClient.Connect(ip, port);
                    // Run posts the first asynchronous receive; after that, each completed receive
                    // posts the next one from ReceiveMessage.
                    this.Run();//启动监听网络
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Completion callback for the receive posted by Run. It finishes the read, reads the rest
        /// of a binary frame when needed, posts the next receive and only then parses. Callbacks
        /// that arrive after closeClient find tcpClient null and do nothing, so listening stops.
        /// </summary>
        private void ReceiveMessage(IAsyncResult ar)
        {
            bool isNextReceivePosted = false;
            try
            {
                if (ar.AsyncState is AppSession && tcpClient != null && tcpClient.Connected)
                {
                    AppSession client = (AppSession)ar.AsyncState;
                    client.ReceivedTime = System.DateTime.Now;
                    client.ReceiveLength = tcpClient.EndReceive(ar);
                    // No bytes means the gateway closed the connection: it is closed here too, and
                    // the next send connects anew.
                    if (client.ReceiveLength == 0)
                    {
                        closeClient();
                        return;
                    }
                    // A hex frame is read on to the end its length declares, as Receive takes one
                    // buffer as one frame and a 100 KB backup packet may come in several reads.
                    int iFrameEnd = client.ReceiveLength > 10 && Encoding.ASCII.GetString(client.BytesData, 0, 3) == "hex"
                        ? Math.Min(client.BytesData.Length, 11 + (client.BytesData[7] << 24 | client.BytesData[8] << 16 | client.BytesData[9] << 8 | client.BytesData[10])) : 0;
                    // The loop reads until the declared end is reached; n starts at 1 only so the
                    // loop is entered, and a Receive that returns 0 ends it. For example, a header
                    // declaring 102,406 bytes sets the end at 102,417, capped at the buffer size.
                    // Text replies and buffers of 10 bytes or fewer get an end of 0 and skip the
                    // loop.
                    for (int n = 1; n > 0 && client.ReceiveLength < iFrameEnd; client.ReceiveLength += n)
                        n = tcpClient.Receive(client.BytesData, client.ReceiveLength, iFrameEnd - client.ReceiveLength, SocketFlags.None);
                    // The next receive goes into a new AppSession with its own buffer, so this
                    // client's BytesData is not overwritten while Receive reads it.
                    // isNextReceivePosted then keeps the catch from posting a second receive.
                    this.Run();
                    isNextReceivePosted = true;
                    Receive(client);   //接收数据显示
                }
            }
            catch
            {
                // After a failed EndReceive another receive is posted, keeping the listener alive;
                // after a reply that failed to parse, the next one is posted already.
                if (!isNextReceivePosted)
                    this.Run();
            }
        }

        /// <summary>
        /// Posts one asynchronous receive on tcpClient into a fresh AppSession whose buffer holds
        /// CommonHelper.Len_Receive_Buf bytes. It does nothing when the socket is missing or
        /// disconnected.
        /// </summary>
        private void Run()
        {
            try
            {
                if (tcpClient != null && tcpClient.Connected)
                {
                    AppSession client = new AppSession();
                    client.WorkSocket = tcpClient;
                    client.UdpEndPoint = new IPEndPoint(IPAddress.Any, 0);
                    client.BytesData = new byte[CommonHelper.Len_Receive_Buf];
                    tcpClient.BeginReceive(client.BytesData, 0, client.BytesData.Length, SocketFlags.None, new AsyncCallback(ReceiveMessage), (Object)client);
                    dt2 = DateTime.Now;
                    intTmp = 0;
                }
            }
            catch
            {
                // On failure Run calls itself again; intTmp counts retries and stops them after
                // more than five. It and dt2 are reset only once a receive is posted.
                dt1 = DateTime.Now;
                // The retry count rises only when CommonFunction.Compare reports a result above
                // zero for dt1 against dt2.
                if (CommonFunction.Compare(dt1, dt2) > 0)
                {
                    intTmp++;
                }
                if (intTmp > 5) return;
                this.Run();
            }
        }

        /// <summary>
        /// Parses one received buffer. A text message is a header block and a body separated by
        /// "\r\n\r\n", with header lines separated by "\r\n". A buffer starting with "hex" is a
        /// binary frame and is passed on without parsing.
        /// </summary>
        private void Receive(object sender)
        {
            if (sender is AppSession)
            {
                // The whole buffer is decoded, trailing zero bytes included, so the last segment
                // can end in NUL characters. Re-reading a "_reply" body below by its declared
                // length leaves them out.
                string strContext = Encoding.UTF8.GetString((sender as AppSession).BytesData);
                if (!strContext.StartsWith("hex"))
                {
                    List<String> strContextArray = strContext.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None).ToList();
                    // Empty segments are dropped. A message is handled only when a non-empty
                    // header and body remain; anything else is ignored.
                    strContextArray = strContextArray.Where(s => !string.IsNullOrEmpty(s)).ToList();
                    if (strContextArray.Count > 1)
                    {
                        string strTopic = strContextArray[0];
                        string strContextData = strContextArray[1];
                        int responseLength = 0;
                        List<string> strTopicArray = strTopic.Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList();
                        strTopicArray = strTopicArray.Where(s => !string.IsNullOrEmpty(s)).ToList();
                        // The header needs at least two non-empty lines, because the second one is
                        // read below as a name:value pair holding the body length.
                        if (strTopicArray.Count > 1)
                        {
                            if (strTopic != null && strTopic.Trim() != "")
                            {
                                // Search responses are queued on KNXUDPReceive.SearchQueue
                                // together with their body in strContext.
                                if (strTopic.Contains(searchGatewayResponseTopic))
                                {
                                    (sender as AppSession).strContext = strContextData;
                                    KNXUDPReceive.SearchQueue.Add((AppSession)sender);
                                }
                                else
                                {
                                    // Replies are matched only while some request waits in
                                    // KNXUDP.myWaitParam; when nothing is waiting, they are
                                    // dropped.
                                    if (strTopic.Contains("_reply") && KNXUDP.myWaitParam.Count > 0)
                                    {
                                        // The length is the text after the first ':' of the second
                                        // header line, so a line ending in ":57" gives 57. A
                                        // missing ':' or a non-number throws out to
                                        // ReceiveMessage's catch, where the next receive is
                                        // already posted.
                                        responseLength = Convert.ToInt32(strTopicArray[1].Split(':')[1]);
                                        if (responseLength > 0)
                                        {
                                            // The body starts after the header plus the four bytes
                                            // of the "\r\n\r\n" separator. The offset counts
                                            // header characters, so it equals the byte position
                                            // only when every header character is one byte.
                                            strContextData = Encoding.UTF8.GetString((sender as AppSession).BytesData, strTopic.Length + 4, responseLength);
                                        }

                                        // Only the id of the parsed body is used, to find the
                                        // waiting requests it answers; the waiters themselves
                                        // receive the body text.
                                        JavaScriptSerializer js = new JavaScriptSerializer();
                                        DeviceCommon.UploadProjectInfoToClound.TopicObj topicObj = js.Deserialize<DeviceCommon.UploadProjectInfoToClound.TopicObj>(strContextData);
                                        if (topicObj != null && topicObj.id != null)
                                        {
                                            // For gateway/mac/edit_reply, the message id alone
                                            // selects the waiters.
                                            if (strTopic.Contains("gateway/mac/edit_reply"))
                                            {
                                                List<WaitSession> WaitSessionTmp = KNXUDP.myWaitParam.Where(p => p != null && p.watiforResponse && p.MessageID == topicObj.id).ToList();
                                                if (WaitSessionTmp != null && WaitSessionTmp.Count > 0)
                                                {
                                                    lock (WaitSessionTmp)
                                                    {
                                                        // Clearing watiforResponse releases a waiter, and
                                                        // strContext hands it the body. Every matching
                                                        // waiter, duplicates included, gets the same body.
                                                        foreach (WaitSession item in WaitSessionTmp)
                                                        {
                                                            item.watiforResponse = false;
                                                            item.strContext = strContextData;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // For any other reply, the waiter must also name
                                                // this gateway in the topic. It can do so by gw_id
                                                // or gw_idTmp when set and not "0", or by gw_mac or
                                                // gw_macTmp found in the topic as it is or
                                                // upper-cased.
                                                List<WaitSession> WaitSessionTmp = KNXUDP.myWaitParam.Where(
                                                    p => p != null && p.watiforResponse && p.MessageID == topicObj.id
                                                    && ((p.gw_id != null && p.gw_id != "" && p.gw_id != "0" && strTopic.Contains(p.gw_id)) ||
                                                    (p.gw_idTmp != null && p.gw_idTmp != "" && p.gw_idTmp != "0" && strTopic.Contains(p.gw_idTmp)) ||
                                                    strTopic.Contains(p.gw_mac) ||
                                                    strTopic.ToUpper().Contains(p.gw_mac) || strTopic.Contains(p.gw_macTmp) || strTopic.ToUpper().Contains(p.gw_macTmp))
                                                   ).ToList();
                                                if (WaitSessionTmp != null && WaitSessionTmp.Count > 0)
                                                {
                                                    lock (WaitSessionTmp)
                                                    {
                                                        // As in the edit_reply branch, every waiter that
                                                        // matches is released with this body.
                                                        foreach (WaitSession item in WaitSessionTmp)
                                                        {
                                                            item.watiforResponse = false;
                                                            item.strContext = strContextData;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Binary frames are passed on whole, with "hex" as both the topic and the
                    // content argument.
                    Gateway_receiveEvent("hex", "hex", (sender as AppSession));
                }
            }
        }
        /// <summary>
        /// Shuts down and closes the socket, ignoring any error from either step, then clears
        /// tcpClient. The next TcpConnect therefore builds a new socket, and pending receive
        /// callbacks stop.
        /// </summary>
        public void closeClient()
        {
            try
            {
                if (tcpClient != null)
                {
                    tcpClient.Shutdown(SocketShutdown.Both);
                    tcpClient.Close();
                }
            }
            catch
            {
            }
            tcpClient = null;
        }
        #endregion

        #region 网关协议实现
      

        /// <summary>
        /// 获取网关的空间list
        /// </summary>
        /// <returns></returns>
        public bool GetGateWaySpace()
        {
            DeviceCommon.UploadProjectInfoToClound.TopicObj topicObj = new DeviceCommon.UploadProjectInfoToClound.TopicObj();
            // Every request stamps a new id from getMessageID, which Receive matches against the
            // reply body's id. It also stamps the time from ConvertDateTimeLong13 as a string.
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string iSend = null;
            // FinalTcpSendArray gets the payload, id and topic and fills iSend. Only on success is
            // Gateway_receiveEvent raised with the topic and that string; otherwise the method
            // returns false at once.
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, topicObj, topicObj.id, getRoomListTopic, this, true))
            {
                Gateway_receiveEvent(getRoomListTopic, iSend, null);
                // Read requests pause 10 ms after sending, and write requests pause 20 ms.
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 配置此网关的
        /// </summary>
        /// <returns></returns>
        public bool ConfigGateWaySpace()
        {
            // The shared spacesInfo object itself is sent, so each call overwrites its id and
            // time.
            this.spacesInfo.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            this.spacesInfo.id = getMessageID();
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, spacesInfo, this.spacesInfo.id, addRoomCoverTopic, this, true))
            {
                // isSaveSpacesInfo is cleared only after a successful send; a failed send leaves
                // the flag as it was. No event is raised for this write.
                this.spacesInfo.isSaveSpacesInfo = false;
                KNXUDP.TimeBetwnNext(20);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 获取绑定功能到中控的接口
        /// </summary>
        /// <returns></returns>
        public bool GetHomeBindList()
        {
            LinkGateWay.GateWayCommon.getHomeBindList getHomeBindList = new LinkGateWay.GateWayCommon.getHomeBindList();
            getHomeBindList.objects = new List<string>();
            // The request lists the uid of every space in spacesInfo.objects, in list order. With
            // no spaces, the list is empty but is still sent.
            for (int i = 0; i < spacesInfo.objects.Count; i++)
            {
                getHomeBindList.objects.Add(spacesInfo.objects[i].uid);
            }
            getHomeBindList.id = getMessageID();
            getHomeBindList.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string _ISend = null;
            if (KNXUDP.FinalTcpSendArray(ref _ISend, tcpClient, getHomeBindList, getHomeBindList.id, getRoomBindListTopic, this, true))
            {
                Gateway_receiveEvent(getRoomBindListTopic, _ISend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 绑定覆盖添加到应用
        /// </summary>
        /// <returns></returns>
        public bool addRoomBindCover()
        {
            // myHomeBindList is sent as it stands, with its id and time overwritten, and
            // isSaveBind is cleared only when the send succeeds.
            this.myHomeBindList.id = getMessageID();
            this.myHomeBindList.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string _ISend = null;
            if (KNXUDP.FinalTcpSendArray(ref _ISend, tcpClient, myHomeBindList, this.myHomeBindList.id, addRoomBindCoverTopic, this, true))
            {
                this.myHomeBindList.isSaveBind = false;
                KNXUDP.TimeBetwnNext(20);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 读取SID设备的列表
        /// </summary>
        /// <returns></returns>
        public bool ReadSidDeviceList()
        {
            DeviceCommon.UploadProjectInfoToClound.TopicObj topicObj = new DeviceCommon.UploadProjectInfoToClound.TopicObj();
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string iSend = null;
            // Uses the same pattern as GetGateWaySpace, on getFunctionListTopic, and takes no
            // arguments.
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, topicObj, topicObj.id, getFunctionListTopic, this, true))
            {
                Gateway_receiveEvent(getFunctionListTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 获取设备支持的功能
        /// </summary>
        /// <param name="sSid"></param>
        /// <returns></returns>
        public bool getFunctionAttributeWithSid(string sSid)
        {
            sidLists sidListsTmp = new sidLists();
            sidListsTmp.id = getMessageID();
            sidListsTmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            sidListsTmp.objects = new ObservableCollection<sidObject>();
            sidObject sidObjTmp = new sidObject();
            // The request asks about one sid, wrapped in a one-item objects list.
            sidObjTmp.sid = sSid;
            sidListsTmp.objects.Add(sidObjTmp);

            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, sidListsTmp, sidListsTmp.id, getFunctionAttributeTopic, this, true))
            {
                Gateway_receiveEvent(getFunctionAttributeTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 读取KNX的组地址列表和DB
        /// </summary>
        /// <returns></returns>
        public bool GetKnxGateWayGroupAddressList()
        {
            LinkGateWay.GateWayCommon.AddDeviceDBKNX knx_db_read = new LinkGateWay.GateWayCommon.AddDeviceDBKNX();
            knx_db_read.id = getMessageID();
            knx_db_read.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            // driver_name is set to "knx" here, as it is in AddDeviceDBToGWDriverBus.
            knx_db_read.driver_name = "knx";
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, knx_db_read, knx_db_read.id, readDriverconfigTopic, this, true))
            {
                Gateway_receiveEvent(readDriverconfigTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 添加编辑DB到网关总线服务
        /// </summary>
        /// <returns></returns>
        public bool AddDeviceDBToGWDriverBus()
        {
            // myAddDeviceDBToGWDriverKnx is sent as it stands, with its id, time and driver_name
            // overwritten; no event is raised for this write.
            this.myAddDeviceDBToGWDriverKnx.id = getMessageID();
            this.myAddDeviceDBToGWDriverKnx.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            this.myAddDeviceDBToGWDriverKnx.driver_name = "knx";
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, myAddDeviceDBToGWDriverKnx, this.myAddDeviceDBToGWDriverKnx.id, editDriverconfigTopic, this, true))
            {
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 获取网关信息(P2P)，用于版本判断
        /// </summary>
        /// <returns></returns>
        public bool GetGateWayInfoP2P()
        {
            GateWayCommon.GetGatewayInfo getGatewayInfo = new GateWayCommon.GetGatewayInfo();
            getGatewayInfo.id = getMessageID();
            getGatewayInfo.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            getGatewayInfo.objects = new GateWayCommon.DeviceMacObj();
            // The request carries this gateway's device_mac as held in objects.
            getGatewayInfo.objects.device_mac = this.objects.device_mac;
            string mac = getGatewayInfo.objects.device_mac.Replace(".", "").ToUpper();
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, getGatewayInfo, getGatewayInfo.id, getGatewayTopic, this, true))
            {
                Gateway_receiveEvent(getGatewayTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 读取网关的远程信息
        /// </summary>
        /// <returns></returns>
        public bool GetGatewayRemoteInformation()
        {
            DeviceCommon.UploadProjectInfoToClound.TopicObj topicObj = new DeviceCommon.UploadProjectInfoToClound.TopicObj();
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string iSend = null;
            // Sends an empty request, with only id and time, on getGatewayRemoteTopic.
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, topicObj, topicObj.id, getGatewayRemoteTopic, this, true))
            {
                Gateway_receiveEvent(getGatewayRemoteTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 读取网关系统时间
        /// </summary>
        /// <returns></returns>
        public bool ReadSysTime()
        {
            DeviceCommon.UploadProjectInfoToClound.TopicObj topicObj = new DeviceCommon.UploadProjectInfoToClound.TopicObj();
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, topicObj, topicObj.id, getGatewayTimeTopic, this, true))
            {
                Gateway_receiveEvent(getGatewayTimeTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 保存网关系统时间到网关
        /// </summary>
        /// <returns></returns>
        public bool SaveSysTime()
        {
            // When myDeviceTime is null, nothing is sent and true is still returned. Unlike most
            // writes, this one raises Gateway_receiveEvent after sending.
            if (myDeviceTime != null)
            {
                myDeviceTime.id = getMessageID();
                myDeviceTime.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                string iSend = null;
                if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, myDeviceTime, myDeviceTime.id, editGatewayTimeTopic, this, true))
                {
                    Gateway_receiveEvent(editGatewayTimeTopic, iSend, null);
                    KNXUDP.TimeBetwnNext(20);
                }
                else
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 获取网关的位置信息
        /// </summary>
        /// <returns></returns>
        public bool ReadGatewayLocation()
        {
            DeviceCommon.UploadProjectInfoToClound.TopicObj topicObj = new DeviceCommon.UploadProjectInfoToClound.TopicObj();
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string iSend = null;
            // Sends an empty request on getGatewayLocationTopic, following the same read pattern.
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, topicObj, topicObj.id, getGatewayLocationTopic, this, true))
            {
                Gateway_receiveEvent(getGatewayLocationTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 保存网关位置信息到网关
        /// </summary>
        /// <returns></returns>
        public bool SaveLocation()
        {
            // When myDeviceLocation is null, nothing is sent and true is returned. A successful
            // send raises Gateway_receiveEvent and waits 20 ms.
            if (myDeviceLocation != null)
            {
                myDeviceLocation.id = getMessageID();
                myDeviceLocation.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                string iSend = null;
                if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, myDeviceLocation, myDeviceLocation.id, editGatewayLocationTopic, this, true))
                {
                    Gateway_receiveEvent(editGatewayLocationTopic, iSend, null);
                    KNXUDP.TimeBetwnNext(20);
                }
                else
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 删除SID
        /// </summary>
        /// <param name="sidLists"></param>
        /// <returns></returns>
        public bool DeleteSid(List<GateWayCommon.sidObject> sidLists)
        {
            // A null or empty list sends nothing and returns true. Otherwise each sid goes into
            // its own DeletesidObject, and no other field of sidObject is sent.
            if (sidLists != null && sidLists.Count != 0)
            {
                GateWayCommon.DeletesidStruct tmp = new DeletesidStruct();
                tmp.id = getMessageID();
                tmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                sidLists.ForEach((t) =>
                {
                    GateWayCommon.DeletesidObject tmp2 = new DeletesidObject();
                    tmp2.sid = t.sid;
                    tmp.objects.Add(tmp2);
                });
                string iSend = null;
                if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, tmp, tmp.id, deleteFunctionAttributeTopic, this, true))
                {
                    KNXUDP.TimeBetwnNext(20);
                }
                else
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 新增SID功能列表
        /// </summary>
        /// <param name="sidObjectTmp"></param>
        /// <returns></returns>
        public bool AddSidFunctionList(List<GateWayCommon.sidObject> sidObjectTmp)
        {
            // Builds new sidObject entries holding only sid, omodel, spk, name and, for each
            // attribute, a new Function with data_type, key, max, min and the values added one by
            // one. The message therefore gets its own lists rather than the caller's.
            sidLists sidListsTmp = new sidLists();
            sidListsTmp.id = getMessageID();
            sidListsTmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();

            for (int i = 0; i < sidObjectTmp.Count; i++)
            {
                GateWayCommon.sidObject tmp = new GateWayCommon.sidObject();
                tmp.sid = sidObjectTmp[i].sid;
                tmp.omodel = sidObjectTmp[i].omodel;
                tmp.spk = sidObjectTmp[i].spk;
                tmp.name = sidObjectTmp[i].name;
                // The count test only skips an empty inner loop; EidtSidFunctionList leaves it out
                // with the same effect.
                if (sidObjectTmp[i].attributes.Count > 0)
                {
                    for (int j = 0; j < sidObjectTmp[i].attributes.Count; j++)
                    {
                        DeviceCommon.UploadProjectInfoToClound.Function FunctionTmp = new DeviceCommon.UploadProjectInfoToClound.Function();
                        FunctionTmp.data_type = sidObjectTmp[i].attributes[j].data_type;
                        FunctionTmp.key = sidObjectTmp[i].attributes[j].key;
                        FunctionTmp.max = sidObjectTmp[i].attributes[j].max;
                        FunctionTmp.min = sidObjectTmp[i].attributes[j].min;
                        sidObjectTmp[i].attributes[j].value.ToList().ForEach((t) => FunctionTmp.value.Add(t));
                        tmp.attributes.Add(FunctionTmp);
                    }
                }
                sidListsTmp.objects.Add(tmp);
            }
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, sidListsTmp, sidListsTmp.id, addFunctionAttributeTopic, this, true))
            {
                KNXUDP.TimeBetwnNext(20);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 编辑SID的功能列表
        /// </summary>
        /// <param name="sidObjectTmp"></param>
        /// <returns></returns>
        public bool EidtSidFunctionList(List<GateWayCommon.sidObject> sidObjectTmp)
        {
            // Makes the same field-by-field copy as AddSidFunctionList, sent under
            // editFunctionAttributeTopic with a 20 ms pause and no event.
            sidLists sidListsTmp = new sidLists();
            sidListsTmp.id = getMessageID();
            sidListsTmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            for (int i = 0; i < sidObjectTmp.Count; i++)
            {
                sidObject tmp = new sidObject();
                tmp.sid = sidObjectTmp[i].sid;
                tmp.omodel = sidObjectTmp[i].omodel;
                tmp.spk = sidObjectTmp[i].spk;
                tmp.name = sidObjectTmp[i].name;
                for (int j = 0; j < sidObjectTmp[i].attributes.Count; j++)
                {
                    DeviceCommon.UploadProjectInfoToClound.Function FunctionTmp = sidObjectTmp[i].attributes[j];
                    DeviceCommon.UploadProjectInfoToClound.Function FunctionTmpSend = new DeviceCommon.UploadProjectInfoToClound.Function();
                    FunctionTmpSend.data_type = FunctionTmp.data_type;
                    FunctionTmpSend.key = FunctionTmp.key;
                    FunctionTmpSend.max = FunctionTmp.max;
                    FunctionTmpSend.min = FunctionTmp.min;
                    FunctionTmp.value.ToList().ForEach((t) => FunctionTmpSend.value.Add(t));
                    tmp.attributes.Add(FunctionTmpSend);
                }
                sidListsTmp.objects.Add(tmp);
            }
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, sidListsTmp, sidListsTmp.id, editFunctionAttributeTopic, this, true))
            {
                KNXUDP.TimeBetwnNext(20);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 读取SCENE列表
        /// </summary>
        /// <returns></returns>
        public bool ReadSceneListWithTopic()
        {
            DeviceCommon.UploadProjectInfoToClound.TopicObj topicObj = new DeviceCommon.UploadProjectInfoToClound.TopicObj();
            topicObj.id = getMessageID();
            topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string iSend = null;
            // Follows the read pattern, on getScenesListTopic, and raises Gateway_receiveEvent on
            // success.
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, topicObj, topicObj.id, getScenesListTopic, this, true))
            {
                Gateway_receiveEvent(getScenesListTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 读取单个SCENE详细内容
        /// </summary>
        /// <param name="sSceneSid"></param>
        /// <returns></returns>
        public bool readOneSceneTargetWithSid(string sSceneSid)
        {
            GateWayCommon.GetSingleSceneTarget getSingleSceneTarget = new GateWayCommon.GetSingleSceneTarget();
            getSingleSceneTarget.id = getMessageID();
            getSingleSceneTarget.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            GateWayCommon.GetSingleSceneTargetObj getSingleSceneTargetObj = new GateWayCommon.GetSingleSceneTargetObj();
            // The scene is named by its sid in a one-item objects list.
            getSingleSceneTargetObj.sid = sSceneSid;
            getSingleSceneTarget.objects.Add(getSingleSceneTargetObj);
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, getSingleSceneTarget, getSingleSceneTarget.id, getSceneTopic, this, true))
            {
                Gateway_receiveEvent(getSceneTopic, iSend, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 删除SCENE
        /// </summary>
        /// <param name="DeleteScene"></param>
        /// <returns></returns>
        public bool DeleteScne(List<GateWayCommon.sceneObj> DeleteScene)
        {
            GateWayCommon.DeleteScene deleteScese = new GateWayCommon.DeleteScene();
            deleteScese.id = this.getMessageID();
            deleteScese.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            // Only each scene's sid is sent. An empty list still sends a request, with no scene
            // added.
            for (int i = 0; i < DeleteScene.Count; i++)
            {
                GateWayCommon.sceneObj t = DeleteScene[i];
                GateWayCommon.DeletesceneObj nsceneObj = new DeletesceneObj();
                nsceneObj.sid = t.sid;
                deleteScese.objects.Add(nsceneObj);
            }
            string iSend = null;
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, deleteScese, deleteScese.id, deleteSceneTopic, this, true))
            {
                KNXUDP.TimeBetwnNext(20);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 创建SCENE
        /// </summary>
        /// <param name="sceneObjList"></param>
        /// <returns></returns>
        public bool CreatScene(List<GateWayCommon.sceneObj> sceneObjList)
        {
            GateWayCommon.CreatSceneInfo creatSceneInfo = new GateWayCommon.CreatSceneInfo();
            creatSceneInfo.id = getMessageID();
            creatSceneInfo.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            // Each scene is rebuilt from its name, sid, delay and group, its functions (delay, sid
            // and each status key and value) and its uids. The message holds fresh lists of these
            // fields only.
            for (int i = 0; i < sceneObjList.Count; i++)
            {
                GateWayCommon.sceneObj tempScene = new GateWayCommon.sceneObj();
                GateWayCommon.sceneObj item = sceneObjList[i];
                tempScene.name = item.name;
                tempScene.sid = item.sid;
                tempScene.delay = item.delay;
                tempScene.group = item.group;
                // The Count tests only skip empty loops, so functions and uids must not be null
                // here.
                if (item.functions.Count > 0)
                {
                    for (int j = 0; j < item.functions.Count; j++)
                    {
                        GateWayCommon.SceneFuncObj funcTmp = item.functions[j];
                        GateWayCommon.SceneFuncObj SceneFuncObjTmp = new SceneFuncObj();
                        SceneFuncObjTmp.delay = funcTmp.delay;
                        SceneFuncObjTmp.sid = funcTmp.sid;
                        funcTmp.status.ToList().ForEach((t) =>
                        {
                            GateWayCommon.statusObj tmp = new GateWayCommon.statusObj();
                            tmp.key = t.key;
                            tmp.value = t.value;
                            SceneFuncObjTmp.status.Add(tmp);
                        });
                        tempScene.functions.Add(SceneFuncObjTmp);
                    }
                }
                if (item.uids.Count > 0)
                {
                    item.uids.ToList().ForEach((t) => tempScene.uids.Add(t));
                }
                creatSceneInfo.objects.Add(tempScene);
            }
            string iSend = null;
            // Like the other writes, this raises no event, pauses 20 ms on success and returns
            // false when FinalTcpSendArray fails.
            if (KNXUDP.FinalTcpSendArray(ref iSend, tcpClient, creatSceneInfo, creatSceneInfo.id, addSceneTopic, this, true))
            {
                KNXUDP.TimeBetwnNext(20);
            }
            else
                return false;
            return true;
        }
        #endregion
    }
}
