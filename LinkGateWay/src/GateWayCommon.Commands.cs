/*
 * Sends configuration and maintenance commands from a PC tool to a gateway over its TCP
 * connection, and reads the gateway's whole configuration back page by page. Most commands build a
 * request object with a fresh message id and a 13-digit timestamp, then pass it to
 * KNXUDP.FinalTcpSendArray with a topic, and pause with KNXUDP.TimeBetwnNext after a successful
 * send. Backup, restore, driver listing and driver setup instead send hand-built binary frames
 * through KNXUDP.TcpSendData. Those frames have an 11-byte header: three prefix bytes, four fixed
 * command bytes, and a big-endian payload length. ReadDeviceConfig ties the read commands
 * together, reporting progress through OnProcess. It also first retries a search for the gateway
 * and a pending cloud-ID save.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Diagnostics;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Collections.Specialized;
using DeviceCommon;
using myCustonForm;

namespace LinkGateWay
{
    public partial class GateWayCommon : DeviceBasic
    {
        /// <summary>
        /// Eidt Scene,转成JSon后直接传出去
        /// </summary>
        /// <param name="editcene"></param>
        /// <returns></returns>
         public bool EditScne(List<sceneObj> editcene)
         {
             // Every call sends all the given scenes in one message, so they share a single
             // message id and timestamp.
             sceneLists MenbersSceneListTmp = new sceneLists();
             MenbersSceneListTmp.id = getMessageID();
             MenbersSceneListTmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
             for (int i = 0; i < editcene.Count; i++)
             {
                 // Each scene is rebuilt field by field. Only sid, delay, gatewayId, name, group,
                 // functions and uids reach the gateway; any other field of the caller's scene
                 // stays at its default in the message.
                 sceneObj sceneObjTmp= new sceneObj();
                 sceneObjTmp.sid = editcene[i].sid;
                 sceneObjTmp.delay = editcene[i].delay;
                 sceneObjTmp.gatewayId = editcene[i].gatewayId;
                 sceneObjTmp.name = editcene[i].name;
                 sceneObjTmp.group =  editcene[i].group;
                 for (int j = 0; j < editcene[i].functions.Count;j++ )
                 {
                     SceneFuncObj funcTmp = editcene[i].functions[j];
                     SceneFuncObj SceneFuncObjTmp = new SceneFuncObj();
                     SceneFuncObjTmp.delay = funcTmp.delay;
                     SceneFuncObjTmp.sid = funcTmp.sid;
                     if (funcTmp.status.Count > 0)
                     {
                         // Each status key/value pair is copied into a new statusObj, so the
                         // message does not hold the caller's status objects.
                         funcTmp.status.ToList().ForEach(t =>
                         {
                             statusObj statusTmp = new statusObj();
                             statusTmp.key = t.key;
                             statusTmp.value = t.value;
                             SceneFuncObjTmp.status.Add(statusTmp);
                         }
                       );
                     }
                     sceneObjTmp.functions.Add(SceneFuncObjTmp);
                 }
                 for (int j = 0; j < editcene[i].uids.Count; j++)
                 {
                     string uid =  editcene[i].uids[j];
                     sceneObjTmp.uids.Add(uid);
                 }
                 MenbersSceneListTmp.objects.Add(sceneObjTmp);
             }
             string sResult = null;
             // On success the 20 ms pause spaces this message from the next command. On failure
             // the method returns false and no pause is made.
             if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, MenbersSceneListTmp, MenbersSceneListTmp.id, editSceneTopic, this,true))
             {
                 KNXUDP.TimeBetwnNext(20);
             }
             else
                 return false;
             return true;
         }

         /// <summary>
        /// 定位设备，转成JSon后直接传出去
         /// </summary>
         /// <returns></returns>
         public bool PointingDevice()
         {
             PositioningDeviceInfo PositioningDeviceInfoTmp = new PositioningDeviceInfo();
             PositioningDeviceInfoTmp.id = getMessageID();
             PositioningDeviceInfoTmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
             PositioningDeviceInfoTmp.objects = new PositioningDevice();
             PositioningDeviceInfoTmp.objects.device_mac = this.objects.device_mac;
             // The duration is a fixed 10 on every call, whatever the caller needs.
             PositioningDeviceInfoTmp.objects.duration_time = 10;
             string sResult = null;
             if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, PositioningDeviceInfoTmp, PositioningDeviceInfoTmp.id, findDeviceTopic,this,true))
             {
                 KNXUDP.TimeBetwnNext(10);
             }
             else
                 return false;
             return true;
         }
         /// <summary>
         /// 恢复默认值
         /// </summary>
         /// <returns></returns>
         public bool ClearData()
         {
             // Only this gateway's own MAC goes into the reset payload, and it is sent on
             // initializeGatewayTopic.
             ResetDevice InitializeGateWayTmp = new ResetDevice();
             InitializeGateWayTmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
             InitializeGateWayTmp.id = getMessageID();
             InitializeGateWayTmp.objects = new ResetDeviceInfo();
             InitializeGateWayTmp.objects.device_mac = this.objects.device_mac;
             string sResult = null;
             if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, InitializeGateWayTmp, InitializeGateWayTmp.id, initializeGatewayTopic,this,true))
             {
                 KNXUDP.TimeBetwnNext(10);
             }
             else
                 return false;
             return true;
         }

         /// <summary>
         /// 备份
         /// </summary>
         /// <returns></returns>
         public bool BackUpGateWay()
         {
             // The success flag, the backup file name from the gateway and the receive buffer are
             // cleared before the request goes out. This keeps data left from an earlier backup
             // from being mixed into this one.
             KNXConst.isBackupOrRestoreSuccess = false;
             CommonHelper.sBackupFileNameFromGateway = "";
             KNXUDPReceive.BackupRecive.Clear();
             // OnProcess(0) is reported only after the request has been sent.
             if (AskGatewayForBackUpData())
                 OnProcess(0);
             else
                 return false;
             return true;
         }
         public bool AskGatewayForBackUpData()
         {
             bool isSucess = true;
             byte[] backUpCMDReq = new byte[14];
             byte[] lenReq = new byte[4];
             // On a little-endian machine BitConverter gives the low byte first. Writing indexes
             // 3,2,1,0 therefore puts the length in big-endian order: 3 becomes 00 00 00 03.
             lenReq = BitConverter.GetBytes(3);
             byte[] bMessageTypeReq = CommonFunction.StringToByte("hex");
             backUpCMDReq[0] = bMessageTypeReq[0];
             backUpCMDReq[1] = bMessageTypeReq[1];
             backUpCMDReq[2] = bMessageTypeReq[2];
             backUpCMDReq[3] = 0x01;
             backUpCMDReq[4] = 0x01;
             backUpCMDReq[5] = 0x02;
             backUpCMDReq[6] = 0x01;
             backUpCMDReq[7] = lenReq[3];
             backUpCMDReq[8] = lenReq[2];
             backUpCMDReq[9] = lenReq[1];
             backUpCMDReq[10] = lenReq[0];
             // The three payload bytes at 11..13 match the length of 3 written in the header. The
             // frame is therefore 11 header bytes plus 3, which gives the 14 allocated.
             backUpCMDReq[11] = 0x00; //id号, id低8位
             backUpCMDReq[12] = 0x00; // id 高8位
             backUpCMDReq[13] = 0x64;//请求类型，100: 主APP， 200：从APP， 300：pc
             KNXUDP.TcpSendData(backUpCMDReq, tcpClient,this);
             // isSucess is never changed. Once the send and the 200 ms pause return, the method
             // reports true.
             KNXUDP.TimeBetwnNext(200);
             return isSucess;
         }


         /// <summary>
         /// 恢复
         /// </summary>
         /// <returns></returns>
         public bool RestoreGateWay()
         {
             // With no file chosen, nothing is sent and no state is reset.
             if (CommonHelper.sRestoreUsedFilePath == null || CommonHelper.sRestoreUsedFilePath == "")
                 return false;
             KNXConst.isBackupOrRestoreSuccess = false;
             CommonHelper.sFileInitialDirectory = Path.GetDirectoryName(CommonHelper.sRestoreUsedFilePath);
             // The whole restore file is read into memory at once, so the array is as long as the
             // file.
             FileStream fileStreamForSend = new FileStream(CommonHelper.sRestoreUsedFilePath, FileMode.Open, FileAccess.Read);
             string sRestoreFileName = Path.GetFileNameWithoutExtension(CommonHelper.sRestoreUsedFilePath).Split('_')[0];
             byte[] bForSend = new byte[fileStreamForSend.Length];
             int iPackeHeadCount = bForSend.Length;
             fileStreamForSend.Read(bForSend, 0, bForSend.Length);
             fileStreamForSend.Flush();
             fileStreamForSend.Close();

             //备份 恢复发送完整字节
             byte[] bForSendArrayTmp = new byte[bForSend.Length];
             Array.Copy(bForSend, 0, bForSendArrayTmp, 0, bForSendArrayTmp.Length);

             // The frame is the 11-byte header plus a 6-byte payload: 4 bytes of file length
             // followed by CR LF. 11 + 6 gives 17, and the header length field holds 6.
             byte[] backUpCMDReq = new byte[17];
             byte[] lenReq = new byte[4];
             lenReq = BitConverter.GetBytes(6);
             byte[] bMessageTypeReq = CommonFunction.StringToByte("hex");
             backUpCMDReq[0] = bMessageTypeReq[0];
             backUpCMDReq[1] = bMessageTypeReq[1];
             backUpCMDReq[2] = bMessageTypeReq[2];
             backUpCMDReq[3] = 0x01;
             backUpCMDReq[4] = 0x01;
             backUpCMDReq[5] = 0x02;
             backUpCMDReq[6] = 0x03;
             backUpCMDReq[7] = lenReq[3];
             backUpCMDReq[8] = lenReq[2];
             backUpCMDReq[9] = lenReq[1];
             backUpCMDReq[10] = lenReq[0];

             //字节长度
             byte[] bArray = new byte[4];
             // The file length is also written big-endian. For a 1000-byte file the last six bytes
             // are 00 00 03 E8 0D 0A.
             bArray = BitConverter.GetBytes(bForSend.Length);
             backUpCMDReq[backUpCMDReq.Length - 6] = bArray[3];
             backUpCMDReq[backUpCMDReq.Length - 5] = bArray[2];
             backUpCMDReq[backUpCMDReq.Length - 4] = bArray[1];
             backUpCMDReq[backUpCMDReq.Length - 3] = bArray[0];
             backUpCMDReq[backUpCMDReq.Length - 2] = 0x0d;
             backUpCMDReq[backUpCMDReq.Length - 1] = 0x0a;

             // This frame only announces the size; the file bytes are not sent here but kept in
             // arrayForRestore. The packet flag and counter are reset before TcpSendData, so
             // anything that reacts to the send sees fresh state.
             arrayForRestore = bForSend;
             isDealWithPacketData = false;
             CommonHelper.iPackeCurNum = 0;
             OnProcess(10);
             KNXUDP.TcpSendData(backUpCMDReq, tcpClient, this);
             KNXUDP.TimeBetwnNext(200);
             return true;
         }
         /// <summary>
         /// homeId and gatewayId are remembered and isNeedSaveCloundID is set before anything is
         /// sent. If the send fails, or isSendConmmand is false, the flag stays set, and the next
         /// ReadDeviceConfig calls this method again with the stored values.
         /// </summary>
         public bool SaveGateGatewayId(long homeId, long GatewayId,bool isSendConmmand=true)
         {
             homeIdTmp = homeId;
             gatewayIdTmp = GatewayId;
             this.objects.isNeedSaveCloundID = true; 
             if (isSendConmmand)
             {
                 GatewayForUpload GateWayUploadsid = new GatewayForUpload();
                 GateWayUploadsid.id = getMessageID();
                 GateWayUploadsid.time_stamp =  CommonFunction.ConvertDateTimeLong13().ToString();
                 // GatewayForUpload is expected to create its objects member itself, since it is
                 // not assigned here before use.
                 GateWayUploadsid.objects.homeId = homeId.ToString();
                 GateWayUploadsid.objects.gatewayId = GatewayId.ToString();
                 string sResult = null;
                 // The local copies of the ids are updated, and the pending flag cleared, only
                 // after the send succeeds.
                 if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, GateWayUploadsid, GateWayUploadsid.id, editGatewayRemoteTopic,this,false))
                 {
                     this.objects.homeId = homeId.ToString();
                     this.objects.gatewayId = GatewayId.ToString();
                     this.objects.isNeedSaveCloundID = false; 
                     KNXUDP.TimeBetwnNext(10);
                 }
                 else
                     return false;
             }
             return true;
         }

         /// <summary>
        /// 获取逻辑列表
        /// </summary>
        /// <returns></returns>
        public bool ReadLogicList()
        {
            UploadProjectInfoToClound.TopicObj res = new UploadProjectInfoToClound.TopicObj();
            res.id = getMessageID();
            res.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            string sResult = null;
            // The reply text in sResult is handed straight to Gateway_receiveEvent under the same
            // topic. ReadDeviceConfig then reads LogicResponse.objects right after this call.
            if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, res, res.id, getLogicListTopic,this,true))
            {
                Gateway_receiveEvent(getLogicListTopic, sResult, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 读取单个的逻辑
        /// </summary>
        /// <param name="sid"></param>
        /// <returns></returns>
        public bool ReadSingleLogicbySid(string sid)
        {
            logicResponse logicListResponse = new logicResponse();
            logicListResponse.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            logicListResponse.id = getMessageID();
            // The request carries only the sid of the wanted rule, in a one-element list.
            logicListResponse.objects = new ObservableCollection<LogicObject>();
            LogicObject getsingleLoginwithsid = new LogicObject();
            getsingleLoginwithsid.sid = sid;
            logicListResponse.objects.Add(getsingleLoginwithsid);
            string sResult = null;
            if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, logicListResponse, logicListResponse.id, getLogicTopic,this,true))
            {
                // As in ReadLogicList, the reply is processed at once through Gateway_receiveEvent
                // under getLogicTopic.
                Gateway_receiveEvent(getLogicTopic, sResult, null);
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 删除逻辑关联
        /// </summary>
        /// <param name="DeleteLogicTmp"></param>
        /// <returns></returns>
        public bool DeleteLogic(List<LogicObject> DeleteLogicTmp)
        {
            // A DeleteScene message is reused for rules, with each rule reduced to its sid. All
            // the rules go out in one message.
            DeleteScene deleteScene = new DeleteScene();
            deleteScene.id = getMessageID();
            deleteScene.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            for (int i = 0; i < DeleteLogicTmp.Count; i++)
            {
                LogicObject logic = DeleteLogicTmp[i];
                DeletesceneObj DeletesceneObjtmp = new DeletesceneObj();
                DeletesceneObjtmp.sid = logic.sid;
                deleteScene.objects.Add(DeletesceneObjtmp);
            }
            string sResult = null;
            if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, deleteScene, deleteScene.id, deleteLogicTopic,this,true))
            {
                KNXUDP.TimeBetwnNext(20);
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 添加成员-逻辑
        /// </summary>
        /// <param name="LogicLists"></param>
        /// <returns></returns>
        public bool AddMenberToLogic(List<LogicObject> LogicLists)
        {
            // Unlike deletion, each rule is sent as its own message with its own id. A failed send
            // returns false at once, leaving later rules unsent.
            for (int j = 0; j < LogicLists.Count; j++)
            {
                logicResponse res = new logicResponse();
                LogicObject logictmp = LogicLists[j];
                res.id = getMessageID();
                res.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                // Null entries in the list are skipped without a message.
                if (logictmp != null)
                {
                    // Missing fields are filled with defaults on the caller's object itself:
                    // relation "and", output_delay "0", cycle type "once". These changes stay
                    // after the call.
                    if (logictmp.relation == null || logictmp.relation == "")
                    {
                        logictmp.relation = "and";
                    }
                    if (logictmp.output_delay == null || logictmp.output_delay == "")
                    {
                        logictmp.output_delay = "0";
                    }
                    if (logictmp.cycle == null) logictmp.cycle = new CycleObj();
                    if (logictmp.cycle.type == null || logictmp.cycle.type == "")
                    {
                        logictmp.cycle.type = "once";
                    }
                    if (logictmp.input != null)
                    {
                        for (int i = 0; i < logictmp.input.Count; i++)
                        {
                            if (logictmp.input[i] != null)
                            {
                                // An input with no conditions is first set to null and then
                                // removed below. For example, inputs [A, empty, B] become [A,
                                // null, B] and then [A, B]. Inputs that were already null are
                                // removed too.
                                if (logictmp.input[i].condition == null || logictmp.input[i].condition.Count == 0)
                                {
                                    logictmp.input[i] = null;
                                }
                            }
                        }
                        // Walks from the end so RemoveAt does not shift entries not yet checked.
                        for (int j1 = logictmp.input.Count; j1 >= 0; j1--)
                        {
                            if (j1 >= 1)
                            {
                                if (logictmp.input[j1 - 1] == null)
                                {
                                    logictmp.input.RemoveAt(j1 - 1);
                                }
                            }
                        }
                    }

                    if (logictmp.output != null)
                    {
                        for (int i = 0; i < logictmp.output.Count; i++)
                        {
                            if (logictmp.output[i] != null)
                            {
                                // Outputs with no status entries are removed in the same two steps
                                // as the inputs.
                                if (logictmp.output[i].status == null || logictmp.output[i].status.Count == 0)
                                {
                                    logictmp.output[i] = null;
                                }
                            }
                        }
                        // Same backward sweep as for inputs.
                        for (int j2 = logictmp.output.Count; j2 >= 0; j2--)
                        {
                            if (j2 >= 1)
                            {
                                if (logictmp.output[j2 - 1] == null)
                                {
                                    logictmp.output.RemoveAt(j2 - 1);
                                }
                            }
                        }
                    }

                    // res is new in each iteration, so the message holds only this one rule.
                    res.objects.Add(logictmp);
                    string strEnable = logictmp.enable;
                    for (int i = 0; i < res.objects.Count; i++)
                    { 
                        // enable is left out of the message, so editing a rule's content does not
                        // also change whether it is enabled; that is done by
                        // EditLogicEnableFunction, with the rule's enable put back below.
                        res.objects[i].enable = null; 
                    }
                    string sResult = null;
                    bool isSent = KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, res, res.id, editLogicTopic, this, true);
                    // enable is restored whether or not the send worked, so the caller's rule
                    // keeps its value.
                    logictmp.enable = strEnable;
                    if (isSent)
                    {
                        KNXUDP.TimeBetwnNext(10);
                    }
                    else
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 使能逻辑联动-logic
        /// </summary>
        /// <param name="LogicLists"></param>
        /// <returns></returns>
        public bool EditLogicEnableFunction(List<LogicObject> LogicLists)
        {
            LogicEnableObject enableobj = new LogicEnableObject();
            enableobj.id = getMessageID();
            enableobj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            // All rules go into one message, each reduced to its sid and enable value.
            for ( int i = 0; i < LogicLists.Count; i++)
            {
                //获取enable值action的兼容处理
                LogicEnableObjectForUpload logicEnableObjectForUpload = new LogicEnableObjectForUpload();
                logicEnableObjectForUpload.sid = LogicLists[i].sid;
                // An empty enable string is sent as "false". Any other value is sent as it is.
                if (LogicLists[i].enable == "") 
                    logicEnableObjectForUpload.enable = "false";
                else 
                    logicEnableObjectForUpload.enable = LogicLists[i].enable;
                    
                
                enableobj.objects.Add(logicEnableObjectForUpload);
            }
            string sResult = null;
            if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, enableobj, enableobj.id, editLogicEnableTopic,this,true))
            {
                KNXUDP.TimeBetwnNext(50);
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// 读取驱动
        /// </summary>
        public void ReadDrivers()
        {
            // The driver list is replaced with an empty collection before the request, so entries
            // from an earlier read do not remain.
            myDriversNameAndCode = new ObservableCollection<DriverNameAndCode>();
            byte[] byteString = new byte[11];
            byte[] readSidByte = CommonFunction.StringToByte("hex");
            byteString[0] = readSidByte[0];
            byteString[1] = readSidByte[1];
            byteString[2] = readSidByte[2];
            // The indexes are set out of order, but bytes 3..6 all end up 0x01. Bytes 7..10 give a
            // payload length of 0, so the frame is the 11-byte header alone.
            byteString[5] = 0x01;
            byteString[6] = 0x01;
            byteString[3] = 0x01;
            byteString[4] = 0x01;
            byteString[7] = 0x00;
            byteString[8] = 0x00;
            byteString[9] = 0x00;
            byteString[10] = 0x00;//length             
            KNXUDP.TcpSendData(byteString, tcpClient, this);//ask for Driver
            // The 1000 ms wait is the longest pause in this file. ReadDeviceConfig adds another
            // 500 ms after it.
            KNXUDP.TimeBetwnNext(1000);

        }

        /// <summary>
        /// 驱动安装
        /// </summary>
        /// <returns></returns>
        public bool DriverSetup()
        {
            KNXConst.isBackupOrRestoreSuccess = false;
            KNXConst.isLinkDriverSetupSuccee = false;
            // Both success flags are cleared before the path check. An empty path therefore still
            // resets them before false is returned.
            if (CommonHelper.sRestoreUsedFilePath == null || CommonHelper.sRestoreUsedFilePath == "")
                return false;
            CommonHelper.sFileInitialDirectory = Path.GetDirectoryName(CommonHelper.sRestoreUsedFilePath);
            FileStream fileStreamForSend = new FileStream(CommonHelper.sRestoreUsedFilePath, FileMode.Open, FileAccess.Read);
            // Only the file name up to the first underscore is kept. For "drv_v2.zip" this is
            // "drv", which is sent as "drv.zip" followed by CR LF.
            string sRestoreFileName = Path.GetFileNameWithoutExtension(CommonHelper.sRestoreUsedFilePath).Split('_')[0];
            byte[] bForSend = new byte[fileStreamForSend.Length];
            int iPackeHeadCount = bForSend.Length;
            fileStreamForSend.Read(bForSend, 0, bForSend.Length);
            fileStreamForSend.Flush();
            fileStreamForSend.Close();

            byte[] bForSendArrayTmp = new byte[bForSend.Length];
            Array.Copy(bForSend, 0, bForSendArrayTmp, 0, bForSendArrayTmp.Length);

            string sFileName = sRestoreFileName + ".zip" + "\r\n";
            byte[] bSendName = CommonFunction.StringToByte(sFileName);
            // The frame is 11 header bytes, then the name, then a 4-byte file length, and the
            // header length field counts name plus 4. For a 9-byte name the frame is 24 bytes and
            // the field holds 13.
            byte[] bFinalSendName = new byte[11 + bSendName.Length + 4];
            byte[] bFinalSendNameLenght = new byte[4];
            bFinalSendNameLenght = BitConverter.GetBytes(bSendName.Length + 4);
            byte[] bMessageTypeReq = CommonFunction.StringToByte("hex");
            bFinalSendName[0] = bMessageTypeReq[0];
            bFinalSendName[1] = bMessageTypeReq[1];
            bFinalSendName[2] = bMessageTypeReq[2];
            bFinalSendName[5] = 0x01;
            bFinalSendName[6] = 0x03;
            bFinalSendName[3] = 0x01;//message type
            bFinalSendName[4] = 0x01; //code

            //length
            bFinalSendName[7] = bFinalSendNameLenght[3];
            bFinalSendName[8] = bFinalSendNameLenght[2];
            bFinalSendName[9] = bFinalSendNameLenght[1];
            bFinalSendName[10] = bFinalSendNameLenght[0];  

            //filename
            Array.Copy(bSendName,0,bFinalSendName,11,bSendName.Length);

            //字节长度
            byte[] bArray = new byte[4];
            bArray = BitConverter.GetBytes(bForSend.Length);
            // The last four bytes hold the size of the driver file in big-endian order, in the
            // same way as the restore header.
            bFinalSendName[bFinalSendName.Length - 4] = bArray[3];
            bFinalSendName[bFinalSendName.Length - 3] = bArray[2];
            bFinalSendName[bFinalSendName.Length - 2] = bArray[1];
            bFinalSendName[bFinalSendName.Length - 1] = bArray[0];

            // As with restore, only the header is sent here; the file bytes are kept in
            // arrayDriverZipFile.
            arrayDriverZipFile = bForSend;
            isDealWithPacketData = false;
            OnProcess(10);
            KNXUDP.TcpSendData(bFinalSendName, tcpClient, this);
            KNXUDP.TimeBetwnNext(200);
            return true;
        }

        private void SearchGatewayAfterChangeIP()
        {
            // A search runs only when there is no live connection.
            if (tcpClient == null || !tcpClient.Connected)
            {
                KNXUDPReceive.SearchQueue.Clear();
                // The handler is attached only for the length of SearchAGateWay, so only entries
                // added to SearchQueue before it is detached are matched. Removing a new delegate
                // instance works because delegates compare equal when target and method match.
                KNXUDPReceive.SearchQueue.CollectionChanged += new NotifyCollectionChangedEventHandler(SearchQueue_CollectionChanged);
                KNXUDP.SearchAGateWay();
                KNXUDPReceive.SearchQueue.CollectionChanged -= new NotifyCollectionChangedEventHandler(SearchQueue_CollectionChanged);
            }
        }

        private void SearchQueue_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                // Only additions are handled; clearing or removing entries from the queue is
                // ignored.
                if (e.Action == NotifyCollectionChangedAction.Add)
                {
                    lock (sender)
                    {
                        foreach (object obj in e.NewItems)
                        {
                            if (obj != null && obj is AppSession)
                            {
                                AppSession appSessionNew = (AppSession)obj;
                                JavaScriptSerializer js = new JavaScriptSerializer();
                                // Each entry's strContext is parsed as JSON into a temporary
                                // GateWayCommon, only to compare its MAC and copy values across.
                                GateWayCommon myGateway = js.Deserialize<GateWayCommon>(appSessionNew.strContext);
                                if (myGateway != null && myGateway.objects != null)
                                {
                                    // MACs are compared in upper case, so "aa:bb" matches "AA:BB".
                                    if (myGateway.objects.device_mac.ToUpper() == this.objects.device_mac.ToUpper())
                                    {
                                        if (IPAddressForConnectTmp != myGateway.objects.ip_address)
                                        {
                                            IPAddressForConnectTmp = myGateway.objects.ip_address;
                                        }
                                        if (this.objects.gatewayId != myGateway.objects.gatewayId)
                                        {
                                            this.objects.gatewayId = myGateway.objects.gatewayId;
                                        }                                              
                                        // The flag is cleared only when a found gateway has this
                                        // gateway's MAC. Entries from other gateways leave it set.
                                        isNeedSearchGatewayAfterChangeIP = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any parse or access error is only written to debug output, and the remaining
                // entries of that change are skipped.
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        public bool ModifyGatewayMac(string sMac)
        {
            ResetDevice InitializeGateWayTmp = new ResetDevice();
            InitializeGateWayTmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            InitializeGateWayTmp.id = getMessageID();
            InitializeGateWayTmp.objects = new ResetDeviceInfo();
            // The new MAC is sent on editGatewayMacTopic inside a ResetDevice payload.
            // this.objects.device_mac is not updated here, unlike in SaveDeviceMac.
            InitializeGateWayTmp.objects.device_mac = sMac;
            string sResult = null;
            if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, InitializeGateWayTmp, InitializeGateWayTmp.id, editGatewayMacTopic, this, true))
            {
                KNXUDP.TimeBetwnNext(10);
            }
            else
                return false;
            return true;
        }
        public bool SaveDeviceMac(byte PageIndex)
        {
            // The MAC is sent for page 0, or for other pages only when isSavedevice_mac marks a
            // pending change.
            if (PageIndex == 0 || this.objects.isSavedevice_mac)
            {
                GatewayForUpload gateWayTmp = new GatewayForUpload();
                gateWayTmp.id = getMessageID();
                gateWayTmp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                // The pending value device_mac_tmp is sent in upper case. It is copied into
                // objects, and the pending flag cleared, only after a successful send.
                gateWayTmp.objects.device_mac = device_mac_tmp.ToUpper();
                string sResult = null;
                if (KNXUDP.FinalTcpSendArray(ref sResult, tcpClient, gateWayTmp, gateWayTmp.id, editGatewayMacTopic,this,true))
                {
                    isModifyedMac = true;
                    this.objects.device_mac = device_mac_tmp.ToUpper();
                    this.objects.isSavedevice_mac = false; 
                    KNXUDP.TimeBetwnNext(10);
                }
                else
                    return false;
            }
            return true;
        }///read Gateway configuration info
        public override bool ReadDeviceConfig(byte PageIndex)
        {
            // Before any read, a lost connection triggers a gateway search, and a cloud-ID save
            // left pending by SaveGateGatewayId is retried. The retry's result does not stop the
            // read.
            SearchGatewayAfterChangeIP();
            if (this.objects.isNeedSaveCloundID)
            {
                SaveGateGatewayId(homeIdTmp, gatewayIdTmp, true);
            }
            Downloading = true;
            /// Gateway基本联网信息
            if (PageIndex == 0 || PageIndex == 1)
            {
                if (!GetGateWayInfoP2P()) return false;
                OnProcess(1);
                // Remote information is read only when the gateway reported remote as the string
                // "true".
                if (objects.remote == "true")
                {
                    if (!GetGatewayRemoteInformation()) return false;
                }
                OnProcess(2);  
                if (!ReadGatewayLocation())//获取网关经纬度
                {
                    return false;
                }
                OnProcess(3);
                if (!ReadSysTime())//获取系统时钟
                {
                    return false;
                }
                OnProcess(4);

            }
            OnProcess(10);

            // Every page from 2 to 5 needs the gateway space and the home bind list first.
            if (PageIndex == 0 || PageIndex == 2 ||
                PageIndex == 3 || PageIndex == 4 || PageIndex == 5)//datapoint
            {
                if (!GetGateWaySpace()) return false;
                OnProcess(11);  
                
                if (!GetHomeBindList()) return false;
                OnProcess(12);               
            }

            if (PageIndex == 0 || PageIndex == 2 || PageIndex == 3) // DataPoint or Device
            {
                if (!ReadSidDeviceList()) return false;
                OnProcess(13);
            }

            OnProcess(20);
            // Page 4 reads function attributes from SidLists without rereading the sid list, so it
            // relies on a list already loaded earlier.
            if (PageIndex == 0 || PageIndex == 3 || PageIndex == 4)//Device 
            {   
                for (int i = 0; i < SidLists.objects.Count; i++)
                {
                    if (!getFunctionAttributeWithSid(SidLists.objects[i].sid)) return false;
                    // Progress runs from 20 to 29 across the sids using integer division. With 5
                    // sids it reports 20, 22, 24, 26 and 28, and the division happens only when
                    // the list is not empty.
                    OnProcess(20 + i * 10 / SidLists.objects.Count);
                }
                if (!GetKnxGateWayGroupAddressList()) return false;
            }

            OnProcess(30);
            if (PageIndex == 0 || PageIndex == 4)//Scene
            {
                if (!ReadSceneListWithTopic()) return false;
                OnProcess(31);
                // Each scene's targets are read by sid after the list, with progress from 31 up to
                // at most 39.
                for (int i = 0; i < SceneLists.objects.Count; i++)
                {
                    if (!readOneSceneTargetWithSid(SceneLists.objects[i].sid)) return false;
                    OnProcess(31 + i * 9 / SceneLists.objects.Count);
                }
            }

            OnProcess(40);
            if (PageIndex == 0 || PageIndex == 5)//Logic
            {
                if (!ReadLogicList()) return false;
                // LogicResponse is the list filled when ReadLogicList passes its reply to
                // Gateway_receiveEvent. Each rule in it is then read in full, one by one.
                for (int i = 0; i < LogicResponse.objects.Count; i++)
                {
                    if (!ReadSingleLogicbySid(LogicResponse.objects[i].sid)) return false;
                    OnProcess(41 + i * 9 / LogicResponse.objects.Count);
                }
            }

            // The driver read reports no failure, so page 6 always reaches 100. It also passes the
            // fixed progress marks 10, 20, 30 and 40 on the way.
            if (PageIndex == 0 || PageIndex == 6)//Driver
            {
                ReadDrivers();
                KNXUDP.TimeBetwnNext(500);
                OnProcess(95);
            }

            OnProcess(100);
            // Each page other than 0 is recorded in ReadedPages once, and repeats are not added.
            if (PageIndex != 0 && !ReadedPages.Contains(PageIndex))
                ReadedPages.Add(PageIndex);
            return true;
        }
    }
}
