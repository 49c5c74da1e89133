/*
 * Pushes pending local configuration to the gateway in a fixed order: cloud ids, location, system
 * time, remote and cloud fields, rooms and bindings, functions, bus driver data, scenes, logic
 * rules, and network settings last. Each section runs when PageIndex is 0 or when one of its own
 * save flags is set. The first failing step returns false, so later sections are not sent and
 * their flags stay set for the next save. CheckSidObjectAttribut builds the attribute list for a
 * device type and subtype. AddNewSidObject derives the ids and spk for a new function entry, then
 * calls CheckSidObjectAttribut to fill in its attributes.
 */
using DeviceCommon;
using System.Collections.Generic;
using System.Net.Sockets;
using Newtonsoft.Json;

namespace LinkGateWay
{
    public partial class GateWayCommon : DeviceBasic
    {
        /// <summary>
        /// 下载配置
        /// </summary>
        /// <returns></returns>
        public override bool SaveDeviceConfig(byte PageIndex)
        {
            //先搜索网关，更新网关信息
            SearchGatewayAfterChangeIP();

            // The pending home and gateway ids are written before anything else.
            if (objects.isNeedSaveCloundID)
            {
                // The result of this call is not checked. The save goes on to the location step
                // whether or not the ids were written, and isNeedSaveCloundID is not changed here.
                SaveGateGatewayId(homeIdTmp, gatewayIdTmp, true);
            }
            // PageIndex 0 is the full save: every "PageIndex == 0 ||" test below passes, so each
            // section is sent whatever its flags say.
            if (PageIndex == 0 || myDeviceLocation.isSaveDeviceLocation)
            {
                if (!SaveLocation())
                {
                    // A failure here ends the save before OnProcess is called at all. Nothing
                    // after the location is sent.
                    return false;
                }
            }
            // Progress values rise from 1 to 100 and leave gaps, so the numbers are not step
            // counts. Only the final 100 means the save is complete.
            OnProcess(1);

            //保存系统时间
            if (PageIndex == 0 || myDeviceTime.isSaveDeviceTime)
            {
                if (!SaveSysTime())
                {
                    // The system time is sent only after the location has succeeded. A failure
                    // here also stops everything below.
                    return false;
                }
            }
            OnProcess(2);

            // When PageIndex is not 0 and none of these five flags is set, no remote request is
            // built or sent, and the pause after a successful send is skipped.
            if (PageIndex == 0 || objects.isSaveremote
                || objects.isSavegroup_name || objects.isSaveproject_name
                || objects.isSaveuser_account || objects.isSaveserver_addr)
            {
                // The same request type is used later for the network settings. Each request
                // carries only the fields assigned to it.
                GatewayForUpload editGatewayRequest = new GatewayForUpload();
                // The message id is stored in the request and passed again to FinalTcpSendArray as
                // its id argument.
                editGatewayRequest.id = getMessageID();
                editGatewayRequest.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                if (PageIndex == 0 || objects.isSaveremote)
                {
                    editGatewayRequest.objects.remote = objects.remote;
                }
                if (PageIndex == 0 || objects.isSaveserver_addr)
                {
                    editGatewayRequest.objects.server_addr = objects.server_addr;
                }
                if (PageIndex == 0 || objects.isSavegroup_name)
                {
                    editGatewayRequest.objects.group_name = objects.group_name;
                }
                if (PageIndex == 0 || objects.isSaveproject_name)
                {
                    editGatewayRequest.objects.project_name = objects.project_name;
                }
                if (PageIndex == 0 || objects.isSaveuser_account)
                {
                    editGatewayRequest.objects.user_account = objects.user_account;
                }

                // The send fills ipCamera through ref. Unlike the network branch below, this
                // branch does not use the filled value after the send.
                string ipCamera = null;

                // Each remote or cloud field is sent only when its own flag is set or PageIndex is
                // 0. Unflagged fields stay at their defaults in the request.
                if (KNXUDP.FinalTcpSendArray(ref ipCamera, tcpClient, editGatewayRequest, editGatewayRequest.id, editGatewayRemoteTopic, this, true))
                {
                    // Only the flags are reset on success. The values in objects are kept as the
                    // current state.
                    if (objects.isSaveremote)
                    {
                        // Each flag is cleared only if it was set. With PageIndex 0, a field whose
                        // flag was already false is sent but has no flag to clear.
                        objects.isSaveremote = false;
                    }
                    if (objects.isSaveserver_addr)
                    {
                        objects.isSaveserver_addr = false;
                    }
                    if (objects.isSavegroup_name)
                    {
                        objects.isSavegroup_name = false;
                    }
                    if (objects.isSaveproject_name)
                    {
                        objects.isSaveproject_name = false;
                    }
                    if (objects.isSaveuser_account)
                    {
                        objects.isSaveuser_account = false;
                    }
                    // Pauses before the next command goes to the gateway.
                    KNXUDP.TimeBetwnNext(10);
                }
                else
                {
                    // All five remote flags stay set on failure, so the next save sends the same
                    // fields again.
                    return false;
                }
            }
            OnProcess(3);

            // Progress jumps from 3 to 10 with no work in between, so callers see the value rise
            // without a step behind it.
            OnProcess(10);

            // A change to rooms or to bindings resends both, with rooms first. This order lets the
            // bindings refer to rooms that already exist on the gateway.
            if (PageIndex == 0 || spacesInfo.isSaveSpacesInfo || myHomeBindList.isSaveBind)
            {
                if (!ConfigGateWaySpace())
                {
                    // If the rooms fail, the bindings are not sent either. Neither flag is cleared
                    // in this method, whether the step succeeds or fails.
                    return false;
                }
                OnProcess(11);

                //开始保存绑定关系至网关
                if (!addRoomBindCover())
                {
                    // A binding failure ends the save after the rooms have already been sent to
                    // the gateway.
                    return false;
                }
            }
            OnProcess(12);

            // The three lists are filled in one pass over SidLists.objects, and the gateway calls
            // run afterwards in the order delete, add, edit.
            List<sidObject> listDeleteSid = new List<sidObject>();
            List<sidObject> listNewSid = new List<sidObject>();
            List<sidObject> listOldSid = new List<sidObject>();
            // With PageIndex 0, every object not flagged for deletion reaches the new-list test
            // first and passes it, so listOldSid stays empty. For example, an object with
            // isNewAddSid false and isSaveInfo true goes to listNewSid on a full save, but goes to
            // listOldSid otherwise.
            for (int i = 0; i < SidLists.objects.Count; i++)
            {
                sidObject sidObjectTmp = SidLists.objects[i];
                // The checks run in order: delete first, then new, then edited. An object flagged
                // for deletion goes only to the delete list, even if it is also marked new or
                // edited.
                if (sidObjectTmp.isDeleteSidInfo)
                {
                    listDeleteSid.Add(sidObjectTmp);
                }
                else if (PageIndex == 0 || sidObjectTmp.isNewAddSid)
                {
                    listNewSid.Add(sidObjectTmp);
                }
                else if (PageIndex == 0 || sidObjectTmp.isSaveInfo)
                {
                    listOldSid.Add(sidObjectTmp);
                }
                //不能在此改变状态
            }
            OnProcess(13);
            if (listDeleteSid.Count > 0)
            {
                // All objects flagged for deletion go in one DeleteSid call. If it fails, none of
                // them is removed locally and no adds or edits are sent.
                if (!DeleteSid(listDeleteSid))
                {
                    return false;
                }
                // Objects leave the local list only after the gateway accepts the delete. The
                // removal happens here, outside the loop that built the list, so SidLists.objects
                // is never changed while it is being indexed.
                listDeleteSid.ForEach(t => SidLists.objects.Remove(t));
            }
            OnProcess(14);
            if (listNewSid.Count > 0)
            {
                // New functions are sent in one AddSidFunctionList call, after any deletes have
                // succeeded.
                if (!AddSidFunctionList(listNewSid))
                {
                    // On failure, isNewAddSid and isSaveInfo stay set on every object in the
                    // batch, so the whole batch is added again on the next save.
                    return false;
                }
                listNewSid.ForEach(t =>
                {
                    // isSaveInfo is cleared together with isNewAddSid because the add already sent
                    // the full object. Without this, the object would be edited again on the next
                    // save.
                    t.isNewAddSid = false;
                    t.isSaveInfo = false;
                });
            }
            OnProcess(15);
            if (listOldSid.Count > 0)
            {
                // Edited functions go last in this group. This call is skipped when the list is
                // empty, which is always the case on a full save.
                if (!EidtSidFunctionList(listOldSid))
                {
                    return false;
                }
                listOldSid.ForEach(t =>
                {
                    // Only isSaveInfo is cleared, because objects in this list did not pass the
                    // isNewAddSid test.
                    t.isSaveInfo = false;
                });
            }
            OnProcess(16);
            if (PageIndex == 0 || myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo)
            {
                // Bus driver data is sent after the functions and before the scenes. The
                // isSaveAddDeviceDBKNXInfo flag is not cleared in this method.
                if (!AddDeviceDBToGWDriverBus())
                {
                    return false;
                }
            }
            OnProcess(20);
            // Scenes follow the same three-list pattern as the functions: isDelete wins, then new,
            // then edited. On a full save, every scene not flagged for deletion goes to the new
            // list.
            List<sceneObj> listSceneDelete = new List<sceneObj>();
            List<sceneObj> listSceneNew = new List<sceneObj>();
            List<sceneObj> listSceneOld = new List<sceneObj>();
            for (int i = 0; i < SceneLists.objects.Count; i++)
            {
                sceneObj sidObjectTmp = SceneLists.objects[i];
                if (sidObjectTmp.isDelete)
                {
                    listSceneDelete.Add(sidObjectTmp);
                }
                else if (PageIndex == 0 || sidObjectTmp.isAndNewScene)
                {
                    listSceneNew.Add(sidObjectTmp);
                }
                else if (PageIndex == 0 || sidObjectTmp.isSaveInfo)
                {
                    listSceneOld.Add(sidObjectTmp);
                }
                //不能在此改变状态
            }
            OnProcess(21);
            if (listSceneDelete.Count > 0)
            {
                // On failure, the deleted scenes stay in SceneLists.objects with isDelete still
                // set, and the scene adds and edits are skipped.
                if (!DeleteScne(listSceneDelete))
                {
                    return false;
                }
                // A deleted scene is dropped locally only after the gateway confirms the delete.
                listSceneDelete.ForEach(t => SceneLists.objects.Remove(t));
            }
            OnProcess(22);
            if (listSceneNew.Count > 0)
            {
                // New scenes go to the gateway in one CreatScene call.
                if (!CreatScene(listSceneNew))
                {
                    return false;
                }
                // As with new functions, isSaveInfo is cleared with isAndNewScene because creating
                // the scene already sent it in full.
                listSceneNew.ForEach(t =>
                {
                    t.isAndNewScene = false;
                    t.isSaveInfo = false;
                });
            }
            OnProcess(23);
            if (listSceneOld.Count > 0)
            {
                // Edited scenes are sent only after new scenes have been created.
                if (!EditScne(listSceneOld))
                {
                    return false;
                }
                listSceneOld.ForEach(t =>
                {
                    // Only isSaveInfo is cleared for edited scenes.
                    t.isSaveInfo = false;
                });
            }
            OnProcess(24);
            // Logic rules differ from functions and scenes. An edited rule, with isSaveInfo set,
            // is sent through the add path together with new rules, and listLogicOld holds rules
            // whose enable state must be sent.
            List<LogicObject> listLogicDelete = new List<LogicObject>();
            List<LogicObject> listLogicNew = new List<LogicObject>();
            List<LogicObject> listLogicOld = new List<LogicObject>();
            for (int i = 0; i < LogicResponse.objects.Count; i++)
            {
                LogicObject sidObjectTmp = LogicResponse.objects[i];
                if (sidObjectTmp.isDeleteLogic)
                {
                    listLogicDelete.Add(sidObjectTmp);
                }
                else if (PageIndex == 0 || sidObjectTmp.isAndNewLogic || sidObjectTmp.isSaveInfo)
                {
                    // For example, a rule with only isSaveInfo set goes to listLogicNew and not to
                    // listLogicOld. A rule with only isSaveLogicEnable set goes only to
                    // listLogicOld.
                    listLogicNew.Add(sidObjectTmp);
                }
                // This is a separate if, not an else-if, so one logic rule can be in both the new
                // list and the enable list. A newly added rule therefore gets its enable state
                // sent after its members are added.
                if (PageIndex == 0 || sidObjectTmp.isSaveLogicEnable || sidObjectTmp.isAndNewLogic)
                {
                    listLogicOld.Add(sidObjectTmp);
                }
                //不能直接改变状态
            }
            // The jump from 24 to 31 is only a progress value; no extra step runs here.
            OnProcess(31);
            if (listLogicDelete.Count > 0)
            {
                // On failure, the deleted rules stay in LogicResponse.objects and neither the
                // member nor the enable step runs.
                if (!DeleteLogic(listLogicDelete))
                {
                    return false;
                }
                // A deleted logic rule is dropped locally only after the gateway confirms the
                // delete.
                listLogicDelete.ForEach(t => LogicResponse.objects.Remove(t));
            }
            OnProcess(32);
            if (listLogicNew.Count > 0)
            {
                // New and edited rules are sent in one AddMenberToLogic call. isSaveLogicEnable is
                // left alone here, because the enable step below handles it.
                if (!AddMenberToLogic(listLogicNew))
                {
                    return false;
                }
                listLogicNew.ForEach(t =>
                {
                    t.isAndNewLogic = false;
                    t.isSaveInfo = false;
                });
            }
            // This step runs after the members are added, with no progress report between them, so
            // 32 is followed directly by 35.
            if (listLogicOld.Count > 0)
            {
                if (!EditLogicEnableFunction(listLogicOld))
                {
                    return false;
                }
                listLogicOld.ForEach(t =>
                {
                    // isAndNewLogic was already cleared in the step above, so only the enable flag
                    // is left to clear here.
                    t.isSaveLogicEnable = false;
                });
            }
            OnProcess(35);
            // Network settings go last because a new IP address or DHCP setting can move the
            // gateway off the address this tool is connected to. Every command above this point
            // still uses the old connection.
            if (PageIndex == 0 || objects.isSavedevice_name || objects.isSaveip_address
                || objects.isSaveip_gateway || objects.isSavenetmask
                || objects.isSavedns1 || objects.isSavedns2 || objects.isSavedhcp)
            {
                // This is set before sending and cleared only when the send succeeds. If the send
                // fails, the flag stays true and the gateway address is treated as possibly
                // changed.
                isNeedSearchGatewayAfterChangeIP = true;
                // This request goes to editGatewayTopic, while the remote fields above went to
                // editGatewayRemoteTopic.
                GatewayForUpload devNameId = new GatewayForUpload();
                devNameId.id = getMessageID();
                devNameId.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                // Each network field is copied only when PageIndex is 0 or its own flag is set.
                // Unflagged fields keep their defaults in the request.
                if (PageIndex == 0 || objects.isSavedevice_name)
                {
                    devNameId.objects.device_name = objects.device_name;
                }
                if (PageIndex == 0 || objects.isSaveip_address)
                {
                    devNameId.objects.ip_address = objects.ip_address;
                }
                if (PageIndex == 0 || objects.isSaveip_gateway)
                {
                    devNameId.objects.ip_gateway = objects.ip_gateway;
                }
                if (PageIndex == 0 || objects.isSavenetmask)
                {
                    devNameId.objects.netmask = objects.netmask;
                }
                if (PageIndex == 0 || objects.isSavedns1)
                {
                    devNameId.objects.dns1 = objects.dns1;
                }
                if (PageIndex == 0 || objects.isSavedns2)
                {
                    devNameId.objects.dns2 = objects.dns2;
                }
                if (PageIndex == 0 || objects.isSavedhcp)
                {
                    devNameId.objects.dhcp = objects.dhcp;
                }
                // The id and time stamp are assigned again just before sending, so the values sent
                // are the ones taken after the fields are filled.
                devNameId.id = getMessageID();
                devNameId.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
                //发送修改IP的指令
                string ipCamera = null;
                // On success, the flags are cleared, the connection address is updated, and the
                // reply is passed through the receive handler.
                if (KNXUDP.FinalTcpSendArray(ref ipCamera, tcpClient, devNameId, devNameId.id, editGatewayTopic, this, true))
                {
                    // Cleared only here. A failed send returns below with the flag still true.
                    isNeedSearchGatewayAfterChangeIP = false;
                    // Later connections follow the address that was just written.
                    if (IPAddressForConnectTmp != objects.ip_address)
                    {
                        // The address is compared with objects.ip_address even when
                        // isSaveip_address was not set. The stored connect address then follows
                        // the local value either way.
                        IPAddressForConnectTmp = objects.ip_address;
                    }
                    // As in the remote branch, each network flag is reset only when it was set.
                    if (objects.isSavedevice_name)
                    {
                        objects.isSavedevice_name = false;
                    }
                    if (objects.isSaveip_address)
                    {
                        objects.isSaveip_address = false;
                    }
                    if (objects.isSaveip_gateway)
                    {
                        objects.isSaveip_gateway = false;
                    }
                    if (objects.isSavenetmask)
                    {
                        objects.isSavenetmask = false;
                    }
                    if (objects.isSavedns1)
                    {
                        objects.isSavedns1 = false;
                    }
                    if (objects.isSavedns2)
                    {
                        objects.isSavedns2 = false;
                    }
                    if (objects.isSavedhcp)
                    {
                        objects.isSavedhcp = false;
                    }
                    // ipCamera is filled through ref by the send call. It is passed to the receive
                    // handler, so the reply is processed the same way as a message pushed by the
                    // gateway.
                    Gateway_receiveEvent(editGatewayTopic, ipCamera, null);
                    // Pauses longer after the network change before control returns to the caller.
                    KNXUDP.TimeBetwnNext(20);
                }
                else
                {
                    // The network flags stay set on failure, so the next save sends these fields
                    // again.
                    return false;
                }
            }
            // 100 is reported only when every section above has returned without failure.
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 检测设备的属性参数
        /// </summary>
        /// <param name="sidObjectTmp"></param>
        /// <param name="BigType"></param>
        /// <param name="SmallType"></param>
        /// <param name="UploadToCloundSid"></param>
        public static void CheckSidObjectAttribut(sidObject sidObjectTmp, byte BigType, byte SmallType, DeviceCommon.UploadProjectInfoToClound.sidObject UploadToCloundSid = null)
        {
            // Only BigType values 2, 3, 7, 8 and 9 add attributes; any other type leaves both
            // targets unchanged. Either target may be null. When both are given, the same Function
            // instance is added to each, not a copy.
            if (BigType == 2)
            {
                // Subtypes 1 to 5 all get on_off. Subtypes 2 to 5 add brightness. Subtype 3 adds
                // cct, 4 adds rgb, and 5 adds rgbw. For example, subtype 3 gets on_off, brightness
                // and cct.
                if (SmallType == 1 || SmallType == 2 || SmallType == 3 || SmallType == 4 || SmallType == 5)
                {
                    // A new Function is made for each attribute, so separate attributes never
                    // share one object.
                    DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                    // For string attributes, min and max give the index range into value. Here
                    // "on" and "off" give a range of 0 to 1.
                    function.key = "on_off";
                    function.data_type = "string";
                    function.value.Add("on");
                    function.value.Add("off");
                    function.max = 1;
                    function.min = 0;
                    // The null checks let a caller fill only the local object or only the cloud
                    // upload object. AddNewSidObject passes only the local one.
                    if (sidObjectTmp != null)
                        sidObjectTmp.attributes.Add(function);
                    if (UploadToCloundSid != null)
                        UploadToCloundSid.attributes.Add(function);
                }
                if (SmallType == 2 || SmallType == 3 || SmallType == 4 || SmallType == 5)
                {
                    DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                    function.key = "brightness";
                    function.data_type = "integer";
                    function.max = 100;
                    function.min = 0;
                    if (sidObjectTmp != null)
                        sidObjectTmp.attributes.Add(function);
                    if (UploadToCloundSid != null)
                        UploadToCloundSid.attributes.Add(function);
                }
                // This is an else-if chain, so a subtype gets at most one of cct, rgb or rgbw.
                // Subtypes 1 and 2 get none of them.
                if (SmallType == 3)
                {
                    DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                    function.key = "cct";
                    function.data_type = "integer";
                    // The cct range is 0 to 65535.
                    function.max = 65535;
                    function.min = 0;
                    if (sidObjectTmp != null)
                        sidObjectTmp.attributes.Add(function);
                    if (UploadToCloundSid != null)
                        UploadToCloundSid.attributes.Add(function);
                }
                else if (SmallType == 4)
                {
                    DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                    function.key = "rgb";
                    function.data_type = "integer";
                    // The rgb range is 0 to 255.
                    function.max = 255;
                    function.min = 0;
                    if (sidObjectTmp != null)
                        sidObjectTmp.attributes.Add(function);
                    if (UploadToCloundSid != null)
                        UploadToCloundSid.attributes.Add(function);
                }
                else if (SmallType == 5)
                {
                    DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                    function.key = "rgbw";
                    function.data_type = "integer";
                    // rgbw uses the same 0 to 255 range as rgb.
                    function.max = 255;
                    function.min = 0;
                    if (sidObjectTmp != null)
                        sidObjectTmp.attributes.Add(function);
                    if (UploadToCloundSid != null)
                        UploadToCloundSid.attributes.Add(function);
                }
            }
            else if (BigType == 3)
            {
                // Curtain subtypes 1 to 4 get on_off with a third state, stop, so the range is 0
                // to 2. Subtypes 2 to 4 add percent, and only subtype 2 adds angle.
                if (SmallType == 1 || SmallType == 2 || SmallType == 3 || SmallType == 4)
                {
                    // Three values give a range of 0 to 2, one more than the light's on_off.
                    DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                    function.key = "on_off";
                    function.data_type = "string";
                    function.value.Add("on");
                    function.value.Add("off");
                    function.value.Add("stop");
                    function.max = 2;
                    function.min = 0;
                    if (sidObjectTmp != null)
                        sidObjectTmp.attributes.Add(function);
                    if (UploadToCloundSid != null)
                        UploadToCloundSid.attributes.Add(function);
                }
                if (SmallType == 2 || SmallType == 3 || SmallType == 4)
                {
                    DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                    function.key = "percent";
                    function.data_type = "integer";
                    // percent ranges from 0 to 100, the same range as light brightness.
                    function.max = 100;
                    function.min = 0;
                    if (sidObjectTmp != null)
                        sidObjectTmp.attributes.Add(function);
                    if (UploadToCloundSid != null)
                        UploadToCloundSid.attributes.Add(function);
                }
                if (SmallType == 2)
                {
                    DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                    function.key = "angle";
                    function.data_type = "integer";
                    // angle ranges from 0 to 360.
                    function.max = 360;
                    function.min = 0;
                    if (sidObjectTmp != null)
                        sidObjectTmp.attributes.Add(function);
                    if (UploadToCloundSid != null)
                        UploadToCloundSid.attributes.Add(function);
                }
            }
            else if (BigType == 7)
            {
                // BigType 7 ignores SmallType. It always adds seven attributes in this order:
                // on_off, mode, fan, set_temp, set_temp_step, room_temp, swing.
                DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                function.key = "on_off";
                function.data_type = "string";
                function.value.Add("on");
                function.value.Add("off");
                function.max = 1;
                function.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function);
                DeviceCommon.UploadProjectInfoToClound.Function function1 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function1.key = "mode";
                function1.data_type = "integer";
                function1.value.Add("cool");
                function1.value.Add("heat");
                function1.value.Add("fan");
                function1.value.Add("auto");
                function1.value.Add("dry");
                // Five modes give an index range of 0 to 4.
                function1.max = 4;
                function1.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function1);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function1);
                DeviceCommon.UploadProjectInfoToClound.Function function2 = new DeviceCommon.UploadProjectInfoToClound.Function();
                // Four fan speeds give a range of 0 to 3.
                function2.key = "fan";
                function2.data_type = "integer";
                function2.value.Add("high");
                function2.value.Add("medium");
                function2.value.Add("low");
                function2.value.Add("auto");
                function2.max = 3;
                function2.min = 0;

                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function2);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function2);

                DeviceCommon.UploadProjectInfoToClound.Function function3 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function3.key = "set_temp";
                function3.data_type = "float";
                // The set temperature is limited to 16 to 30.
                function3.max = 30;
                function3.min = 16;

                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function3);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function3);
                DeviceCommon.UploadProjectInfoToClound.Function function4 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function4.key = "set_temp_step";
                function4.data_type = "string";
                function4.value.Add("up");
                function4.value.Add("down");
                // The step attribute has two values, up and down, so its range is 0 to 1.
                function4.max = 1;
                function4.min = 0;

                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function4);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function4);
                DeviceCommon.UploadProjectInfoToClound.Function function5 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function5.key = "room_temp";
                function5.data_type = "float";
                function5.max = 50;
                // The room temperature range is -50 to 50, which is wider than the set range
                // because it is a reading, not a setting.
                function5.min = -50;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function5);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function5);
                DeviceCommon.UploadProjectInfoToClound.Function function6 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function6.key = "swing";
                function6.data_type = "string";
                function6.value.Add("up_down");
                function6.value.Add("left_right");
                function6.value.Add("stop");
                // Three swing values give a range of 0 to 2.
                function6.max = 2;
                function6.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function6);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function6);
            }
            else if (BigType == 8)
            {
                // BigType 8 also ignores SmallType. It adds five attributes, on_off, mode,
                // set_temp, set_temp_step and room_temp, with no fan or swing.
                DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                function.key = "on_off";
                function.data_type = "string";
                function.value.Add("on");
                function.value.Add("off");
                function.max = 1;
                function.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function);
                DeviceCommon.UploadProjectInfoToClound.Function function1 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function1.key = "mode";
                function1.data_type = "string";
                function1.value.Add("day");
                function1.value.Add("night");
                function1.value.Add("away");
                function1.value.Add("normal");
                function1.value.Add("timer");
                // Five modes give an index range of 0 to 4.
                function1.max = 4;
                function1.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function1);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function1);

                DeviceCommon.UploadProjectInfoToClound.Function function3 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function3.key = "set_temp";
                function3.data_type = "float";
                // The floor-heating set temperature is limited to 0 to 35.
                function3.max = 35;
                function3.min = 0;

                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function3);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function3);
                DeviceCommon.UploadProjectInfoToClound.Function function4 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function4.key = "set_temp_step";
                function4.data_type = "string";
                function4.value.Add("up");
                function4.value.Add("down");
                function4.max = 1;
                function4.min = 0;

                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function4);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function4);
                DeviceCommon.UploadProjectInfoToClound.Function function5 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function5.key = "room_temp";
                function5.data_type = "float";
                function5.max = 50;
                // The room_temp range of -50 to 50 is the same as for BigType 7.
                function5.min = -50;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function5);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function5);
            }
            else if (BigType == 9)
            {
                // BigType 9 ignores SmallType and adds seven attributes. Here on_off holds play
                // and pause instead of on and off.
                DeviceCommon.UploadProjectInfoToClound.Function function = new DeviceCommon.UploadProjectInfoToClound.Function();
                function.key = "on_off";
                function.data_type = "string";
                function.value.Add("play");
                function.value.Add("pause");
                function.max = 1;
                function.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function);
                DeviceCommon.UploadProjectInfoToClound.Function function1 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function1.key = "volume";
                function1.data_type = "integer";
                // volume ranges from 0 to 100.
                function1.max = 100;
                function1.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function1);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function1);
                DeviceCommon.UploadProjectInfoToClound.Function function2 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function2.key = "volume_step";
                function2.data_type = "string";
                function2.value.Add("up");
                function2.value.Add("down");
                function2.max = 1;
                function2.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function2);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function2);
                DeviceCommon.UploadProjectInfoToClound.Function function4 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function4.key = "mode";
                function4.data_type = "string";
                function4.value.Add("single");
                function4.value.Add("single_cycle");
                function4.value.Add("order");
                function4.value.Add("list_cycle");
                function4.value.Add("random");
                function4.max = 4;
                function4.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function4);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function4);
                DeviceCommon.UploadProjectInfoToClound.Function function5 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function5.key = "source";
                function5.data_type = "string";
                function5.value.Add("sdcard");
                function5.value.Add("audio_in");
                function5.value.Add("ftp");
                function5.value.Add("radio");
                function5.value.Add("bluetooth");
                // Five sources give an index range of 0 to 4.
                function5.max = 4;
                function5.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function5);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function5);
                // Attributes are added in call order, not in the order of the variable names.
                // song_step follows source, and song_name comes last.
                DeviceCommon.UploadProjectInfoToClound.Function function3 = new DeviceCommon.UploadProjectInfoToClound.Function();
                function3.key = "song_step";
                function3.data_type = "string";
                function3.value.Add("up");
                function3.value.Add("down");
                function3.max = 1;
                function3.min = 0;
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function3);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function3);

                DeviceCommon.UploadProjectInfoToClound.Function function6 = new DeviceCommon.UploadProjectInfoToClound.Function();
                // This attribute has no value list and no range set here.
                function6.key = "song_name";
                function6.data_type = "string";
                if (sidObjectTmp != null)
                    sidObjectTmp.attributes.Add(function6);
                if (UploadToCloundSid != null)
                    UploadToCloundSid.attributes.Add(function6);
            }
        }

        //新建一个Sid对象
        public static sidObject AddNewSidObject(string strRemark, byte BigType, byte SmallType)
        {
            // The new object is only built and returned. It is not added to SidLists or any other
            // list here.
            sidObject objsidInfoTmp = new sidObject();
            // The oid is built from the current time, so entries created at different times get
            // different oids.
            long li = CommonFunction.ConvertDateTimeLong();
            // ConvertIntToByteArray writes its string form of the time value into arra through
            // ref. arra starts empty for that call.
            string arra = "";
            CommonFunction.ConvertIntToByteArray(li, ref arra);
            // The oid is a fixed prefix, the converted time, and a trailing "00". Two calls that
            // return the same time value produce the same oid and sid.
            string oid = "020103" + arra + "00";
            // The sid is the oid, then the type byte in uppercase hex and the subtype byte in
            // lowercase hex, then "0000", then the same pair again. For example, type 2 with
            // subtype 3 appends "0203" + "0000" + "0203".
            string sidZtmp = oid + BigType.ToString("X2") + SmallType.ToString("x2") + "0000" + BigType.ToString("X2") + SmallType.ToString("x2");
            // The "X2" and "x2" formats differ only for hex letters. For example, BigType 10 gives
            // "0A" and SmallType 10 gives "0a".
            objsidInfoTmp.oid = oid;
            objsidInfoTmp.sid = sidZtmp;
            objsidInfoTmp.name = strRemark;
            // spk is set only for the type and subtype pairs listed here. Any other pair leaves
            // spk at its default.
            if (BigType == 2)
            {
                if (SmallType == 1)
                {
                    objsidInfoTmp.spk = "light.switch";
                }
                else if (SmallType == 2)
                {
                    objsidInfoTmp.spk = "light.dimming";
                }
                else if (SmallType == 3)
                {
                    objsidInfoTmp.spk = "light.cct";
                }
                else if (SmallType == 4)
                {
                    objsidInfoTmp.spk = "light.rgb";
                }
                else if (SmallType == 5)
                {
                    objsidInfoTmp.spk = "light.rgbw";
                }
            }
            else if (BigType == 3)
            {
                if (SmallType == 1)
                {
                    objsidInfoTmp.spk = "curtain.switch";
                }
                else if (SmallType == 2)
                {
                    objsidInfoTmp.spk = "curtain.shades";
                }
                else if (SmallType == 3)
                {
                    objsidInfoTmp.spk = "curtain.trietex";
                }
                else if (SmallType == 4)
                {
                    objsidInfoTmp.spk = "curtain.roller";
                }
            }
            else if (BigType == 7)
            {
                // Types 7, 8 and 9 get one spk each, whatever the subtype.
                objsidInfoTmp.spk = "ac.standard";
            }
            else if (BigType == 8)
            {
                objsidInfoTmp.spk = "floorHeat.standard";
            }
            else if (BigType == 9)
            {
                objsidInfoTmp.spk = "music.standard";
            }
            // The attributes are appended to objsidInfoTmp.attributes with no cloud target. A type
            // not handled there gets no attributes.
            CheckSidObjectAttribut(objsidInfoTmp, BigType, SmallType);
            return objsidInfoTmp;
        }
    }
}
