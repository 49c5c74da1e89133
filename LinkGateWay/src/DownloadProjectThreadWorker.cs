/*
 * Pulls a home's project data from the cloud for one gateway and merges it into that gateway's
 * in-memory model. It runs as a CustomTask that reports progress and ends in either OnFinished or
 * onFailed. PerformTask first picks or creates the gateway object, then loads rooms, then devices,
 * scenes and logic in that order. The room step must come first, because device and scene room
 * bindings are kept only for room uids already loaded. Devices, scenes and logic share one merge
 * pattern: local entries missing from a non-empty cloud list are dropped if new and flagged for
 * deletion otherwise, matching entries are updated in place, and unknown ones are appended as new.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using System.Diagnostics;
using DeviceCommon;
using IPAddressControlLib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LinkGateWay
{
    /// <summary>
    /// 获取projectinfo的线程
    /// </summary>
    public class DownloadProjectThreadWorker : CustomTask
    {
        /// <summary>
        /// The project goes to the CustomTask base together with the home id, passed as a string
        /// for both remaining base arguments; the gateway id and MAC are kept here for PerformTask.
        /// </summary>
        public DownloadProjectThreadWorker(KNXProjectStruct temp, long gateid, string mac)
            : base(temp, temp.homeId.ToString(), temp.homeId.ToString())
        {
            GateWayID = gateid;
            strMac = mac;
        }


        #region 参数
        /// <summary>
        /// Cloud id of the gateway to merge into; zero means no gateway, which leaves the gateway
        /// object unset in PerformTask. It is also passed to the function, scene and logic queries.
        /// </summary>
        long GateWayID;
        /// <summary>
        /// MAC of the gateway; used to fill a newly created gateway object, and a value that is
        /// blank after trimming counts like a missing gateway.
        /// </summary>
        string strMac;

        #endregion

        #region 线程
        /// <summary>
        /// Runs the whole download on the task's own thread. Each cloud call blocks, progress steps
        /// 0, 10, 20, 30, 40, 50, 60, 70 and 100 mark the stages, and the gateway's lists are
        /// changed in place as data arrives. An exception at any stage leaves the changes of
        /// earlier stages in the model but still reports failure.
        /// </summary>
        protected override void PerformTask(object obj)
        {
            bool flagIsdownLoad = false;

            // The argument must be a KNXProjectStruct; this cast sits before the try, so a wrong
            // type throws to the caller instead of reaching onFailed.
            KNXProjectStruct temp = (KNXProjectStruct)obj;

            try
            {
                // Progress starts at 0 before any gateway or cloud work.
                OnProgress(0);

                GateWayCommon gateTmp = null;
                // A gateway object is set up only when the project is marked as bound and both id
                // and MAC are present. Otherwise gateTmp stays null, the first access to it below
                // throws, and the catch turns that into onFailed. A null strMac throws at Trim
                // with the same outcome.
                if (temp.isBindGateway && GateWayID != 0 && strMac.Trim() != "")
                {
                    // An existing gateway is reused so its lists can be merged rather than
                    // replaced; only index 0 is ever used.
                    if (temp.myGateWayList.Count > 0)
                    {
                        gateTmp = temp.myGateWayList[0];
                    }
                    else
                    {
                        // A new gateway is marked as an added device and given the home id, MAC
                        // and gateway id, both in its own fields and in its objects record.
                        gateTmp = new GateWayCommon();
                        gateTmp.DeviceAddType = CommonEnum.DeviceAddType.增加设备;
                        gateTmp.homeIdTmp = temp.homeId;
                        gateTmp.objects.device_mac = strMac;
                        gateTmp.gatewayIdTmp = GateWayID;
                        gateTmp.isNeedSearchGatewayAfterChangeIP = true;
                        gateTmp.objects.gatewayId = GateWayID.ToString();
                        gateTmp.objects.homeId = temp.homeId.ToString();

                        // Adding it to myGateWayList means a later run on the same project finds
                        // and reuses this object at index 0.
                        temp.myGateWayList.Add(gateTmp);
                    }

                    // ReadedPages is reset to exactly the values 1 through 6 on every run, whether
                    // the gateway was found or created.
                    gateTmp.ReadedPages.Clear();
                    for (byte i = 1; i <= 6; i++)
                        gateTmp.ReadedPages.Add(i);
                }

                // Takes the first account flagged as signed in; if there is none, null is passed
                // to every cloud query below.
                AccountInfo myAccountInfo = CommonHelper.myAccountInfo.Where(p => p.isSignIned == true).FirstOrDefault();

                #region 房间信息
                OnProgress(10);

                // Room list for this home; a null result is allowed and simply leaves no spaces.
                UploadProjectInfoToClound.GetRoomListRespone GetRoomListResponeTmp = UploadProjectInfoToClound.GetRoomListFromClound(temp.homeId, myAccountInfo);

                // Spaces and room bindings are emptied before anything is read, so after this run
                // they hold only what this download supplies. The save flags mark both lists for
                // saving even when the cloud returned no rooms.
                gateTmp.spacesInfo.objects.Clear();
                gateTmp.spacesInfo.isSaveSpacesInfo = true;

                gateTmp.myHomeBindList.objects.Clear();
                gateTmp.myHomeBindList.isSaveBind = true;

                // Only a two-level tree is built: entries with roomType exactly FLOOR become level
                // 0 spaces with an empty parent, and entries whose parentId equals a floor's uid
                // become level 1 spaces under it. For a list of floor F1, room R1 under F1 and
                // room R2 under X, the spaces are F1 then R1, and R2 is not added.
                if (GetRoomListResponeTmp != null && GetRoomListResponeTmp.list.Count() > 0)
                {
                    List<UploadProjectInfoToClound.GetRoomListRoomStruct> FloorObjList = GetRoomListResponeTmp.list.Where(p => p.roomType == "FLOOR").ToList();

                    foreach (var temp1 in FloorObjList)
                    {
                        if (temp1 != null)
                        {
                            GateWayCommon.Spaces temp2 = new GateWayCommon.Spaces();

                            temp2.Level = 0;
                            temp2.parentId = "";
                            temp2.uid = temp1.uid;
                            temp2.name = temp1.roomName;
                            temp2.roomType = temp1.roomType;

                            gateTmp.spacesInfo.objects.Add(temp2);

                            // Children are found by scanning the whole list once per floor, so
                            // spaces end up ordered as a floor, its rooms, the next floor, its
                            // rooms.
                            List<UploadProjectInfoToClound.GetRoomListRoomStruct> RoomObjList = GetRoomListResponeTmp.list.Where(p => p.parentId == temp1.uid).ToList();
                            if (RoomObjList != null && RoomObjList.Count > 0)
                            {
                                foreach (var temp3 in RoomObjList)
                                {
                                    if (temp3 != null)
                                    {
                                        GateWayCommon.Spaces temp4 = new GateWayCommon.Spaces();

                                        temp4.Level = 1;
                                        temp4.parentId = temp3.parentId;
                                        temp4.uid = temp3.uid;
                                        temp4.name = temp3.roomName;
                                        temp4.roomType = temp3.roomType;

                                        gateTmp.spacesInfo.objects.Add(temp4);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region 设备列表
                // Functions (devices) for this home and gateway; a null or empty result leaves the
                // existing device list, attributes and KNX address objects untouched.
                UploadProjectInfoToClound.GetFunctionListRespone GetFunctionListResponeTmp = UploadProjectInfoToClound.GetFunctionListFromClound(temp.homeId, GateWayID, myAccountInfo);
                OnProgress(20);

                if (GetFunctionListResponeTmp != null && GetFunctionListResponeTmp.list.Count > 0)
                {
                    // KNX address objects are rebuilt from the extend data of every returned
                    // device, so they are emptied first.
                    gateTmp.myAddDeviceDBToGWDriverKnx.objects.Clear();

                    //将设备列表里面不存在于返回的sid列表中的信息全部删除
                    List<GateWayCommon.sidObject> TempsidObjectList = gateTmp.SidLists.objects.Where(p => !GetFunctionListResponeTmp.list.Select(s => s.sid).Contains(p.sid)).ToList();
                    // Handles each local sid absent from the cloud list; the loop walks a separate
                    // list, so removing from SidLists inside it is allowed. Example: local A
                    // (new), B (loaded earlier) and C against cloud C and D gives A removed, B
                    // flagged isDeleteSidInfo, C updated with isSaveInfo, and D appended with
                    // isNewAddSid.
                    foreach (var item in TempsidObjectList)
                    {
                        if (item.isNewAddSid)
                        {
                            gateTmp.SidLists.objects.Remove(item);
                        }
                        else
                            item.isDeleteSidInfo = true;
                    }

                    //将返回的数据写入
                    foreach (var temp1 in GetFunctionListResponeTmp.list)
                    {
                        // Null entries in the cloud list are skipped.
                        if (temp1 != null)
                        {
                            //设备列表
                            GateWayCommon.sidObject sidTmp = new GateWayCommon.sidObject();

                            // Matching is by sid; if several local entries share a sid, only the
                            // first is updated.
                            if (gateTmp.SidLists.objects.Where(p => p.sid == temp1.sid).Count() > 0)
                            {
                                sidTmp = gateTmp.SidLists.objects.Where(p => p.sid == temp1.sid).FirstOrDefault();
                                sidTmp.isSaveInfo = true;
                            }
                            else
                            {
                                sidTmp.isNewAddSid = true;
                                sidTmp.sid = temp1.sid;
                                gateTmp.SidLists.objects.Add(sidTmp);
                            }

                            // These fields are overwritten for every returned device, whether it
                            // matched or was just added.
                            sidTmp.name = temp1.name;
                            sidTmp.oid = temp1.oid;
                            sidTmp.omodel = temp1.omodel;
                            sidTmp.online = temp1.online;
                            sidTmp.spk = temp1.spk;

                            // Each device is bound to every uid that is non-blank and present in
                            // the spaces just loaded; uids of unknown rooms are dropped. Bindings
                            // are grouped per room: the first device for a uid creates its
                            // HomeBind, and later ones add their sid to its functions. A uid
                            // listed twice for one device adds the sid twice.
                            if (temp1.uids != null && temp1.uids.Count > 0)
                            {
                                temp1.uids.ToList().ForEach(t =>
                                {
                                    if (t != null && t.Trim() != "" && gateTmp.spacesInfo.objects.Where(p => p.uid == t).Count() > 0)
                                    {
                                        GateWayCommon.HomeBind tempbind = gateTmp.myHomeBindList.objects.Where(p => p.uid == t).FirstOrDefault();

                                        if (tempbind != null)
                                        {
                                            GateWayCommon.SidS tempsid = new GateWayCommon.SidS();
                                            tempsid.sid = temp1.sid;
                                            tempbind.functions.Add(tempsid);
                                        }
                                        else
                                        {
                                            GateWayCommon.HomeBind tempnew = new GateWayCommon.HomeBind();
                                            tempnew.uid = t;

                                            GateWayCommon.SidS tempsid = new GateWayCommon.SidS();
                                            tempsid.sid = temp1.sid;

                                            tempnew.functions.Add(tempsid);
                                            gateTmp.myHomeBindList.objects.Add(tempnew);
                                        }
                                    }
                                });
                            }

                            // Attributes are replaced, not merged: the list is cleared and each
                            // non-null cloud attribute is copied with its data type, key, range
                            // and values.
                            sidTmp.attributes.Clear();

                            if (temp1.attributes != null && temp1.attributes.Count > 0)
                            {
                                foreach (var item1 in temp1.attributes)
                                {
                                    if (item1 != null)
                                    {
                                        UploadProjectInfoToClound.Function t = new UploadProjectInfoToClound.Function();
                                        t.data_type = item1.data_type;
                                        t.key = item1.key;
                                        t.max = item1.max;
                                        t.min = item1.min;
                                        if (item1.value != null && item1.value.Count > 0)
                                        {
                                            item1.value.ToList().ForEach(v => t.value.Add(v));
                                        }

                                        sidTmp.attributes.Add(t);
                                    }
                                }
                            }

                            //从数据库读出来的通信地址信息
                            if (temp1.extend != null && temp1.extend.Trim() != "")
                            {
                                // extend holds a JSON array of address entries; malformed JSON
                                // throws and ends the task through onFailed.
                                List<GateWayCommon.Addr_list> AddrListTmp = JsonConvert.DeserializeObject<List<GateWayCommon.Addr_list>>(temp1.extend);
                                if (AddrListTmp != null && AddrListTmp.Count > 0)
                                {
                                    foreach (var address in AddrListTmp)
                                    {
                                        // A device's first address creates its KNX object; later
                                        // addresses for the same sid land in that object and are
                                        // matched there by name.
                                        if (gateTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == temp1.sid).Count() > 0)
                                        {
                                            GateWayCommon.AddDeviceDBKNXObjects myKnx = gateTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == temp1.sid).FirstOrDefault();

                                            // For an entry of the same name, each
                                            // compare-then-assign leaves the group address equal
                                            // to the incoming one, while unit keeps its old value.
                                            // An extend with names switch, dim, switch yields two
                                            // entries, the second switch's addresses replacing the
                                            // first's.
                                            if (myKnx.attrs.Where(p => p.name == address.name).Count() > 0)
                                            {
                                                GateWayCommon.Addr_list tmpaddr1 = myKnx.attrs.Where(p => p.name == address.name).FirstOrDefault();

                                                if (tmpaddr1.stop_read_group_addr != address.stop_read_group_addr)
                                                    tmpaddr1.stop_read_group_addr = address.stop_read_group_addr;


                                                if (tmpaddr1.stop_write_group_addr != address.stop_write_group_addr)
                                                    tmpaddr1.stop_write_group_addr = address.stop_write_group_addr;

                                                if (tmpaddr1.r_read_group_addr != address.r_read_group_addr)
                                                    tmpaddr1.r_read_group_addr = address.r_read_group_addr;

                                                if (tmpaddr1.r_write_group_addr != address.r_write_group_addr)
                                                    tmpaddr1.r_write_group_addr = address.r_write_group_addr;

                                                if (tmpaddr1.g_read_group_addr != address.g_read_group_addr)
                                                    tmpaddr1.g_read_group_addr = address.g_read_group_addr;

                                                if (tmpaddr1.g_write_group_addr != address.g_write_group_addr)
                                                    tmpaddr1.g_write_group_addr = address.g_write_group_addr;


                                                if (tmpaddr1.b_read_group_addr != address.b_read_group_addr)
                                                    tmpaddr1.b_read_group_addr = address.b_read_group_addr;

                                                if (tmpaddr1.b_write_group_addr != address.b_write_group_addr)
                                                    tmpaddr1.b_write_group_addr = address.b_write_group_addr;

                                                if (tmpaddr1.read_group_addr != address.read_group_addr)
                                                    tmpaddr1.read_group_addr = address.read_group_addr;

                                                if (tmpaddr1.write_group_addr != address.write_group_addr)
                                                    tmpaddr1.write_group_addr = address.write_group_addr;
                                            }
                                            else
                                            {
                                                // A name not yet seen for this device gets a new
                                                // entry with its unit and all ten group addresses.
                                                GateWayCommon.Addr_list tmpaddr1 = new GateWayCommon.Addr_list();
                                                tmpaddr1.name = address.name;
                                                tmpaddr1.unit = address.unit;


                                                tmpaddr1.stop_read_group_addr = address.stop_read_group_addr;
                                                tmpaddr1.stop_write_group_addr = address.stop_write_group_addr;

                                                tmpaddr1.r_read_group_addr = address.r_read_group_addr;
                                                tmpaddr1.r_write_group_addr = address.r_write_group_addr;

                                                tmpaddr1.b_read_group_addr = address.b_read_group_addr;
                                                tmpaddr1.b_write_group_addr = address.b_write_group_addr;

                                                tmpaddr1.g_read_group_addr = address.g_read_group_addr;
                                                tmpaddr1.g_write_group_addr = address.g_write_group_addr;

                                                tmpaddr1.read_group_addr = address.read_group_addr;
                                                tmpaddr1.write_group_addr = address.write_group_addr;


                                                myKnx.attrs.Add(tmpaddr1);
                                            }
                                        }
                                        else
                                        {
                                            // No KNX object exists yet for this sid, so one is
                                            // created with the device's sid and name, holding this
                                            // first address entry.
                                            GateWayCommon.AddDeviceDBKNXObjects addDeviceDBKNXObjectsTmp = new GateWayCommon.AddDeviceDBKNXObjects();
                                            addDeviceDBKNXObjectsTmp.sid = temp1.sid;
                                            addDeviceDBKNXObjectsTmp.name = temp1.name;

                                            GateWayCommon.Addr_list tmpaddr1 = new GateWayCommon.Addr_list();
                                            tmpaddr1.name = address.name;
                                            tmpaddr1.unit = address.unit;

                                            tmpaddr1.stop_read_group_addr = address.stop_read_group_addr;
                                            tmpaddr1.stop_write_group_addr = address.stop_write_group_addr;

                                            tmpaddr1.r_read_group_addr = address.r_read_group_addr;
                                            tmpaddr1.r_write_group_addr = address.r_write_group_addr;

                                            tmpaddr1.g_read_group_addr = address.g_read_group_addr;
                                            tmpaddr1.g_write_group_addr = address.g_write_group_addr;

                                            tmpaddr1.b_read_group_addr = address.b_read_group_addr;
                                            tmpaddr1.b_write_group_addr = address.b_write_group_addr;

                                            tmpaddr1.read_group_addr = address.read_group_addr;
                                            tmpaddr1.write_group_addr = address.write_group_addr;

                                            addDeviceDBKNXObjectsTmp.attrs.Add(tmpaddr1);

                                            gateTmp.myAddDeviceDBToGWDriverKnx.objects.Add(addDeviceDBKNXObjectsTmp);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                #region 场景列表

                // Scenes are requested through the gateway; progress moves to 30 before the call
                // and 40 after it.
                OnProgress(30);
                //通过网关来获取情景列表
                List<UploadProjectInfoToClound.sceneObj> SceneList = UploadProjectInfoToClound.GetSceneListFormClound(temp.homeId, GateWayID, myAccountInfo);
                OnProgress(40);
                // An empty or null scene list leaves local scenes as they are. Otherwise local
                // scenes missing from the cloud are removed when isAndNewScene is set and flagged
                // isDelete when not.
                if (SceneList != null && SceneList.Count > 0)
                {
                    List<GateWayCommon.sceneObj> TempsceneList = gateTmp.SceneLists.objects.Where(p => !SceneList.Select(s => s.sid).Contains(p.sid)).ToList();

                    foreach (var temp1 in TempsceneList)
                    {
                        if (temp1.isAndNewScene)
                        {
                            gateTmp.SceneLists.objects.Remove(temp1);
                        }
                        else
                            temp1.isDelete = true;
                    }
                    foreach (var temp1 in SceneList)
                    {
                        if (temp1 != null)
                        {
                            GateWayCommon.sceneObj tempother = new GateWayCommon.sceneObj();

                            // Existing scenes are matched by sid and marked isSaveInfo; unmatched
                            // ones are appended with isAndNewScene.
                            if (gateTmp.SceneLists.objects.Where(p => p.sid == temp1.sid).Count() > 0)
                            {
                                tempother = gateTmp.SceneLists.objects.Where(p => p.sid == temp1.sid).FirstOrDefault();
                                tempother.isSaveInfo = true;
                            }
                            else
                            {
                                tempother.isAndNewScene = true;
                                tempother.sid = temp1.sid;
                                gateTmp.SceneLists.objects.Add(tempother);
                            }


                            tempother.delay = temp1.delay;
                            tempother.gatewayId = temp1.gatewayId;
                            tempother.group = temp1.group;
                            tempother.name = temp1.name;

                            // Room bindings reuse the HomeBind entries from the device step,
                            // adding the scene sid to scenes instead of functions, so a room with
                            // both devices and scenes ends with one HomeBind carrying both lists.
                            if (temp1.uids != null && temp1.uids.Count > 0)
                            {
                                temp1.uids.ToList().ForEach(t =>
                                {
                                    if (t != null && t.Trim() != "" && gateTmp.spacesInfo.objects.Where(p => p.uid == t).Count() > 0)
                                    {
                                        GateWayCommon.HomeBind tempbind = gateTmp.myHomeBindList.objects.Where(p => p.uid == t).FirstOrDefault();

                                        if (tempbind != null)
                                        {
                                            GateWayCommon.SidS tempsid = new GateWayCommon.SidS();
                                            tempsid.sid = temp1.sid;
                                            tempbind.scenes.Add(tempsid);
                                        }
                                        else
                                        {
                                            GateWayCommon.HomeBind tempnew = new GateWayCommon.HomeBind();
                                            tempnew.uid = t;

                                            GateWayCommon.SidS tempsid = new GateWayCommon.SidS();
                                            tempsid.sid = temp1.sid;

                                            tempnew.scenes.Add(tempsid);
                                            gateTmp.myHomeBindList.objects.Add(tempnew);
                                        }
                                    }
                                });
                            }

                            // A scene's actions are rebuilt from scratch; each non-null action
                            // keeps its target sid, delay and non-null status key/value pairs, in
                            // cloud order.
                            tempother.functions.Clear();

                            if (temp1.functions != null && temp1.functions.Count > 0)
                            {
                                for (int i1 = 0; i1 < temp1.functions.Count; i1++)
                                {
                                    UploadProjectInfoToClound.FuncObj item1 = temp1.functions[i1];
                                    if (item1 != null)
                                    {
                                        GateWayCommon.SceneFuncObj t = new GateWayCommon.SceneFuncObj();
                                        t.sid = item1.sid;
                                        t.delay = item1.delay;
                                        if (item1.status != null && item1.status.Count > 0)
                                        {
                                            for (int i2 = 0; i2 < item1.status.Count; i2++)
                                            {
                                                if (item1.status[i2] != null)
                                                {
                                                    GateWayCommon.statusObj m = new GateWayCommon.statusObj();
                                                    m.key = item1.status[i2].key;
                                                    m.value = item1.status[i2].value;
                                                    t.status.Add(m);
                                                }
                                            }
                                        }

                                        tempother.functions.Add(t);
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion

                #region 逻辑列表

                OnProgress(50);

                // Logic rules for the same home and gateway; progress is 50 before the call and 60
                // after it.
                List<UploadProjectInfoToClound.LogicObject> LogicList = UploadProjectInfoToClound.GetLogicListFormClound(temp.homeId, GateWayID, myAccountInfo);

                OnProgress(60);

                if (LogicList != null && LogicList.Count > 0)
                {
                    // Local rules missing from a non-empty cloud list are removed when
                    // isAndNewLogic is set and flagged isDeleteLogic otherwise.
                    List<GateWayCommon.LogicObject> TempList = gateTmp.LogicResponse.objects.Where(p => !LogicList.Select(s => s.sid).Contains(p.sid)).ToList();

                    foreach (var temp1 in TempList)
                    {
                        if (temp1.isAndNewLogic)
                        {
                            gateTmp.LogicResponse.objects.Remove(temp1);
                        }
                        else
                            temp1.isDeleteLogic = true;
                    }

                    foreach (var temp1 in LogicList)
                    {
                        if (temp1 != null)
                        {
                            GateWayCommon.LogicObject LogicObjectTmp = new GateWayCommon.LogicObject();
                            // Matches by sid get isSaveInfo; new sids are appended with
                            // isAndNewLogic.
                            if (gateTmp.LogicResponse.objects.Where(p => p.sid == temp1.sid).Count() > 0)
                            {
                                LogicObjectTmp = gateTmp.LogicResponse.objects.Where(p => p.sid == temp1.sid).FirstOrDefault();
                                LogicObjectTmp.isSaveInfo = true;
                            }
                            else
                            {
                                LogicObjectTmp.isAndNewLogic = true;
                                LogicObjectTmp.sid = temp1.sid;
                                gateTmp.LogicResponse.objects.Add(LogicObjectTmp);
                            }

                            // The rule's scalar settings are overwritten from the cloud copy.
                            LogicObjectTmp.relation = temp1.relation;
                            LogicObjectTmp.output_delay = temp1.output_delay;
                            LogicObjectTmp.enable = temp1.enable;
                            LogicObjectTmp.name = temp1.name;
                            LogicObjectTmp.value = temp1.value;

                            // Inputs are rebuilt: each keeps its sid, condition type and non-null
                            // conditions with comparator, data type, key and value.
                            LogicObjectTmp.input.Clear();

                            if (temp1.input != null && temp1.input.Count > 0)
                            {
                                foreach (var item1 in temp1.input)
                                {
                                    if (item1 != null)
                                    {
                                        GateWayCommon.LogicInput k = new GateWayCommon.LogicInput();
                                        k.sid = item1.sid;
                                        k.condition_type = item1.condition_type;

                                        if (item1.condition != null && item1.condition.Count > 0)
                                        {
                                            foreach (var item11 in item1.condition)
                                            {
                                                if (item11 != null)
                                                {
                                                    GateWayCommon.InputFunction n = new GateWayCommon.InputFunction();
                                                    n.comparator = item11.comparator;
                                                    n.data_type = item11.data_type;
                                                    n.key = item11.key;
                                                    n.value = item11.value;

                                                    k.condition.Add(n);
                                                }
                                            }
                                        }
                                        LogicObjectTmp.input.Add(k);
                                    }
                                }
                            }

                            // Outputs are rebuilt the same way, their status entries stored as
                            // InputFunction objects with comparator, data type, key and value.
                            LogicObjectTmp.output.Clear();

                            if (temp1.output != null && temp1.output.Count > 0)
                            {
                                foreach (var item1 in temp1.output)
                                {
                                    GateWayCommon.LogicOutput m = new GateWayCommon.LogicOutput();
                                    m.sid = item1.sid;
                                    m.target_type = item1.target_type;

                                    if (item1.status != null && item1.status.Count > 0)
                                    {
                                        foreach (var item11 in item1.status)
                                        {
                                            if (item11 != null)
                                            {
                                                GateWayCommon.InputFunction n = new GateWayCommon.InputFunction();
                                                n.comparator = item11.comparator;
                                                n.data_type = item11.data_type;
                                                n.key = item11.key;
                                                n.value = item11.value;

                                                m.status.Add(n);

                                            }
                                        }
                                    }
                                    LogicObjectTmp.output.Add(m);
                                }
                            }

                            // The cycle is touched only when the cloud copy has one; its type is
                            // then set and its values replaced. Without a cloud cycle, an existing
                            // rule keeps its previous cycle.
                            if (temp1.cycle != null)
                            {
                                LogicObjectTmp.cycle.type = temp1.cycle.type;

                                LogicObjectTmp.cycle.value.Clear();
                                if (temp1.cycle.value != null && temp1.cycle.value.Count > 0)
                                {
                                    temp1.cycle.value.ToList().ForEach(t => LogicObjectTmp.cycle.value.Add(t));
                                }
                            }
                        }
                    }
                }

                #endregion

                // No work happens between 70 and 100; both are reported back to back once all
                // stages are done.
                OnProgress(70);
                OnProgress(100);

                // Reached only when every stage finished without throwing.
                flagIsdownLoad = true;
            }
            catch (Exception e)
            {
                // Exceptions are only written to debug output; the flag stays false.
                Debug.WriteLine(e.ToString());
            }

            // Exactly one of OnFinished or onFailed is called; the failure message is a fixed
            // entry of the shared language list.
            if (flagIsdownLoad)
                this.OnFinished();
            else
                this.onFailed(ControlCommonCscont.myLanguageList[143].CurrentDisplay);

        }
        #endregion
    }
}
