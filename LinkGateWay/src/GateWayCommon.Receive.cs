/*
 * Routes each gateway reply into the shared state of GateWayCommon, choosing a handler by exact
 * match of the topic string. JSON replies are deserialized into temporary objects and copied into
 * long-lived collections such as SceneLists, OidLists, SidLists, LogicResponse and spacesInfo,
 * with isSave flags cleared so that read data never looks like a pending edit. List topics rebuild
 * their collection, while detail topics only fill entries that a list reply created, so lists must
 * be read first. Binary frames, delivered with the content "hex" and an AppSession, drive driver
 * listing, driver upload, backup download and restore through CommonHelper and KNXConst state.
 */
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Web;
using System.IO;
using CommonUserControl;

namespace LinkGateWay
{
    public partial class GateWayCommon : DeviceBasic
    {
        /// <summary>
        /// Only the first branch whose topic matches runs. Content that matches no topic and is not
        /// the binary marker is dropped without any effect.
        /// </summary>
        public void Gateway_receiveEvent(string strTopic, string strContext, AppSession appSession = null)
        {
            // Empty or whitespace-only content is ignored up front, so a binary frame must arrive
            // with the literal content "hex" to get past this check and reach the byte handler at
            // the end.
            if (strContext == null || strContext.Trim() == "")
            {
                return;
            }
            // Scene list reply: the list is emptied before the JSON is parsed, so if parsing
            // throws, SceneLists is left empty rather than holding the old scenes.
            if (strTopic == getScenesListTopic)
            {
                SceneLists.objects.Clear();
                sceneLists jsonsceneLists = Newtonsoft.Json.JsonConvert.DeserializeObject<sceneLists>(strContext);
                if (jsonsceneLists != null)
                {
                    if (jsonsceneLists.objects != null && jsonsceneLists.objects.Count > 0)
                    {
                        // Null entries in the reply are skipped; every other entry becomes a new
                        // scene object appended in reply order.
                        for (int i = 0; i < jsonsceneLists.objects.Count; i++)
                        {
                            sceneObj temp = jsonsceneLists.objects[i];
                            if (temp != null)
                            {
                                // A new object is built so that SceneLists shares no scene objects
                                // with the deserialized reply. Its functions are not copied here;
                                // the scene detail reply fills them later.
                                sceneObj sceneObjTmp = new sceneObj();
                                sceneObjTmp.delay = temp.delay;
                                sceneObjTmp.gatewayId = temp.gatewayId;
                                sceneObjTmp.group = temp.group;
                                sceneObjTmp.name = temp.name;
                                sceneObjTmp.sid = temp.sid;
                                // The scene's number stands in the last four hex digits of its sid (CreatSceneObje).
                                if (temp.sid != null && temp.sid.Length >= 4)
                                    int.TryParse(temp.sid.Substring(temp.sid.Length - 4), System.Globalization.NumberStyles.HexNumber, null, out sceneObjTmp.SceneNo);
                                // All three flags start false because a scene just read from the
                                // gateway is neither deleted, newly added nor edited.
                                sceneObjTmp.isDelete = false;//初始化值
                                sceneObjTmp.isAndNewScene = false;//初始化值
                                sceneObjTmp.isSaveInfo = false;//初始化值
                                // uids are added one by one into the new object's own collection;
                                // a null or empty uids list leaves that collection as constructed.
                                if (temp.uids != null && temp.uids.Count > 0)
                                {
                                    temp.uids.ToList().ForEach(t => sceneObjTmp.uids.Add(t));
                                }
                                SceneLists.objects.Add(sceneObjTmp);
                            }
                        }
                       
                    }
                }
            }
            else if (strTopic == getSceneTopic)
            {
                // Scene detail reply: only objects[0] is used, and it fills the scene already in
                // SceneLists with the same sid. An unmatched sid is dropped, so the scene list
                // must be read first.
                sceneLists SceneResponseTmp = Newtonsoft.Json.JsonConvert.DeserializeObject<sceneLists>(strContext);
                if((SceneResponseTmp != null) && (SceneResponseTmp.objects != null))
                {
                    if (SceneResponseTmp.objects.Count > 0)
                    {
                        // The sid lookup runs once to test for presence and again to fetch the
                        // scene; if SceneLists holds duplicate sids, only the first one is
                        // updated.
                        if (SceneLists.objects.Where(P => P.sid == SceneResponseTmp.objects[0].sid).Count() > 0)
                        {
                            sceneObj tmp = SceneLists.objects.Where(P => P.sid == SceneResponseTmp.objects[0].sid).FirstOrDefault();
                            // The function list is replaced wholesale rather than merged. Each
                            // function and each key/value status is copied into fresh objects, so
                            // the stored scene holds no references into the reply.
                            tmp.functions.Clear();
                            for (int j = 0; j < SceneResponseTmp.objects[0].functions.Count; j++)
                            {
                                SceneFuncObj SceneFuncTmp = SceneResponseTmp.objects[0].functions[j];
                                SceneFuncObj sf = new SceneFuncObj();
                                sf.sid = SceneFuncTmp.sid;
                                sf.delay = SceneFuncTmp.delay;
                                if(SceneFuncTmp.status!=null && SceneFuncTmp.status.Count>0)
                                {
                                    for(int v=0;v<SceneFuncTmp.status.Count;v++)
                                    {
                                        statusObj stemp = new statusObj();
                                        stemp.key = SceneFuncTmp.status[v].key;
                                        stemp.value = SceneFuncTmp.status[v].value;
                                        sf.status.Add(stemp);
                                    }
                                }
                                tmp.functions.Add(sf);
                            }
                            // Cleared so the reloaded scene is not marked as holding unsaved
                            // edits.
                            tmp.isSaveInfo = false;
                        }
                    }
                }
            }
           
            else if (strTopic == getDeviceListTopic)
            {
                // Device list reply: the JSON is parsed first and OidLists is emptied afterwards.
                // A reply that parses to null or has no objects therefore still leaves the list
                // empty.
                oidLists oidlist = Newtonsoft.Json.JsonConvert.DeserializeObject<oidLists>(strContext);
                OidLists.objects.Clear();
                if (oidlist != null && oidlist.objects!=null)
                {
                    for (int i = 0; i < oidlist.objects.Count; i++)
                    {
                        oidObject temp = oidlist.objects[i];
                        if (temp != null)
                        {
                            // Each non-null device is copied field by field into a new object, and
                            // its save and delete flags are reset because it comes straight from
                            // the gateway.
                            oidObject oidObjectTmp = new oidObject();
                            oidObjectTmp.addresses = temp.addresses;
                            oidObjectTmp.device_mac = temp.device_mac;
                            oidObjectTmp.device_model = temp.device_model;
                            oidObjectTmp.device_name = temp.device_name;
                            oidObjectTmp.driver_code = temp.driver_code;
                            oidObjectTmp.fw_version = temp.fw_version;
                            oidObjectTmp.hw_version = temp.hw_version;
                            oidObjectTmp.oid = temp.oid;
                            oidObjectTmp.isSaveOidInfo = false;
                            oidObjectTmp.isDeletOidInfo = false;
                            OidLists.objects.Add(oidObjectTmp);
                        }
                    }
                }
            }
            else if (strTopic == getFunctionListTopic)
            {
                // Function list reply: SidLists is emptied before parsing, so a parse failure
                // leaves it empty. Attributes are not copied here; the attribute reply fills them
                // afterwards.
                SidLists.objects.Clear();
                sidLists sidlist = Newtonsoft.Json.JsonConvert.DeserializeObject<sidLists>(strContext);
                if (sidlist != null && sidlist.objects != null)
                {
                    for (int i = 0; i < sidlist.objects.Count; i++)
                    {
                        sidObject temp = sidlist.objects[i];
                        if (temp != null)
                        {
                            sidObject sidObjectTmp = new sidObject();
                            sidObjectTmp.name = temp.name;
                            sidObjectTmp.oid = temp.oid;
                            sidObjectTmp.omodel = temp.omodel;
                            sidObjectTmp.online = temp.online;
                            sidObjectTmp.sid = temp.sid;
                            sidObjectTmp.spk = temp.spk;
                            if (temp.uids != null && temp.uids.Count > 0)
                            {
                                // uids are copied item by item into the new function's own
                                // collection.
                                temp.uids.ToList().ForEach(t => sidObjectTmp.uids.Add(t));
                            }
                            // A function read from the gateway is marked as neither pending
                            // deletion nor newly added.
                            sidObjectTmp.isDeleteSidInfo = false;
                            sidObjectTmp.isNewAddSid = false;
                            SidLists.objects.Add(sidObjectTmp);
                        }
                    }
                }
            }
            else if (strTopic == getFunctionAttributeTopic)
            {
                // Attribute reply: nothing happens until SidLists holds entries. After that, every
                // object in the reply replaces the attributes of the listed function with the same
                // sid, and objects whose sid is not listed are skipped.
                sidLists SidListsTmp = Newtonsoft.Json.JsonConvert.DeserializeObject<sidLists>(strContext);
                if (SidLists.objects.Count > 0 && (SidListsTmp != null) && (SidListsTmp.objects!=null))
                {
                    if (SidListsTmp.objects.Count > 0)
                    {
                        for (int i = 0; i < SidListsTmp.objects.Count; i++)
                        {
                            if (SidLists.objects.Where(p => p.sid == SidListsTmp.objects[i].sid).Count() > 0)
                            {
                                sidObject tmp = SidLists.objects.Where(p => p.sid == SidListsTmp.objects[i].sid).FirstOrDefault();

                                // Attributes are cleared even when the reply carries none, so an
                                // object with null or empty attributes leaves the function with an
                                // empty attribute list.
                                tmp.attributes.Clear();
                                if (SidListsTmp.objects[i].attributes != null)
                                {
                                    if (SidListsTmp.objects[i].attributes.Count > 0)
                                    {
                                        foreach (DeviceCommon.UploadProjectInfoToClound.Function attr in SidListsTmp.objects[i].attributes)
                                        {
                                            // Each attribute is rebuilt with its data type, key,
                                            // max and min. Its value items are added one by one
                                            // into the new attribute's value collection.
                                            DeviceCommon.UploadProjectInfoToClound.Function funtemp = new DeviceCommon.UploadProjectInfoToClound.Function();
                                            funtemp.data_type = attr.data_type;
                                            funtemp.key = attr.key;
                                            funtemp.max = attr.max;
                                            funtemp.min = attr.min;
                                            if (attr.value != null)
                                            {
                                                if (attr.value.Count > 0)
                                                {
                                                    attr.value.ToList().ForEach(t => funtemp.value.Add(t));
                                                }
                                            }
                                            tmp.attributes.Add(funtemp);
                                        }
                                    }
                                }
                                tmp.isSaveInfo = false;//读取中地读取不保留修改标记
                            }
                        }
                    }
                }
            }
            else if (strTopic == getGatewayTimeTopic)
            {
                // Gateway time reply, parsed with JavaScriptSerializer rather than Json.NET. The
                // four fields are copied only when the reply and the stored myDeviceTime.objects
                // both exist; otherwise the reply has no effect.
                System.Web.Script.Serialization.JavaScriptSerializer jsonSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                DeviceTime DeviceTimetmp = jsonSerializer.Deserialize<DeviceTime>(strContext);
                if (DeviceTimetmp != null && DeviceTimetmp.objects != null && myDeviceTime.objects!=null)
                {
                    myDeviceTime.objects.date = DeviceTimetmp.objects.date;
                    myDeviceTime.objects.time = DeviceTimetmp.objects.time;
                    myDeviceTime.objects.timezone = DeviceTimetmp.objects.timezone;
                    myDeviceTime.objects.dst = DeviceTimetmp.objects.dst;
                    myDeviceTime.isSaveDeviceTime = false;//读取中地读取不保留修改标记
                }
            }
            else if (strTopic == getGatewayLocationTopic)
            {
                // Location reply: latitude and longitude are copied into myDeviceLocation.objects.
                // Unlike the time branch, that object is used without a null check, so it must
                // already exist.
                System.Web.Script.Serialization.JavaScriptSerializer jsonSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                DeviceLocation DeviceLocationTmp = jsonSerializer.Deserialize<DeviceLocation>(strContext);
                if (DeviceLocationTmp != null && DeviceLocationTmp.objects != null)
                {
                    myDeviceLocation.objects.latitude = DeviceLocationTmp.objects.latitude;
                    myDeviceLocation.objects.longitude = DeviceLocationTmp.objects.longitude;
                    myDeviceLocation.isSaveDeviceLocation = false;//读取中地读取不保留修改标记
                }
            }
            else if (strTopic == getLogicListTopic)
            {
                // Logic list reply: LogicResponse is emptied after parsing and rebuilt with only
                // sid, enable and gatewayId for each rule. The rule body comes later from the
                // logic detail reply.
                logicResponse LogicListResponsetmp = Newtonsoft.Json.JsonConvert.DeserializeObject<logicResponse>(strContext);
                LogicResponse.objects.Clear();
                if ((LogicListResponsetmp != null) && (LogicListResponsetmp.objects!=null) && (LogicListResponsetmp.objects.Count > 0))
                {

                    for (int i = 0; i < LogicListResponsetmp.objects.Count; i++)
                    {
                        LogicObject Lotmp = LogicListResponsetmp.objects[i];
                        LogicObject temp = new LogicObject();
                        temp.sid = Lotmp.sid;
                        // An empty enable string becomes "false", while a null enable is not equal
                        // to "" and is copied through as null. For example, "" gives "false" and
                        // "true" stays "true".
                        if (Lotmp.enable != "")
                            temp.enable = Lotmp.enable;
                        else
                            temp.enable = "false";
                        temp.gatewayId = Lotmp.gatewayId;
                        // Rules read from the gateway start with no pending deletion.
                        temp.isDeleteLogic = false;
                        LogicResponse.objects.Add(temp);
                    };

                }
            }
            else if (strTopic == getLogicTopic)
            {
                // Logic detail reply: it is ignored while LogicResponse is empty. Each object in
                // the reply updates the listed rule with the same sid and is dropped if no such
                // rule exists. Unlike the scene detail reply, several rules can be filled by one
                // reply.
                logicResponse LogicResponseTmp = Newtonsoft.Json.JsonConvert.DeserializeObject<logicResponse>(strContext);
                if ((LogicResponse.objects.Count > 0) && (LogicResponseTmp != null) && (LogicResponseTmp.objects!=null))
                {
                    for (int i = 0; i < LogicResponseTmp.objects.Count; i++)
                    {
                        LogicObject temp = LogicResponseTmp.objects[i];
                        if (LogicResponse.objects.Where(P => P.sid == temp.sid).Count() > 0)
                        {
                            LogicObject tmp = LogicResponse.objects.Where(P => P.sid == temp.sid).FirstOrDefault();
                            if (tmp != null)
                            {
                                // Scalar settings overwrite the stored rule. The input and output
                                // lists are then cleared and rebuilt from the reply, and they stay
                                // empty when the reply has none.
                                tmp.relation = temp.relation;
                                tmp.output_delay = temp.output_delay;
                                tmp.name = temp.name;
                                tmp.value = temp.value;
                                tmp.input.Clear();
                                if (temp.input != null)
                                {
                                    if (temp.input.Count > 0)
                                    {
                                        foreach (LogicInput input in temp.input)
                                        {
                                            // Each input is copied into a new LogicInput, together
                                            // with its sid, condition and detect types, identifier
                                            // and hold time, so the stored rule owns its data.
                                            LogicInput inputTmp = new LogicInput();
                                            inputTmp.sid = input.sid;
                                            inputTmp.condition_type = input.condition_type;
                                            inputTmp.detect_type = input.detect_type;
                                            inputTmp.identifier = input.identifier;
                                            inputTmp.hold_time = input.hold_time;
                                            if (input.condition != null)
                                            {
                                                if (input.condition.Count > 0)
                                                {
                                                    foreach (InputFunction condition in input.condition)
                                                    {
                                                        // Conditions are copied one by one into new
                                                        // InputFunction objects, so later edits to the
                                                        // stored rule never touch the deserialized reply.
                                                        InputFunction conditionTmp = new InputFunction();
                                                        conditionTmp.comparator = condition.comparator;
                                                        conditionTmp.data_type = condition.data_type;
                                                        conditionTmp.key = condition.key;
                                                        conditionTmp.value = condition.value;
                                                        inputTmp.condition.Add(conditionTmp);                                                      
                                                    }
                                                }
                                            }
                                            tmp.input.Add(inputTmp);
                                        }
                                    }
                                }
                                tmp.output.Clear();
                                if (temp.output != null)
                                {
                                    if (temp.output.Count > 0)
                                    {
                                        foreach (LogicOutput output in temp.output)
                                        {
                                            // Output statuses reuse the InputFunction type and are
                                            // copied the same way as the input conditions.
                                            LogicOutput outputTmp = new LogicOutput();
                                            outputTmp.sid = output.sid;
                                            outputTmp.target_type = output.target_type;
                                            outputTmp.delay = output.delay;
                                            if (output.status != null)
                                            {
                                                if (output.status.Count > 0)
                                                {
                                                    foreach (InputFunction status in output.status)
                                                    {
                                                        InputFunction statusTmp = new InputFunction();
                                                        statusTmp.comparator = status.comparator;
                                                        statusTmp.data_type = status.data_type;
                                                        statusTmp.key = status.key;
                                                        statusTmp.value = status.value;
                                                        outputTmp.status.Add(statusTmp);
                                                    }
                                                }
                                            }
                                            tmp.output.Add(outputTmp);
                                        }
                                    }
                                }
                                // The cycle is changed only when the reply includes one; a reply
                                // without a cycle keeps the rule's previous cycle type and values.
                                // The stored tmp.cycle must exist, since its fields are set
                                // directly.
                                if (temp.cycle!=null)
                                {
                                    tmp.cycle.type = temp.cycle.type;
                                    tmp.cycle.value.Clear();
                                    if (temp.cycle.value != null)
                                    {
                                        if (temp.cycle.value.Count > 0)
                                        {
                                            temp.cycle.value.ToList().ForEach(t => tmp.cycle.value.Add(t));
                                        }
                                    }
                                }
                                // Cleared so the freshly read rule is not seen as edited.
                                tmp.isSaveInfo = false;
                            }
                        }
                    }
                }
            }

            else if (strTopic == getGatewayRemoteTopic)
            {
                // Remote settings reply: the whole content is deserialized as a GateWayCommon, and
                // only its objects part is read.
                strContext = strContext.Trim();
                System.Web.Script.Serialization.JavaScriptSerializer jsonSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                GateWayCommon NewTempCoomonTemp = jsonSerializer.Deserialize<GateWayCommon>(strContext);
                if (NewTempCoomonTemp != null )
                {
                    if (NewTempCoomonTemp.objects != null)
                    {
                        // Group, project and user account each clear their own save flag. homeId,
                        // model, server address and connected state have no flag and are simply
                        // overwritten.
                        objects.group_name = NewTempCoomonTemp.objects.group_name;
                        objects.isSavegroup_name = false;//读取中地读取不保留修改标记     
                        objects.project_name = NewTempCoomonTemp.objects.project_name;
                        objects.isSaveproject_name = false;//读取中地读取不保留修改标记    
                        objects.user_account = NewTempCoomonTemp.objects.user_account;
                        objects.isSaveuser_account = false;//读取中地读取不保留修改标记            
                        objects.homeId = NewTempCoomonTemp.objects.homeId;
                        objects.device_model = NewTempCoomonTemp.objects.device_model;
                        objects.server_addr = NewTempCoomonTemp.objects.server_addr;
                        objects.connected = NewTempCoomonTemp.objects.connected;
                    }
                }
            }
            else if (strTopic == getRoomListTopic)
            {
                // Room list reply: spacesInfo is emptied before parsing, the rooms are copied one
                // by one, and levels are then assigned starting from the root rooms.
                spacesInfo.objects.Clear();
                SpacesInfo SpacesInfoTmp = Newtonsoft.Json.JsonConvert.DeserializeObject<SpacesInfo>(strContext);
                if (SpacesInfoTmp != null)
                {
                    if (SpacesInfoTmp.objects != null && SpacesInfoTmp.objects.Count > 0)
                    {
                        foreach (Spaces temp in SpacesInfoTmp.objects)
                        {
                            Spaces sptmp = new Spaces();
                            sptmp.name = temp.name;
                            sptmp.parentId = temp.parentId;
                            sptmp.roomImage = temp.roomImage;
                            sptmp.roomType = temp.roomType;
                            sptmp.uid = temp.uid;
                            spacesInfo.objects.Add(sptmp);
                        }
                        // Root rooms are those whose parentId equals the empty string; a null
                        // parentId does not match, so such a room gets no level here. Each root
                        // gets Level 0 and is handed to SetSpaceLevelWhenRead.
                        List<Spaces> FatherItem = spacesInfo.objects.Where(p => p.parentId == "").ToList();
                        foreach (Spaces tmp in FatherItem)
                        {
                            tmp.Level = 0;
                            SetSpaceLevelWhenRead(tmp);
                        }
                    }
                    // The save flag is reset whenever the reply parsed to an object, even when it
                    // held no rooms.
                    spacesInfo.isSaveSpacesInfo = false;
                }
            }


            else if (strTopic == getRoomBindListTopic)
            {
                // Room binding reply: myHomeBindList is emptied after parsing and rebuilt with
                // each room uid and the sids of its bound functions and scenes.
                HomeBindList homebindtmp = Newtonsoft.Json.JsonConvert.DeserializeObject<HomeBindList>(strContext);
                myHomeBindList.objects.Clear();
                if (homebindtmp != null && homebindtmp.objects != null)
                {
                    if (homebindtmp.objects.Count > 0)
                    {
                        foreach (HomeBind temp in homebindtmp.objects)
                        {
                            HomeBind tmp = new HomeBind();
                            tmp.uid = temp.uid;
                            if (temp.functions != null && temp.functions.Count > 0)
                            {
                                foreach (SidS st in temp.functions)
                                {
                                    // Only the sid is carried over, wrapped in a new SidS, for
                                    // both functions and scenes.
                                    SidS stmp = new SidS();
                                    stmp.sid = st.sid;
                                    tmp.functions.Add(stmp);
                                }
                            }
                            if (temp.scenes != null && temp.scenes.Count > 0)
                            {
                                foreach (SidS st in temp.scenes)
                                {
                                    SidS stmp = new SidS();
                                    stmp.sid = st.sid;
                                    tmp.scenes.Add(stmp);
                                }
                            }
                            myHomeBindList.objects.Add(tmp);
                        }
                    }
                }
                // The binding save flag is cleared in every case, even when the reply yields null
                // or holds no bindings.
                myHomeBindList.isSaveBind = false;
            }

            else if (strTopic == getGatewayTopic)
            {
                // Gateway info reply, parsed like the remote settings reply into a temporary
                // GateWayCommon.
                strContext = strContext.Trim();
                System.Web.Script.Serialization.JavaScriptSerializer jsonSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                GateWayCommon NewTempCoomonTemp = jsonSerializer.Deserialize<GateWayCommon>(strContext);
                if (NewTempCoomonTemp != null)
                {
                    if (NewTempCoomonTemp.objects != null)
                    {

                        // The MAC is also kept in device_mac_tmp, and further down the IP address
                        // is kept in IPAddressForConnectTmp; both take their values from the same
                        // reply as objects.
                        objects.device_mac = NewTempCoomonTemp.objects.device_mac;
                        device_mac_tmp = NewTempCoomonTemp.objects.device_mac;
                        objects.isSavedevice_name = false;//读取中地读取不保留修改标记
                        objects.device_model = NewTempCoomonTemp.objects.device_model;
                        objects.device_name = NewTempCoomonTemp.objects.device_name;
                        objects.isSavedevice_name = false;//读取中地读取不保留修改标记
                        objects.gatewayId = NewTempCoomonTemp.objects.gatewayId;
                        objects.hw_version = NewTempCoomonTemp.objects.hw_version;
                        objects.fw_version = NewTempCoomonTemp.objects.fw_version;
                        // Each editable network setting (dhcp, remote, ip address, gateway,
                        // netmask, dns1, dns2) has its save flag cleared next to it. Read-only
                        // fields such as versions and gatewayId are overwritten without a flag.
                        objects.dhcp = NewTempCoomonTemp.objects.dhcp;
                        objects.isSavedhcp = false;//读取中地读取不保留修改标记
                        objects.remote = NewTempCoomonTemp.objects.remote;
                        objects.isSaveremote = false;//读取中地读取不保留修改标记
                        objects.ip_mac = NewTempCoomonTemp.objects.ip_mac;   
                        objects.ip_address = NewTempCoomonTemp.objects.ip_address;
                        IPAddressForConnectTmp = NewTempCoomonTemp.objects.ip_address;
                        objects.isSaveip_address = false;//读取中地读取不保留修改标记
                        objects.ip_gateway = NewTempCoomonTemp.objects.ip_gateway;
                        objects.isSaveip_gateway = false;//读取中地读取不保留修改标记
                        objects.netmask = NewTempCoomonTemp.objects.netmask;
                        objects.isSavenetmask = false;//读取中地读取不保留修改标记
                        objects.dns1 = NewTempCoomonTemp.objects.dns1;
                        objects.isSavedns1 = false;//读取中地读取不保留修改标记
                        objects.dns2 = NewTempCoomonTemp.objects.dns2;
                        objects.isSavedns2 = false;//读取中地读取不保留修改标记
                        objects.gatewayType = NewTempCoomonTemp.objects.gatewayType;
                        objects.connected = NewTempCoomonTemp.objects.connected;
                    }
                }
            }
            else if (strTopic == readDriverconfigTopic)
            {
                // Driver configuration reply: myAddDeviceDBToGWDriverKnx is emptied after parsing
                // and rebuilt with one entry per device, holding its name, sid and attribute list.
                strContext = strContext.Trim();
                AddDeviceDBKNX AddDeviceDBKNXTmp = Newtonsoft.Json.JsonConvert.DeserializeObject<AddDeviceDBKNX>(strContext);
                myAddDeviceDBToGWDriverKnx.objects.Clear();

                if (AddDeviceDBKNXTmp != null && AddDeviceDBKNXTmp.objects != null)
                {
                    if (AddDeviceDBKNXTmp.objects.Count > 0)
                    {
                        foreach (AddDeviceDBKNXObjects temp in AddDeviceDBKNXTmp.objects)
                        {
                            AddDeviceDBKNXObjects tmp = new AddDeviceDBKNXObjects();
                            tmp.name = temp.name;
                            tmp.sid = temp.sid;
                            if (temp.attrs != null && temp.attrs.Count > 0)
                            {
                                foreach (Addr_list str in temp.attrs)
                                {                                    
                                    // For each attribute, strtmp receives the name, the unit and
                                    // every group address field: read, write, stop_read,
                                    // stop_write and the r_, g_ and b_ read and write addresses.
                                    Addr_list strtmp = new Addr_list();

                                    strtmp.name = str.name;                                                                       
                                    strtmp.read_group_addr = str.read_group_addr;                                    
                                    strtmp.unit = str.unit ;
                                    strtmp.write_group_addr = str.write_group_addr;
                                    strtmp.stop_read_group_addr = str.stop_read_group_addr;
                                    strtmp.stop_write_group_addr = str.stop_write_group_addr;
                                    strtmp.r_read_group_addr = str.r_read_group_addr;
                                    strtmp.r_write_group_addr = str.r_write_group_addr;
                                    strtmp.g_read_group_addr = str.g_read_group_addr;
                                    strtmp.g_write_group_addr = str.g_write_group_addr;
                                    strtmp.b_read_group_addr = str.b_read_group_addr;
                                    strtmp.b_write_group_addr = str.b_write_group_addr;
                                    tmp.attrs.Add(str);

                                }
                            }
                            myAddDeviceDBToGWDriverKnx.objects.Add(tmp);
                        }                        
                    }
                }
                // The save flag is cleared even when the reply yields null.
                myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = false;
            }
            else if (strTopic == editGatewayLocationTopic)
            {
                // Reply to a location edit: the edit is confirmed, so the pending flag is dropped
                // without reading any content.
                myDeviceLocation.isSaveDeviceLocation = false;//读取中地读取不保留修改标记         
            }
            else if (strTopic == editGatewayTimeTopic)
            {
                // Reply to a time edit, handled the same way as the location edit reply.
                myDeviceTime.isSaveDeviceTime = false;//读取中地读取不保留修改标记  
            }
            else if (strTopic == editGatewayMacTopic)
            {
                // Replies to a MAC edit are ignored entirely.
                return;
            }
            
            else if (strContext == "hex" && appSession != null)
            {
                // In binary frames, bytes 5 and 6 select the command, bytes 7 to 10 hold a
                // big-endian 32-bit length, and the payload starts at byte 11. Each command
                // expects the frame to reach at least the offsets it reads.
                byte[] aryData = appSession.BytesData;

                if (aryData[5] == 0x01 && aryData[6] == 0x02)
                {
                    // For example, bytes 7 to 10 of 00 00 01 2C give 0*16777216 + 0*65536 + 1*256
                    // + 44 = 300.
                    int packetLen = (int)(aryData[7] * 256 * 256 * 256 + aryData[8] * 256 * 256 + aryData[9] * 256 + aryData[10]);

                    byte[] aryDataSum = new byte[packetLen - 9];
                    Array.Copy(aryData, 12, aryDataSum, 0, packetLen - 9);
                    string sss = System.Text.Encoding.ASCII.GetString(aryDataSum);

                    // The driver list text starts one byte after the payload start, at byte 12,
                    // spans packetLen - 1 bytes and is decoded as ASCII.
                    byte[] aryDataSumSI = new byte[packetLen - 1];
                    Array.Copy(aryData, 12, aryDataSumSI, 0, packetLen - 1);
                    string sssSI = System.Text.Encoding.ASCII.GetString(aryDataSumSI);

                    // Drivers are separated by a blank line (CRLF CRLF) and their fields by CRLF.
                    // Empty pieces are dropped, so trailing separators create no entries.
                    List<string> mm = sssSI.Split(new string[] { "\r\n\r\n" }, StringSplitOptions.None).ToList();

                    //去掉返回的空格
                    mm = mm.Where(s => !string.IsNullOrEmpty(s)).ToList();

                    for (int i = 0; i < mm.Count; i++)
                    {
                        List<string> Driver = mm[i].Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList();
                        //去掉返回的空格
                        Driver = Driver.Where(s => !string.IsNullOrEmpty(s)).ToList();
                        // Only blocks with at least four non-empty lines count, and lines after
                        // the fourth are ignored. The lines are name, version, code and a
                        // two-character flag field, in that order.
                        if (Driver.Count >= 4)//每个驱动，必须由四个参数ID驱动名称，驱动版本、驱动状态
                        {
                            string sDriverName = Driver[0];
                            string sDriverVersion = Driver[1];
                            string sDriverCode = Driver[2];
                            bool sDriverEnable = false;
                            bool sDriverState = false;
                            // The flag field is two raw bytes: the first gives DriverEnable and
                            // the second DriverState, with 1 for true and 0 for false. Any other
                            // value leaves both false.
                            if (Driver[3] == "\x01\x01")
                            {
                                sDriverEnable = true;
                                sDriverState = true;
                            }
                            else if (Driver[3] == "\x01\x00")
                            {
                                sDriverEnable = true;
                                sDriverState = false;
                            }
                            else if (Driver[3] == "\x00\x01")
                            {
                                sDriverEnable = false;
                                sDriverState = true;
                            }
                            else if (Driver[3] == "\x00\x00")
                            {
                                sDriverEnable = false;
                                sDriverState = false;
                            }
                            DriverNameAndCode myDriverInfo = new DriverNameAndCode();
                            myDriverInfo.DriverCode = sDriverCode;
                            myDriverInfo.DriverName = sDriverName;
                            myDriverInfo.DriverEnable = sDriverEnable;
                            myDriverInfo.DriverState = sDriverState;
                            myDriverInfo.DriverVersion = sDriverVersion;
                            // The collection is created on first use. A driver whose DriverCode is
                            // already present is skipped, so a repeated listing adds only new
                            // codes and never updates the version or flags of existing entries.
                            if(myDriversNameAndCode == null)
                                myDriversNameAndCode = new System.Collections.ObjectModel.ObservableCollection<DriverNameAndCode>();
                            if (myDriversNameAndCode.ToList().Find(P=>P.DriverCode == sDriverCode)==null)
                            {                                
                                myDriversNameAndCode.Add(myDriverInfo);                                
                            }
                        }
                    }
                    
                }
                else if (aryData[5] == 0x01 && aryData[6] == 0x04)//标准包总个数及单次发送pac包大小
                {
                    // The total packet count is bytes 11 and 12 read big-endian, so 0x01 0x2C
                    // gives 300. The per-send size is the single byte 13, so it is at most 255.
                    CommonHelper.iPackeSumNum = (int)(aryData[11] * 256 + aryData[12]);
                    CommonHelper.iMaxSendByteOnce = (int)aryData[13];
                }
                else if (aryData[5] == 0x01 && aryData[6] == 0x05)//按时隔号发送内容包的确认
                {
                    // Upload acknowledgement: the payload text "success" marks the transfer
                    // successful at 100%, and if "reboot" follows directly, it also marks the
                    // driver setup as done. "failed" marks the transfer unsuccessful.
                    if (aryData[11] == 's' && aryData[12] == 'u' && aryData[13] == 'c' && aryData[14] == 'c' && aryData[15] == 'e' && aryData[16] == 's' && aryData[17] == 's')
                    {
                        if (aryData[18] == 'r' && aryData[19] == 'e' && aryData[20] == 'b' && aryData[21] == 'o' && aryData[22] == 'o' && aryData[23] == 't')
                        {
                            KNXConst.isLinkDriverSetupSuccee = true;
                        }
                        KNXConst.isBackupOrRestoreSuccess = true;
                        OnProcess(100);
                    }
                    else if (aryData[11] == 'f' && aryData[12] == 'a' && aryData[13] == 'i' && aryData[14] == 'l' && aryData[15] == 'e' && aryData[16] == 'd')
                    {
                        KNXConst.isBackupOrRestoreSuccess = false;
                    }

                    // When isDealWithPacketData is set, the frame counts only as a status and
                    // handling stops here. Otherwise bytes 11 and 12 are read as the acknowledged
                    // packet number, passed on to SendPacket, and progress is scaled into the 10
                    // to 60 range.
                    if (isDealWithPacketData)
                        return;//直接返回不往下走了
                    else
                    {
                        CommonHelper.iPackeCurNum = (int)(aryData[11] * 256 + aryData[12]);
                        SendPacket(aryData[11], aryData[12]);
                        // For example, packet 3 of 10 gives 10 + 150 / 10 = 25. Integer division
                        // truncates, and iPackeSumNum must already be nonzero from the 0x04 reply.
                        OnProcess(10 + (CommonHelper.iPackeCurNum * 50) / (CommonHelper.iPackeSumNum));
                    }
                }
                else if (aryData[5] == 0x01 && aryData[6] == 0x0A)//删除驱动的返回
                {
                    // Driver delete reply: a modal hint dialog shows the localized text from
                    // myLanguageList, entry 1111 on success and 1110 on failure. The dialog blocks
                    // this handler until it is closed, and progress is set afterwards.
                    if (aryData[11] == 's' && aryData[12] == 'u' && aryData[13] == 'c' && aryData[14] == 'c' && aryData[15] == 'e' && aryData[16] == 's' && aryData[17] == 's')
                    {
                        new FrmHint(ControlCommonCscont.myLanguageList[1111].CurrentDisplay, System.Windows.Forms.DialogResult.OK).ShowDialog();
                        OnProcess(100);
                    }
                    else if (aryData[11] == 'f' && aryData[12] == 'a' && aryData[13] == 'i' && aryData[14] == 'l' && aryData[15] == 'e' && aryData[16] == 'd')
                    {
                        new FrmHint(ControlCommonCscont.myLanguageList[1110].CurrentDisplay, System.Windows.Forms.DialogResult.OK).ShowDialog();
                        OnProcess((0));
                    }
                }


                else if (aryData[5] == 0x02 && aryData[6] == 0x02)
                {
                    // Backup download end: on "success" the received chunks are joined and saved
                    // as the backup file, but only if packet 0 supplied a file name.
                    if (aryData[11] == 's' && aryData[12] == 'u' && aryData[13] == 'c' && aryData[14] == 'c' && aryData[15] == 'e' && aryData[16] == 's' && aryData[17] == 's')
                    {
                        OnProcess(95);//还差1个包

                        if (CommonHelper.sBackupFileNameFromGateway == "")
                        {
                            return;//获取文件名错误，返回
                        }

                        // The file name from the gateway is appended to sBackupUsedFilePath, and
                        // the combined path replaces that field.
                        CommonHelper.sBackupUsedFilePath = Path.Combine(CommonHelper.sBackupUsedFilePath, CommonHelper.sBackupFileNameFromGateway);

                        // Chunks are copied in their BackupRecive order into a 20,480,000-byte
                        // scratch buffer and then trimmed to their summed length, so the backup
                        // must not exceed that size.
                        byte[] TempRec = new byte[20480000];
                        int LengthTotal = 0;
                        if (KNXUDPReceive.BackupRecive != null)
                        {
                            for (int i = 0; i < KNXUDPReceive.BackupRecive.Count; i++)
                            {
                                Array.Copy(KNXUDPReceive.BackupRecive[i].arayData, 0, TempRec, LengthTotal, KNXUDPReceive.BackupRecive[i].arayData.Length);
                                LengthTotal += KNXUDPReceive.BackupRecive[i].arayData.Length;
                            }
                            arrayForRestore = new byte[LengthTotal];
                            Array.Copy(TempRec, 0, arrayForRestore, 0, LengthTotal);
                        }
                        // The file is written only when the joined length equals the size
                        // announced in packet 0; on a mismatch nothing is written and success is
                        // not set. An existing file is deleted first because FileMode.CreateNew
                        // fails on an existing path.
                        if (arrayForRestore.Length == CommonHelper.BackMaxiMaxLength)
                        {
                            if (File.Exists(CommonHelper.sBackupUsedFilePath))
                            {
                                File.Delete(CommonHelper.sBackupUsedFilePath);
                            }

                            FileStream fs = new FileStream(CommonHelper.sBackupUsedFilePath, FileMode.CreateNew);
                            BinaryWriter bw = new BinaryWriter(fs);
                            bw.Write(arrayForRestore, 0, arrayForRestore.Length);
                            bw.Close();
                            OnProcess(100);
                            KNXConst.isBackupOrRestoreSuccess = true;
                        }
                    }
                    else if (aryData[11] == 'f' && aryData[12] == 'a' && aryData[13] == 'i' && aryData[14] == 'l' && aryData[15] == 'e' && aryData[16] == 'd')
                    {
                        KNXConst.isBackupOrRestoreSuccess = false;
                        OnProcess(0);
                    }


                    // After the status check, the frame is always parsed as a data packet: bytes
                    // 11 and 12 give the packet number, and packetLen bytes from byte 11 are split
                    // into non-empty CRLF lines.
                    int iThisPacketNum = aryData[11] * 256 + aryData[12];//取得索取第几个包号

                    int packetLen = (int)(aryData[7] * 256 * 256 * 256 + aryData[8] * 256 * 256 + aryData[9] * 256 + aryData[10]);//这个包的长度

                    byte[] aryDataSum = new byte[packetLen];
                    Array.Copy(aryData, 11, aryDataSum, 0, packetLen);

                    string sss = System.Text.Encoding.ASCII.GetString(aryDataSum);

                    List<string> mm = sss.Split(new string[] { "\r\n" }, StringSplitOptions.None).ToList();
                    //去掉返回的空格
                    mm = mm.Where(s => !string.IsNullOrEmpty(s)).ToList();

                    if (iThisPacketNum == 0)
                    {
                        OnProcess(10);

                        if (mm.Count >= 3)
                        {
                            CommonHelper.sBackupFileNameFromGateway = mm[1];
                            CommonHelper.BackMaxiMaxLength = (long)(aryDataSum[packetLen - 1] + aryDataSum[packetLen - 2] * 256 + aryDataSum[packetLen - 3] * 256 * 256 + aryDataSum[packetLen - 4] * 256 * 256 * 256);
                            CommonHelper.iPackeSumNum = Convert.ToInt16(CommonHelper.BackMaxiMaxLength / 102400L);
                            if (CommonHelper.BackMaxiMaxLength % 102400L != 0)
                                CommonHelper.iPackeSumNum ++;
                            CommonHelper.iPackeCurNum = 1;
                            StartBackupGatewayData(CommonHelper.iPackeCurNum);
                        }
                    }
                    else if (CommonHelper.iPackeCurNum == iThisPacketNum)
                    {
                        // Only the currently expected packet is handled, and any other number is
                        // ignored. A packet already stored under its PackID is not stored twice,
                        // but the counter still advances and the next packet is requested.
                        if (KNXUDPReceive.BackupRecive.Where(p => p.PackID == iThisPacketNum).Count() <= 0)
                        {
                            KNXUDPReceive.GateBackUPReceive tmpdata = new KNXUDPReceive.GateBackUPReceive();
                            tmpdata.PackID = iThisPacketNum;
                            // Chunk data starts at byte 17, six bytes past the payload start, and
                            // is packetLen - 6 bytes long.
                            tmpdata.arayData = new byte[packetLen - 2 - 4];//去掉最后4个数据包长度 和 2个索取命令01 02
                            Array.Copy(aryData, 17, tmpdata.arayData, 0, tmpdata.arayData.Length);
                            KNXUDPReceive.BackupRecive.Add(tmpdata);
                        }

                        // The counter moves past the stored packet before progress is computed.
                        // For example, after packet 4 of 10 it becomes 5 and progress shows 10 +
                        // 250 / 10 = 35.
                        CommonHelper.iPackeCurNum++;
                        OnProcess(10 + (CommonHelper.iPackeCurNum * 50) / (CommonHelper.iPackeSumNum));
                        KNXUDP.TimeBetwnNext(20);//等待20ms
                        

                        StartBackupGatewayData(CommonHelper.iPackeCurNum);//之后再发送一个请求下一快数据的命令 
                    }

                }
                else if (aryData[5] == 0x02 && aryData[6] == 0x04)//标准包总个数及单次发送pac包大小
                {
                    // Backup and restore take the packet total and per-send size from the same
                    // offsets as the driver upload.
                    CommonHelper.iPackeSumNum = (int)(aryData[11] * 256 + aryData[12]);
                    CommonHelper.iMaxSendByteOnce = (int)aryData[13];//255 PC端只能解析到255
                }
                else if (aryData[5] == 0x02 && aryData[6] == 0x05)
                {
                    // Restore acknowledgement: "success" or "failed" sets the result and progress.
                    // As with the upload acknowledgement, isDealWithPacketData stops handling
                    // after the status.
                    if (aryData[11] == 's' && aryData[12] == 'u' && aryData[13] == 'c' && aryData[14] == 'c' && aryData[15] == 'e' && aryData[16] == 's' && aryData[17] == 's')
                    {
                        KNXConst.isBackupOrRestoreSuccess = true;
                        OnProcess(100);
                    }
                    else if (aryData[11] == 'f' && aryData[12] == 'a' && aryData[13] == 'i' && aryData[14] == 'l' && aryData[15] == 'e' && aryData[16] == 'd')
                    {
                        KNXConst.isBackupOrRestoreSuccess = false;
                        OnProcess(0);
                    }

                    if (isDealWithPacketData)
                        return;//直接返回不往下走了

                    // Progress is updated and paced only while the acknowledged number is within
                    // the announced total. SendPacketRestore is called with bytes 11 and 12 in
                    // every case.
                    CommonHelper.iPackeCurNum = (int)(aryData[11] * 256 + aryData[12]);//当前包的号码


                    if (CommonHelper.iPackeCurNum <= CommonHelper.iPackeSumNum)
                    {
                        OnProcess(10 + (CommonHelper.iPackeCurNum * 50) / (CommonHelper.iPackeSumNum));
                        KNXUDP.TimeBetwnNext(20);//等待20ms
                    }
                    SendPacketRestore(aryData[11], aryData[12]);
                }
            }
        }
    }
}
