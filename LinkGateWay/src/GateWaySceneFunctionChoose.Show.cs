/*
 * Fills a grid with the actions of one scene link, one or more rows for each SceneFuncObj in the
 * list passed in. Each entry's sid is looked up in the gateway's sid list, then its scene list,
 * then its logic list; an entry found in none of these becomes a generic link row. A device entry
 * expands into one row per attribute key, and its value captions are chosen by spk family and key.
 * Scenes and logic rules get one row each. Header cells (index, name, function, address
 * description, delay) are filled only on a device's first row. Each row carries its source entry
 * and status object in its last two cells, so later code can map a row back to what it shows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using System.ComponentModel;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;

namespace LinkGateWay
{
    public partial class GateWaySceneFunctionChoose : CommonUserControl.BaseDataGirdViewControl
    {
        /// <summary>
        /// The list may hold null entries: they add no row but still use up a sequence number and a
        /// stripe step. sceneObjTmp defaults to null and is stored before any row is built. An
        /// empty strCompareKey lists every key; any other value limits device rows to that one key.
        /// GateWayCommonTmp and ProjectStructTmp are dereferenced all through the method, so they
        /// must be assigned before the call. isUnShowUnChooseRow and isAddFunction are also read,
        /// and they decide which rows are produced and which are hidden.
        /// </summary>
        public void ShowScenFunctionInfo(List<SceneFuncObj> list, GateWayCommon.sceneObj sceneObjTmp = null, string strCompareKey = "")
        {
            // The grid is rebuilt from scratch on every call. Row indices captured below
            // (recountTmp, intCTmp) are only valid within this one pass.
            this.Rows.Clear();
            // isLoad stays true until the last row is added. Handlers that react to cell changes
            // can use it to ignore the values written during this fill. If an exception escapes,
            // it is left true.
            isLoad = true;
            // The argument is stored as given, including null, before the first row exists, so
            // anything that reads CurrentSceneObj while rows are being added sees the scene being
            // shown.
            this.CurrentSceneObj = sceneObjTmp;

            // Toggles between 0 and 1 per list entry. On 1, every row added for that entry gets
            // the light grey background, so consecutive devices alternate in colour.
            Byte bytcolorType = 0;
            // Starts at 1, so the first list entry shows index "1". It is written as text into the
            // index column of header rows only, so a device with several rows shows the number
            // once.
            Int32 intNum = 1;
            // Records the pose-sensor sids already expanded. The first occurrence of such a sid
            // gathers all list entries with that sid, so later occurrences must be skipped.
            List<string> li = new List<string>();
            // The loop walks the caller's list directly. isDragOver is reset on each entry, and
            // the scene and logic branches below add or replace statuses and set the type on
            // entries, so showing the list also changes the objects in it.
            foreach (var temp in list)
            {
                // A null entry skips everything below and goes straight to the numbering step at
                // the end of the loop body. Example: for entries A, null, B, A is numbered 1, no
                // row is shown for 2, and B is numbered 3. The stripe colour also flips for the
                // null, so A and B share the same background.
                if (temp != null)
                {
                    // The drag-over flag is cleared on every entry shown, so no stale highlight
                    // carries over from an earlier drag.
                    temp.isDragOver = false;
                    // Null here means the sid is not a device known to the gateway. The scene
                    // list, the logic list and the generic fallback are tried next, in that order.
                    sidObject objtmp = null;
                    // Only the first sid match in SidLists is used. If no match exists, the entry
                    // is treated as a scene, a logic rule, or an unknown link below.
                    objtmp = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                    // The order of the tests matters. A sid found in SidLists is always treated as
                    // a device, even if the same sid also appears in the scene or logic lists,
                    // because those lists are only consulted when this lookup fails.
                    if (objtmp != null)
                    {
                        #region 处理个性化的spk

                        // This sensor kind is grouped by sid across the whole list. One pass emits
                        // one row per "enable" status of every entry sharing that sid, instead of
                        // one pass per entry.
                        if (objtmp.spk == "sensor.renveto_mmw_pose")
                        {
                            // A sid already expanded is skipped entirely, including the numbering
                            // and colour step at the loop end.
                            if (li.Count > 0 && li.Contains(objtmp.sid)) continue;
                            // The sid is recorded before the group is built. A group that ends up
                            // with no rows, because isExsit stays false, is still marked as done,
                            // so later entries with the same sid are skipped and never tried on
                            // their own.
                            li.Add(objtmp.sid);

                            // All entries with this sid are collected, not just the current one.
                            // Their "enable" rows all appear under a single sequence number.
                            List<SceneFuncObj> liSceneFunc = list.Where(p => p != null && p.sid == temp.sid).ToList();
                            // isF is true until the header values (index, name, description, room)
                            // are written into the first row of the group. Later rows of the group
                            // get empty header cells.
                            bool isF = true;
                            // Holds the grid index the first row of the group will take. Any row
                            // added at another index is a follow-up row, and its checkbox is
                            // hidden.
                            int recountTmp = -1;
                            // Set as soon as any row is added for the group. After all grouped
                            // entries are processed, it decides whether the group keeps its
                            // sequence number or is dropped with a continue.
                            bool isExsit = false;
                            // liSceneFunc keeps the caller's list order, and the entry that
                            // triggered the grouping is always its first element, so the rows of
                            // the group appear in list order starting with that entry.
                            foreach (SceneFuncObj item in liSceneFunc)
                            {
                                // Entries with a null or empty status list add nothing to the
                                // group. If every grouped entry is like that, isExsit stays false
                                // and the group is dropped.
                                if (item.status != null && item.status.Count > 0)
                                {
                                    // Every status of every grouped entry is visited. An entry
                                    // that holds several "enable" statuses therefore adds several
                                    // rows, all under the group's single sequence number.
                                    for (int i = 0; i < item.status.Count; i++)
                                    {
                                        // A null status in the list is skipped without affecting
                                        // the other statuses of the same entry.
                                        if (item.status[i] != null)
                                        {
                                            // Only "enable" statuses become rows here. The alarm
                                            // kind is told apart by the entry's identifier, not by
                                            // the key.
                                            if (item.status[i].key == "enable")  //聚合所有key的值
                                            {
                                                // This status object goes into the row's last cell,
                                                // so each row points at the status it was built
                                                // from, even when the shown value comes from an
                                                // earlier status with the same key.
                                                statusObj status = item.status[i];
                                                // The only key that reaches this point is "enable".
                                                // A non-empty compare key with any other value
                                                // therefore yields no rows for this sensor, and the
                                                // continue below drops the entry.
                                                if (strCompareKey != "" && status.key != strCompareKey) continue;
                                                // Starting caption. It remains when the stored value
                                                // is null, or when it is text other than the two
                                                // literals tested below.
                                                string SelectValue = "N/A";
                                                // Fills the configured column of the row. It is set
                                                // to true further down for every status that reaches
                                                // that point.
                                                bool isContainKey = false;
                                                // Stays empty when the identifier is null or is none
                                                // of the three alarm identifiers. The row is still
                                                // added, with a blank function type.
                                                string strFunctionType = "";
                                                // The three identifier tests are separate if
                                                // statements, not an else-if chain. The identifier
                                                // can equal only one literal, so at most one of them
                                                // assigns a caption.
                                                if (item.identifier != null)
                                                {
                                                    if (item.identifier == "intrude_alarm_enable")
                                                    {
                                                        strFunctionType = ControlCommonCscont.myLanguageList[2766].CurrentDisplay;
                                                    }
                                                    if (item.identifier == "tumble_alarm_enable")
                                                    {
                                                        strFunctionType = ControlCommonCscont.myLanguageList[2767].CurrentDisplay;
                                                    }
                                                    if (item.identifier == "stay_alarm_enable")
                                                    {
                                                        strFunctionType = ControlCommonCscont.myLanguageList[2768].CurrentDisplay;
                                                    }
                                                }
                                                // Every status that gets this far is counted as
                                                // configured. The hide-unselected rule below
                                                // therefore never hides rows of this sensor.
                                                isContainKey = true;
                                                // Looks up the first status with the same key again.
                                                // If an entry holds several "enable" statuses, each
                                                // row shows the value of the first one.
                                                var statusTmp = item.status.Where(p => p.key == status.key).FirstOrDefault();
                                                // The current status already has this key, so the
                                                // lookup always finds a match here, and statusTmp is
                                                // the first status in the entry with that key.
                                                if (statusTmp.value != null)
                                                {
                                                    // Only the literal strings "true" and "false" map to
                                                    // the enabled and disabled captions. Any other text
                                                    // keeps "N/A".
                                                    if (statusTmp.value == "true") SelectValue = ControlCommonCscont.strQY;
                                                    else if (statusTmp.value == "false") SelectValue = ControlCommonCscont.strBQY;
                                                }

                                                // strValue1 is the index cell and strValue2 the
                                                // device-name cell. Both stay empty on every row of
                                                // the group except the first.
                                                string strValue1 = "";
                                                string strValue2 = "";
                                                string strValue3 = "";


                                                // In this branch each row carries its own entry's
                                                // delay. In the general branch below, only the first
                                                // row of a device shows the delay.
                                                string strDelay = item.delay;
                                                // Empty on follow-up rows, so the function name
                                                // appears once per group, on its first row.
                                                string strFunctionName = "";
                                                // The address description cell. It stays empty
                                                // unless one of the lookups below resolves every
                                                // part it needs.
                                                string strOtherMassage = string.Empty;
                                                // True only until the first row of the group is
                                                // built, so the lookups below run once per group,
                                                // not once per row.
                                                if (isF)
                                                {
                                                    // In this branch isContainKey is always true here,
                                                    // so the test always passes. It mirrors the general
                                                    // branch, where unselected keys can be hidden.
                                                    if ((isUnShowUnChooseRow && isContainKey) || !isUnShowUnChooseRow)
                                                    {
                                                        // Every row of the group belongs to the same
                                                        // sequence number, but only this first row shows it.
                                                        strValue1 = intNum.ToString();
                                                        // FunctionType comes from the sid object, so every
                                                        // row of the group would show the same function
                                                        // name. Only the first row receives it.
                                                        strFunctionName = objtmp.FunctionType;
                                                        // For every grouped entry, item.sid equals the sid
                                                        // of objtmp, so this query finds the same sid
                                                        // objects as the lookup at the top of the loop.
                                                        var nameList = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == item.sid);
                                                        // Count() runs the query once and the next line runs
                                                        // it again. When sids repeat, the first matching
                                                        // object's name is shown.
                                                        if (nameList.Count() > 0)
                                                        {
                                                            // The name goes only into the device-name cell of
                                                            // the group's first row.
                                                            strValue2 = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == item.sid).FirstOrDefault().name;
                                                        }

                                                        #region 子设备状态描述

                                                        // Reference equality with the project's MQTT gateway
                                                        // instance decides which address source is used.
                                                        // That gateway resolves addresses through the oid
                                                        // list; every other gateway goes through its bus or
                                                        // KNX driver records.
                                                        if (GateWayCommonTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway))
                                                        {
                                                            string strSubNetID = "";
                                                            string strDeviceID = "";
                                                            // The channel comes straight from the sid object, so
                                                            // it is never empty. Only the subnet and device
                                                            // parts can block the description.
                                                            string strChannel = objtmp.Channel.ToString();
                                                            // The sid object's oid links it to an entry in
                                                            // OidLists, and that entry's addresses give the
                                                            // subnet and device IDs.
                                                            string strOid = objtmp.oid;
                                                            // When no oid entry matches, the subnet and device
                                                            // stay empty and the description cell is left blank.
                                                            if (GateWayCommonTmp.OidLists.objects.Where(P => P.oid == strOid).Count() > 0)
                                                            {
                                                                // When oids repeat, only the first matching entry's
                                                                // addresses are read.
                                                                oidObject objOid = GateWayCommonTmp.OidLists.objects.Where(P => P.oid == strOid).FirstOrDefault();
                                                                // addresses must be exactly four hex characters: two
                                                                // for the subnet, then two for the device. Example:
                                                                // "0A1F" gives subnet "10" and device "31".
                                                                // Convert.ToByte throws on characters that are not
                                                                // hex.
                                                                if (objOid.addresses != null && objOid.addresses.Length == 4)
                                                                {
                                                                    // Two hex characters always give a value from 0 to
                                                                    // 255. The result is kept as decimal text, and that
                                                                    // text is compared against device IDs below.
                                                                    strSubNetID = Convert.ToByte(objOid.addresses.Substring(0, 2), 16).ToString();
                                                                    strDeviceID = Convert.ToByte(objOid.addresses.Substring(2, 2), 16).ToString();
                                                                    // After both conversions succeed, neither part is
                                                                    // empty, and the channel comes from an integer, so
                                                                    // in this path the test always passes.
                                                                    if (strSubNetID != "" && strDeviceID != "" && strChannel != "")
                                                                    {
                                                                        // The device is matched by comparing decimal strings
                                                                        // of SubnetID and DeviceID against the parsed
                                                                        // values. Its description is appended only when a
                                                                        // device is found.
                                                                        var objTmp = ProjectStructTmp.myDeviceList.Where(s => s.SubnetID.ToString() == strSubNetID && s.DeviceID.ToString() == strDeviceID).FirstOrDefault();
                                                                        // Result format is "subnet-device-channel", for
                                                                        // example "10-31-2", optionally followed by
                                                                        // "(description)".
                                                                        strOtherMassage = strSubNetID + "-" + strDeviceID + "-" + strChannel;
                                                                        // A null description text still adds the brackets.
                                                                        // Example: subnet "10", device "31", channel "2"
                                                                        // with a null description gives "10-31-2()".
                                                                        if (objTmp != null) strOtherMassage += ("(" + objTmp.strDescription + ")");
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Bus driver records take precedence. The KNX
                                                            // records are consulted only when no bus record
                                                            // carries this sid.
                                                            if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == item.sid).Count() > 0)
                                                            {
                                                                // Each part starts empty and is filled only by a
                                                                // successful hex parse. Any part still empty at the
                                                                // end suppresses the whole description.
                                                                string strSubNetID = "";
                                                                string strDeviceID = "";
                                                                string strChannel = "";
                                                                // Scratch value reused by every parse below. Its
                                                                // value carries nothing from one step to the next.
                                                                int intValue = 0;
                                                                // The Count() test above guarantees a record exists.
                                                                // When several bus records share the sid, only the
                                                                // first is read.
                                                                AddDeviceDBBUSObjects AddDeviceDBBUSObjectsTmpTemp = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == item.sid).FirstOrDefault();
                                                                // Each field prefers the attrs value and falls back
                                                                // to the record's own top-level field only when the
                                                                // attrs value is null or empty. A value that fails
                                                                // the hex check leaves the field empty, which
                                                                // suppresses the whole description.
                                                                if (AddDeviceDBBUSObjectsTmpTemp.attrs.net_id != null && AddDeviceDBBUSObjectsTmpTemp.attrs.net_id != "")
                                                                {
                                                                    // The hex test decides alone. A non-empty
                                                                    // attrs.net_id that is not hex leaves the subnet
                                                                    // empty and does not fall back to the record's
                                                                    // top-level net_id.
                                                                    if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.attrs.net_id))
                                                                    {
                                                                        // Hex strings are parsed base 16 and shown in
                                                                        // decimal. Example: "1A" gives "26".
                                                                        intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.net_id, 16);
                                                                        // Example: "0A" parses to 10 and is stored as "10".
                                                                        strSubNetID = intValue.ToString();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Reached only when attrs.net_id is null or empty.
                                                                    // The record's own net_id is then tested with the
                                                                    // same hex rule.
                                                                    if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.net_id))
                                                                    {
                                                                        intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.net_id, 16);
                                                                        strSubNetID = intValue.ToString();
                                                                    }
                                                                }

                                                                // The device ID follows the same order as the
                                                                // subnet: attrs.dev_id first, and the top-level
                                                                // dev_id only when attrs.dev_id is null or empty.
                                                                if (AddDeviceDBBUSObjectsTmpTemp.attrs.dev_id != null && AddDeviceDBBUSObjectsTmpTemp.attrs.dev_id != "")
                                                                {
                                                                    if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.attrs.dev_id))
                                                                    {
                                                                        // Example: "FF" gives 255, stored as "255".
                                                                        intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.dev_id, 16);
                                                                        strDeviceID = intValue.ToString();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Fallback to the record's own dev_id. A value that
                                                                    // is not hex leaves the device ID empty, and the
                                                                    // description is then suppressed.
                                                                    if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.dev_id))
                                                                    {
                                                                        intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.dev_id, 16);
                                                                        strDeviceID = intValue.ToString();
                                                                    }
                                                                }

                                                                // The channel uses the same attrs-first rule, plus a
                                                                // two-byte split that applies to one spk only.
                                                                if (AddDeviceDBBUSObjectsTmpTemp.attrs.channel != null && AddDeviceDBBUSObjectsTmpTemp.attrs.channel != "")
                                                                {
                                                                    if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.attrs.channel))
                                                                    {
                                                                        // Four-character channels on "other.series" hold two
                                                                        // bytes and are shown as "first-second". Example:
                                                                        // "0102" gives "1-2". All other channels are read as
                                                                        // one hex number.
                                                                        if (objtmp.spk == "other.series" && AddDeviceDBBUSObjectsTmpTemp.attrs.channel.Length == 4)
                                                                        {
                                                                            // The first two characters become the first number,
                                                                            // followed by a dash. The next statements append the
                                                                            // second byte.
                                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.channel.Substring(0, 2), 16);
                                                                            strChannel = intValue.ToString() + "-";
                                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.channel.Substring(2, 2), 16);
                                                                            strChannel = strChannel + intValue.ToString();
                                                                        }
                                                                        else
                                                                        {
                                                                            // Read as one hex number. Example: "0C" gives "12",
                                                                            // and on any other spk a four-character "0102" gives
                                                                            // "258" instead of being split.
                                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.channel, 16);
                                                                            strChannel = intValue.ToString();
                                                                        }
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // Fallback to the record's top-level channel, using
                                                                    // the same split rule for "other.series".
                                                                    if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.channel))
                                                                    {
                                                                        if (objtmp.spk == "other.series" && AddDeviceDBBUSObjectsTmpTemp.channel.Length == 4)
                                                                        {
                                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.channel.Substring(0, 2), 16);
                                                                            strChannel = intValue.ToString() + "-";
                                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.channel.Substring(2, 2), 16);
                                                                            strChannel = strChannel + intValue.ToString();
                                                                        }
                                                                        else
                                                                        {
                                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.channel, 16);
                                                                            strChannel = intValue.ToString();
                                                                        }
                                                                    }
                                                                }
                                                                // The description is written only when all three
                                                                // parts resolved. Otherwise the column stays empty.
                                                                if (strSubNetID != "" && strDeviceID != "" && strChannel != "")
                                                                {
                                                                    // Both sides of the comparison are decimal text of
                                                                    // integers, so subnet "10" matches a device whose
                                                                    // SubnetID is 10. The first matching device in the
                                                                    // project list supplies the description.
                                                                    var objTmp = ProjectStructTmp.myDeviceList.Where(s => s.SubnetID.ToString() == strSubNetID && s.DeviceID.ToString() == strDeviceID).FirstOrDefault();
                                                                    // Example: subnet "1", device "20" and a split
                                                                    // channel "1-2" give "1-20-1-2", which makes four
                                                                    // dash-separated numbers for that spk.
                                                                    strOtherMassage = strSubNetID + "-" + strDeviceID + "-" + strChannel;
                                                                    if (objTmp != null) strOtherMassage += ("(" + objTmp.strDescription + ")");
                                                                }
                                                            }
                                                            else if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == item.sid).Count() > 0)
                                                            {
                                                                // The first KNX record with this sid supplies every
                                                                // group address in the description.
                                                                AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == item.sid).FirstOrDefault();
                                                                // A KNX record with no attrs leaves the description
                                                                // empty. No write or read headings are added.
                                                                if (AddDeviceDBKNXObjectsTmp != null && AddDeviceDBKNXObjectsTmp.attrs.Count > 0)
                                                                {
                                                                    // Lists all write group addresses first, then a line
                                                                    // break and all read addresses. Every address is
                                                                    // followed by a comma, including the last.
                                                                    strOtherMassage = ControlCommonCscont.myLanguageList[2251].CurrentDisplay + ":";
                                                                    // Write addresses of every attribute come first, in
                                                                    // attrs order, before any read address.
                                                                    foreach (var tempAttr in AddDeviceDBKNXObjectsTmp.attrs)
                                                                    {
                                                                        // Type "1" attributes carry a single write/read
                                                                        // address pair. Type "2" attributes carry lists of
                                                                        // parameters, each with its own address.
                                                                        if (tempAttr.type == "1")
                                                                        {
                                                                            // Example: two type "1" attributes with write
                                                                            // addresses A and B give the write caption, a colon,
                                                                            // then "A,B,".
                                                                            strOtherMassage = strOtherMassage + tempAttr.strKNXFomatWriteGroupAddr + ",";
                                                                        }
                                                                        else if (tempAttr.type == "2")
                                                                        {
                                                                            // A type "2" attribute adds one address for each
                                                                            // write parameter, in parameter order.
                                                                            foreach (knxAddressParam tempParam in tempAttr.write_para)
                                                                            {
                                                                                strOtherMassage = strOtherMassage + tempParam.strKNXFomatGroupAddr + ",";
                                                                            }
                                                                        }
                                                                    }
                                                                    // The read section starts after a line break, so the
                                                                    // cell shows write addresses on one line and read
                                                                    // addresses on the next.
                                                                    strOtherMassage += "\r\n" + ControlCommonCscont.myLanguageList[2422].CurrentDisplay + ":";
                                                                    // A second pass over the same attributes for the
                                                                    // read side. Attributes whose type is neither "1"
                                                                    // nor "2" add nothing to either section.
                                                                    foreach (var tempAttr in AddDeviceDBKNXObjectsTmp.attrs)
                                                                    {
                                                                        if (tempAttr.type == "1")
                                                                        {
                                                                            // A type "1" attribute adds its one read address,
                                                                            // mirroring the write pass.
                                                                            strOtherMassage = strOtherMassage + tempAttr.strKNXFomatReadGroupAddr + ",";
                                                                        }
                                                                        else if (tempAttr.type == "2")
                                                                        {
                                                                            foreach (knxAddressParam tempParam in tempAttr.read_para)
                                                                            {
                                                                                // Each read parameter of a type "2" attribute adds
                                                                                // its own address, comma-terminated like the others.
                                                                                strOtherMassage = strOtherMassage + tempParam.strKNXFomatGroupAddr + ",";
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        #endregion

                                                        #region 所属Bind描述
                                                        // The default room caption stays in place when no
                                                        // bind lists this sid, or when the bind's uid
                                                        // matches no building. strValue3 is not placed in
                                                        // any grid cell below.
                                                        strValue3 = ControlCommonCscont.myLanguageList[1447].CurrentDisplay;
                                                        // The first bind whose function list contains the
                                                        // sid wins. Null function entries are filtered out
                                                        // before their sid is read.
                                                        var Bind = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Where(f => f != null).Select(f => f.sid).Contains(item.sid)).FirstOrDefault();
                                                        // Without a bind, the default caption assigned above
                                                        // stays in strValue3.
                                                        if (Bind != null)
                                                        {
                                                            // Building guids are compared as strings against the
                                                            // bind's uid.
                                                            var build = ((ProjectCommon)ProjectStructTmp).myBuildingList.Where(p => p.BuildingGuid.ToString() == Bind.uid).FirstOrDefault();
                                                            // The zone name is built from the matched building
                                                            // and the project structure together.
                                                            if (build != null) strValue3 = BuildingStruct.GetZoneAllName(build, ProjectStructTmp);
                                                        }
                                                        #endregion
                                                        // From here on, the group's rows get empty header
                                                        // cells.
                                                        isF = false;
                                                        // RowCount is read before the row is added, so it
                                                        // equals the index that row will take.
                                                        recountTmp = this.RowCount;
                                                    }

                                                }

                                                // Column order: choose flag, sid, index, device
                                                // name, function name, address description, delay,
                                                // configured flag, function type, shown value, the
                                                // source entry, the status object. Code reading
                                                // cells by column relies on this order.
                                                this.Rows.Add(false, item.sid, strValue1, strValue2, strFunctionName, strOtherMassage, strDelay, isContainKey, strFunctionType, SelectValue, item, status);
                                                // Marks that the group has produced output. It is
                                                // checked only after every grouped entry has been
                                                // processed.
                                                isExsit = true;

                                                // Uses the stripe state of the entry whose loop turn
                                                // triggered the grouping, so the whole group shares
                                                // one colour.
                                                if (bytcolorType == 1) this.Rows[this.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                                // Only the group's first row keeps a usable choose
                                                // checkbox. Follow-up rows have it read-only and
                                                // drawn hidden, so the group is chosen as one unit.
                                                if (!isF && recountTmp != this.RowCount - 1)
                                                {
                                                    (this.Rows[this.RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                                                    (this.Rows[this.RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                                }

                                                // Hides rows whose key is not configured, when
                                                // unselected rows are to be hidden. In this branch
                                                // isContainKey is always true, so this has no
                                                // effect.
                                                if (isUnShowUnChooseRow && !isContainKey)
                                                {
                                                    this.Rows[this.RowCount - 1].Visible = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // If no "enable" status produced a row, the entry is dropped and does
                            // not take a sequence number.
                            if (!isExsit) continue;
                        }
                        else
                        {
                            //isAddFunction为ture 是从已有list增加prop时，如灯设备点击加号从灯设备中已保存的属性中增加属性key
                            //isAddFunction为ture时，若GateWayCommonTmp从脚本中获取点击的设备attr属性是null或者count==0,都直接处理下一个----如：light.renveto_common节点的attribute是null the_attribute_null.json
                            //isAddFunction为false，GateWayCommonTmp从脚本中获取点击的设备attr属性是null或者count==0，才继续向下走
                            if (isAddFunction && (objtmp.attributes == null || objtmp.attributes.Count <= 0))
                            {
                                // The entry is dropped before any row is added. Because continue
                                // skips the end of the loop body, the entry uses no sequence
                                // number and does not flip the stripe.
                                continue;
                            }


                            // Grid index of the device's first row. If every row ends up hidden,
                            // that row is later filled with header values and made visible.
                            Int32 intCTmp = 0;
                            // Set once the first row of this device has been added, so intCTmp
                            // keeps that first index.
                            bool isAddName = false;
                            // As in the pose branch, this stays true until the header values are
                            // written. With hidden unconfigured rows, that may be on a later row
                            // than the first.
                            bool isF = true;
                            // Stays true while every row of this device is hidden. It is cleared
                            // as soon as one row remains visible.
                            bool isInAddFlag = true;
                            // Stays -1 until the header row is built. Rows added before that, when
                            // unconfigured keys are hidden, do not meet the lock test below and
                            // keep their delay and choose cells editable.
                            int recountTmp = -1;

                            // The attribute list that drives one row per key. Its source depends
                            // on the add mode and the device kind.
                            List<UploadProjectInfoToClound.Function> attributesFun = new List<UploadProjectInfoToClound.Function>();
                            #region  isAddFunction为ture 是从已有list增加prop时，如灯设备点击加号从灯设备中已保存的属性中增加属性key
                            // In add mode the stored attributes are listed for every spk,
                            // including the special spk below, and the common attribute check is
                            // not called.
                            if (isAddFunction)
                            {
                                // Add mode with null or empty attributes was already skipped with
                                // continue above, so this test always passes here.
                                if (objtmp.attributes != null)
                                {
                                    // In add mode the device's own stored attributes are used as
                                    // they are.
                                    objtmp.attributes.ToList<UploadProjectInfoToClound.Function>().ForEach(t => attributesFun.Add(t));
                                }
                            }
                            else
                            {
                                // This device kind takes its attributes from the sid object as
                                // they are. All other kinds get them from the common attribute
                                // check.
                                if (objtmp.spk == "electrical.water_heater.altevo")//独有协议
                                {
                                    // Null or empty attributes leave attributesFun empty, so this
                                    // device gets no rows.
                                    if (objtmp.attributes != null && objtmp.attributes.Count > 0)
                                    {
                                        // Each stored attribute is added by reference, so the rows
                                        // point at the sid object's own attribute objects.
                                        foreach (var attr in objtmp.attributes)
                                        {
                                            attributesFun.Add(attr);
                                        }
                                    }
                                }
                                else
                                {
                                    // Scratch object that only receives attributes. Its list is
                                    // created before the call, so it is never null when it is
                                    // copied below.
                                    UploadProjectInfoToClound.sidObject tempObj = new UploadProjectInfoToClound.sidObject();
                                    tempObj.attributes = new List<UploadProjectInfoToClound.Function>();
                                    // Starts true, so the spk-type check is on unless the gateway
                                    // has no spkType.
                                    bool isSpt = true;
                                    // A null spkType on the gateway turns the spk-type check off
                                    // in the attribute lookup.
                                    if (GateWayCommonTmp.objects.spkType == null) isSpt = false;
                                    // The helper fills tempObj.attributes. The list starts empty,
                                    // so nothing found means no rows for the device.
                                    GateWayCommon.CheckSidObjectAttribut(objtmp, isSpt, tempObj, "key");
                                    // The found attributes are copied item by item into
                                    // attributesFun, and the scratch object is then released.
                                    tempObj.attributes.ForEach(t => attributesFun.Add(t));
                                    tempObj = null;
                                }
                            }
                            #endregion
                            // With no attributes, no row is added and the isExsit test inside this
                            // block is never reached. Such an entry still falls through to the
                            // numbering step and takes a sequence number and a stripe, with
                            // nothing shown for it.
                            if (attributesFun.Count > 0)
                            {
                                // Set when at least one attribute survives the key filters and
                                // adds a row. It decides whether the entry keeps its number.
                                bool isExsit = false;
                                // Attributes are walked in list order, so the device's rows appear
                                // in the order the attribute source returned them.
                                for (int i = 0; i < attributesFun.Count; i++)
                                {
                                    // Each attribute gives the key to look for among the entry's
                                    // statuses. The attribute object itself goes into the row's
                                    // last cell.
                                    var status = attributesFun[i];
                                    // A non-empty compare key restricts the output to that one
                                    // attribute key.
                                    if (strCompareKey != "" && status.key != strCompareKey) continue;
                                    // "N/A" remains when the key is configured but its value is
                                    // null or unrecognised.
                                    string SelectValue = "N/A";
                                    // True only when the scene entry holds a status with this key.
                                    // This flag drives row hiding and fills the configured column.
                                    bool isContainKey = false;
                                    // Computed for every attribute, including those skipped later
                                    // by a continue in the spk branches.
                                    string strFunctionType = status.GetKetFunctionType(objtmp);
                                    // Matched by prefix, so every spk starting with "light" uses
                                    // this key set. Keys not listed here fall to the continue and
                                    // produce no row.
                                    if (objtmp.spk.StartsWith("light"))
                                    {
                                        #region 灯光
                                        // Light keys that produce rows are on_off, brightness,
                                        // cct, rgb, rgbw, rgbcw, fade_time, delay, the single
                                        // channels R, G, B, W, A, F, and xy. Any other key reaches
                                        // the else continue.
                                        if (status.key == "on_off")
                                        {
                                            // Looks up the configured status by key in the scene
                                            // entry. Only the first match is shown if a key occurs
                                            // twice.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                // Only the literals "on" and "off" map to captions.
                                                // Any other text keeps "N/A" while the row still
                                                // counts as configured.
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "brightness")
                                        {
                                            // Numeric keys show the stored text unchanged, for
                                            // example "75" stays "75".
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                    SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else if (status.key == "cct")
                                        {
                                            // cct is shown as stored, like brightness.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    SelectValue = statusTmp.value.ToString();
                                                }
                                            }
                                        }
                                        else if (status.key == "rgb")
                                        {
                                            // Only the presence of the rgb status matters here. It
                                            // sets the configured flag, and the looked-up status
                                            // is not used for the value.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                // rgb rows always show an empty value. The colour
                                                // itself is not rendered as text.
                                                SelectValue = "";
                                            }
                                        }
                                        else if (status.key == "rgbw")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                // Defaults to "0" when the value has no comma or
                                                // fewer than four parts.
                                                SelectValue = "0";
                                                // A second lookup of the same first match as
                                                // statusTmp, used for the split below.
                                                var tempStatus = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                // A null value keeps "0". The fourth part is
                                                // taken as the white channel and passed through the
                                                // 0–255 range check. Example: "255,128,0,64" shows
                                                // "64".
                                                if (tempStatus.value != null && tempStatus.value.Contains(","))
                                                {
                                                    // Example: "10,20,30" has only three parts, so the
                                                    // value stays "0".
                                                    string[] split = tempStatus.value.Split(new Char[] { ',' });
                                                    if (split != null && split.Length >= 4)
                                                    {
                                                        // The fourth part is passed to IsNumStringMode with
                                                        // the bounds 0 and 255, and its result is shown as
                                                        // it is.
                                                        SelectValue = ControlCommonFunction.IsNumStringMode(split[3], 0, 255, Bol_huo: false);
                                                    }
                                                }
                                            }
                                        }
                                        else if (status.key == "rgbcw")
                                        {
                                            // rgbcw is shown as the whole stored text, not split
                                            // like rgbw.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                // Sets the flag twice. The second assignment has no
                                                // further effect.
                                                isContainKey = true;
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                    SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else if (status.key == "fade_time")
                                        {
                                            // fade_time is shown as stored.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                    SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else if (status.key == "delay")
                                        {
                                            // This delay is a status key of the light. It is
                                            // separate from the entry's own delay, which appears
                                            // in the delay column.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null) SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else if (status.key == "R" || status.key == "G" || status.key == "B" || status.key == "W" || status.key == "A" || status.key == "F")
                                        {
                                            // Each single colour channel key is matched exactly,
                                            // so "r" in lower case does not match and falls to
                                            // continue.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                // Defaults to "0" when the status exists but its
                                                // value is null.
                                                SelectValue = "0";
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null) SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else if (status.key == "xy")
                                        {
                                            // xy is shown as the raw stored text, or "0" when the
                                            // status exists with a null value.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                SelectValue = "0";
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null) SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else continue;
                                        #endregion
                                    }
                                    else if (objtmp.spk == "panel.socket" || objtmp.spk == "electrical.socket" ||
                                     objtmp.spk == "electrical.breaker" || objtmp.spk == "electrical.breakerP3" ||
                                     objtmp.spk == "other.common" || objtmp.spk == "other.switch.altevo" ||
                                    objtmp.spk == "other.switch_water.altevo" || objtmp.spk == "other.switch_electric.altevo" ||
                                     objtmp.spk == "other.series")
                                    {
                                        // These switch-like kinds share two keys, on_off and
                                        // delay. Any other key produces no row.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "delay")
                                        {
                                            // The delay status is shown as stored text.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null) SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else continue;

                                    }
                                    else if (objtmp.spk.StartsWith("curtain"))
                                    {
                                        #region 窗帘
                                        // Curtain on_off has a third value, "stop", besides on and
                                        // off.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                    else if (statusTmp.value == "stop") SelectValue = ControlCommonCscont.strStop;
                                                }
                                            }
                                        }
                                        else if (status.key == "percent")
                                        {
                                            // percent is shown as stored, without a range check.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                    SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else if (status.key == "angle")
                                        {
                                            // angle is shown as stored, like percent.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                    SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else if (status.key == "angle_direction")
                                        {
                                            // Only "up" and "down" map to direction captions.
                                            // Other text keeps "N/A".
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "up") SelectValue = ControlCommonCscont.strDirectUp;
                                                    else if (statusTmp.value == "down") SelectValue = ControlCommonCscont.strDirectDown;
                                                }
                                            }
                                        }
                                        else continue;
                                        #endregion
                                    }
                                    else if (objtmp.spk.StartsWith("ac") || objtmp.spk == "hvac.ac" || objtmp.spk == "acst.ac" || objtmp.spk == "hvac.ac_panel" || objtmp.spk == "hvac.cac" || objtmp.spk == "acst.parent" || objtmp.spk == "acst.ac.altevo")
                                    {
                                        #region 空调
                                        // Air conditioner keys are on_off, mode, scene, fan,
                                        // set_temp_step, set_temp, swing, energy_saving and lock.
                                        // The StartsWith("ac") test already covers every spk
                                        // beginning with "acst", so the explicit acst comparisons
                                        // add nothing; the hvac kinds reach here only through
                                        // their exact names.
                                        if (status.key == "on_off")
                                        {
                                            // For these two air conditioner kinds, on/off is never
                                            // listed as a row.
                                            if (objtmp.spk == "acst.ac" || objtmp.spk == "acst.ac.altevo")
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                // For all other kinds in this branch, on_off maps
                                                // "on" and "off" to captions.
                                                if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                                {
                                                    isContainKey = true;
                                                    var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                    if (statusTmp.value != null)
                                                    {
                                                        if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                        else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                    }
                                                }
                                            }
                                        }
                                        else if (status.key == "mode")
                                        {
                                            // Seven mode literals map to captions. Any other value
                                            // keeps "N/A".
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "cool") SelectValue = ControlCommonCscont.strACModeCool;
                                                    else if (statusTmp.value == "heat") SelectValue = ControlCommonCscont.strACModeHeat;
                                                    else if (statusTmp.value == "fan") SelectValue = ControlCommonCscont.strACModeFan;
                                                    else if (statusTmp.value == "auto") SelectValue = ControlCommonCscont.strACModeAuto;
                                                    else if (statusTmp.value == "dry") SelectValue = ControlCommonCscont.strACModeDry;
                                                    else if (statusTmp.value == "humidity") SelectValue = ControlCommonCscont.strHumidifying;
                                                    else if (statusTmp.value == "heat_humidity") SelectValue = ControlCommonCscont.strHeatAndHumidifying;
                                                }
                                            }
                                        }
                                        else if (status.key == "scene")
                                        {
                                            // scene accepts three literals. Any other value keeps
                                            // "N/A".
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                // Reads value without a null check. A value outside
                                                // the three scene names keeps "N/A".
                                                if (statusTmp.value == "at_home") SelectValue = ControlCommonCscont.strAtHome;
                                                else if (statusTmp.value == "leave_home") SelectValue = ControlCommonCscont.strLeaveHome;
                                                else if (statusTmp.value == "sleep") SelectValue = ControlCommonCscont.strSleep;
                                            }
                                        }
                                        else if (status.key == "fan")
                                        {
                                            // Four fan literals map to captions. "stop" is not one
                                            // of them here, unlike the fresh-air fan.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "high") SelectValue = ControlCommonCscont.strACFanHigh;
                                                    else if (statusTmp.value == "medium") SelectValue = ControlCommonCscont.strACFanMedium;
                                                    else if (statusTmp.value == "low") SelectValue = ControlCommonCscont.strACFanLow;
                                                    else if (statusTmp.value == "auto") SelectValue = ControlCommonCscont.strACFanAuto;
                                                }
                                            }
                                        }
                                        else if (status.key == "set_temp_step")
                                        {
                                            // Step keys show a direction caption, not a number.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "up") SelectValue = ControlCommonCscont.strUp;
                                                    else if (statusTmp.value == "down") SelectValue = ControlCommonCscont.strDown;
                                                }
                                            }
                                        }
                                        else if (status.key == "set_temp")
                                        {
                                            // set_temp is shown as stored, for example "26".
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    SelectValue = statusTmp.value.ToString();
                                                }
                                            }
                                        }
                                        else if (status.key == "swing")
                                        {
                                            // swing maps three literals to captions.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "up_down") SelectValue = ControlCommonCscont.strUpDownSwing;
                                                    else if (statusTmp.value == "left_right") SelectValue = ControlCommonCscont.strLeftRightSwing;
                                                    else if (statusTmp.value == "stop") SelectValue = ControlCommonCscont.strStopSwing;
                                                }
                                            }
                                        }
                                        else if (status.key == "energy_saving")
                                        {
                                            // energy_saving maps only "true" and "false".
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    // "false" maps to the false caption, not to a no
                                                    // caption.
                                                    if (statusTmp.value == "true") SelectValue = ControlCommonCscont.strYes;
                                                    else if (statusTmp.value == "false") SelectValue = ControlCommonCscont.strFalse;
                                                }
                                            }
                                        }
                                        else if (status.key == "lock")
                                        {
                                            // lock has three literals, and the floor-heating
                                            // branch uses the same three.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "unlock") SelectValue = ControlCommonCscont.strLockUnlock;
                                                    else if (statusTmp.value == "lock_all") SelectValue = ControlCommonCscont.strLockLockAll;
                                                    else if (statusTmp.value == "lock_except_switch") SelectValue = ControlCommonCscont.strLockLockExceptSwitch;
                                                }
                                            }
                                        }
                                        else continue;
                                        #endregion
                                    }
                                    else if (objtmp.spk.StartsWith("floorHeat") || objtmp.spk == "hvac.floorHeat" || objtmp.spk == "hvac.floorHeat_panel")
                                    {
                                        #region 地暖
                                        // Floor heating keys are on_off, mode, mode_work,
                                        // set_temp, set_temp_step and lock. Any other key gets no
                                        // row.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "mode")
                                        {
                                            // Five mode literals map to captions. Any other text
                                            // keeps "N/A".
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "day") SelectValue = ControlCommonCscont.strFHModeDay;
                                                    else if (statusTmp.value == "night") SelectValue = ControlCommonCscont.strFHModeNight;
                                                    else if (statusTmp.value == "away") SelectValue = ControlCommonCscont.strFHModeAway;
                                                    else if (statusTmp.value == "normal") SelectValue = ControlCommonCscont.strFHModeNormal;
                                                    else if (statusTmp.value == "timer") SelectValue = ControlCommonCscont.strFHModeTimer;
                                                }
                                            }
                                        }
                                        else if (status.key == "mode_work")
                                        {
                                            // The mode_work value "economic" uses the same caption
                                            // as the economic mode of the water heater branch.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "heat") SelectValue = ControlCommonCscont.strFloor_heating;
                                                    else if (statusTmp.value == "cool") SelectValue = ControlCommonCscont.strFloor_cooling;
                                                    else if (statusTmp.value == "economic") SelectValue = ControlCommonCscont.strEnergySave;
                                                }
                                            }
                                        }
                                        else if (status.key == "set_temp")
                                        {
                                            // set_temp is shown as the stored text.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    SelectValue = statusTmp.value.ToString();
                                                }
                                            }
                                        }
                                        else if (status.key == "set_temp_step")
                                        {
                                            // Same up and down captions as the air conditioner
                                            // step.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "up") SelectValue = ControlCommonCscont.strUp;
                                                    else if (statusTmp.value == "down") SelectValue = ControlCommonCscont.strDown;
                                                }
                                            }
                                        }
                                        else if (status.key == "lock")
                                        {
                                            // Same three lock literals as the air conditioner
                                            // branch.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "unlock") SelectValue = ControlCommonCscont.strLockUnlock;
                                                    else if (statusTmp.value == "lock_all") SelectValue = ControlCommonCscont.strLockLockAll;
                                                    else if (statusTmp.value == "lock_except_switch") SelectValue = ControlCommonCscont.strLockLockExceptSwitch;
                                                }
                                            }
                                        }
                                        else continue;
                                        #endregion
                                    }
                                    else if (objtmp.spk.StartsWith("music") || objtmp.spk == "av.music")
                                    {
                                        #region 背景音乐
                                        // Music keys are on_off, volume, volume_step,
                                        // volume_level_step, mode, source, song_step,
                                        // playlist_name, song_name and url. Here on_off "on" is
                                        // shown with the play caption.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strPlay;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strStop;
                                                    else if (statusTmp.value == "pause") SelectValue = ControlCommonCscont.strPause;
                                                }
                                            }
                                        }
                                        else if (status.key == "volume")
                                        {
                                            // volume is shown as stored.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    SelectValue = statusTmp.value.ToString();
                                                }
                                            }
                                        }
                                        else if (status.key == "volume_step")
                                        {
                                            // volume_step shows a direction caption.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "up") SelectValue = ControlCommonCscont.strUp;
                                                    else if (statusTmp.value == "down") SelectValue = ControlCommonCscont.strDown;
                                                }
                                            }
                                        }
                                        else if (status.key == "volume_level_step")
                                        {
                                            // volume_level_step uses the same up and down captions
                                            // as volume_step.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "up") SelectValue = ControlCommonCscont.strUp;
                                                    else if (statusTmp.value == "down") SelectValue = ControlCommonCscont.strDown;
                                                }
                                            }
                                        }
                                        else if (status.key == "mode")
                                        {
                                            // Five play-mode literals map to captions.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "single") SelectValue = ControlCommonCscont.strMusicModeSingle;
                                                    else if (statusTmp.value == "single_cycle") SelectValue = ControlCommonCscont.strMusicModeSingleCyle;
                                                    else if (statusTmp.value == "order") SelectValue = ControlCommonCscont.strMusicModeOrder;
                                                    else if (statusTmp.value == "list_cycle") SelectValue = ControlCommonCscont.strMusicModeList;
                                                    else if (statusTmp.value == "random") SelectValue = ControlCommonCscont.strMusicModeRandom;
                                                }
                                            }
                                        }
                                        else if (status.key == "source")
                                        {
                                            // Five source literals map to captions. Any other
                                            // source keeps "N/A".
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "sdcard") SelectValue = ControlCommonCscont.strMusicSourceSD;
                                                    else if (statusTmp.value == "audio_in") SelectValue = ControlCommonCscont.strMusicSourceAudiIn;
                                                    else if (statusTmp.value == "ftp") SelectValue = ControlCommonCscont.strMusicSourceFTP;
                                                    else if (statusTmp.value == "radio") SelectValue = ControlCommonCscont.strMusicSourceRadio;
                                                    else if (statusTmp.value == "bluetooth") SelectValue = ControlCommonCscont.strMusicSourceBlueTooth;
                                                }
                                            }
                                        }
                                        else if (status.key == "song_step")
                                        {
                                            // song_step maps up and down to the previous and next
                                            // captions.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    // "up" is shown as previous song and "down" as next
                                                    // song.
                                                    if (statusTmp.value == "up") SelectValue = ControlCommonCscont.strPreSong;
                                                    else if (statusTmp.value == "down") SelectValue = ControlCommonCscont.strNextSong;
                                                }
                                            }
                                        }
                                        else if (status.key == "playlist_name" || status.key == "song_name" || status.key == "url")
                                        {
                                            // The three free-text keys share one branch.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    // These free-text keys are shown verbatim.
                                                    SelectValue = statusTmp.value;
                                                }
                                            }
                                        }
                                        else continue;
                                        #endregion
                                    }
                                    else if (objtmp.spk.StartsWith("airFresh") || objtmp.spk == "hvac.airFresh" || objtmp.spk == "hvac.airFresh.altevo")
                                    {
                                        #region 新风
                                        // Fresh-air keys are on_off, mode and fan. Any other key
                                        // produces no row.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "mode")
                                        {
                                            // mode shares the auto caption with the air
                                            // conditioner and has five more literals of its own.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "auto") SelectValue = ControlCommonCscont.strACModeAuto;
                                                    else if (statusTmp.value == "manual") SelectValue = ControlCommonCscont.strManual;
                                                    else if (statusTmp.value == "timer") SelectValue = ControlCommonCscont.strTimer;
                                                    else if (statusTmp.value == "smart") SelectValue = ControlCommonCscont.strSmart;
                                                    else if (statusTmp.value == "purify") SelectValue = ControlCommonCscont.strPurify;
                                                    else if (statusTmp.value == "fresh") SelectValue = ControlCommonCscont.strFreshAir;
                                                }
                                            }
                                        }
                                        else if (status.key == "fan")
                                        {
                                            // fan adds "stop" to the four air conditioner fan
                                            // values.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "high") SelectValue = ControlCommonCscont.strACFanHigh;
                                                    else if (statusTmp.value == "medium") SelectValue = ControlCommonCscont.strACFanMedium;
                                                    else if (statusTmp.value == "low") SelectValue = ControlCommonCscont.strACFanLow;
                                                    else if (statusTmp.value == "auto") SelectValue = ControlCommonCscont.strACFanAuto;
                                                    else if (statusTmp.value == "stop") SelectValue = ControlCommonCscont.strStop;
                                                }
                                            }
                                        }
                                        else continue;
                                        #endregion
                                    }
                                    else if (objtmp.spk == "hvac.fan")  //风机
                                    {
                                        // This branch has no else continue. Any key of this spk
                                        // other than the two below still produces a row, showing
                                        // "N/A" and marked as not configured.
                                        if (status.key == "on_off")      //on_off
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "fan_speed_percent")
                                        {
                                            // The fan speed percent is shown as stored.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    SelectValue = statusTmp.value.ToString();
                                                }
                                            }
                                        }
                                    }
                                    
                                    else if (objtmp.spk.StartsWith("sensor"))
                                    {
                                        #region 感应设备（人体、门窗）
                                        // Every spk beginning with "sensor", other than the pose
                                        // sensor handled above, offers only enable and over_turn.
                                        if (status.key == "enable" || status.key == "over_turn")
                                        {
                                            // Both keys map "true" and "false" to the enabled and
                                            // disabled captions.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "true") SelectValue = ControlCommonCscont.strQY;
                                                    else if (statusTmp.value == "false") SelectValue = ControlCommonCscont.strBQY;
                                                }
                                            }
                                        }
                                        else continue;

                                        #endregion
                                    }
                                    else if (objtmp.spk == "energy.inverter")
                                    {
                                        // Inverter keys are on_off and work_mode. Other keys
                                        // produce no row.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "work_mode")
                                        {
                                            // Three work_mode literals map to captions.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "self_use") SelectValue = ControlCommonCscont.strSelfUse;
                                                    else if (statusTmp.value == "peak_load_shifting") SelectValue = ControlCommonCscont.strPeakCuttingAndValleyFilling;
                                                    else if (statusTmp.value == "battery_priority") SelectValue = ControlCommonCscont.strBatteryPriority;
                                                }
                                            }
                                        }
                                        else continue;
                                    }
                                    else if (objtmp.spk == "ir.tv") //TV
                                    {
                                        // This TV kind lists only on_off.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else continue;
                                    }
                                    else if (objtmp.spk == "electrical.tv.hisense") //TV
                                    {
                                        // This TV kind lists on_off, wol, set_volume and signal.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "wol")
                                        {
                                            // wol uses the same on and off captions as on_off.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "set_volume")
                                        {
                                            // set_volume is shown as stored.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    SelectValue = statusTmp.value.ToString();
                                                }
                                            }
                                        }
                                        else if (status.key == "signal")
                                        {
                                            // A null value keeps "N/A". Any other value is shown
                                            // either by name or as raw text.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    // Known source numbers are shown as input names. Any
                                                    // other number is shown as raw text.
                                                    if (statusTmp.value == "0") SelectValue = "TV";
                                                    else if (statusTmp.value == "2") SelectValue = "PS";
                                                    else if (statusTmp.value == "3") SelectValue = "HDMI-1";
                                                    else if (statusTmp.value == "4") SelectValue = "HDMI-2";
                                                    else if (statusTmp.value == "5") SelectValue = "HDMI-3";
                                                    else if (statusTmp.value == "6") SelectValue = "HDMI-4";
                                                    else if (statusTmp.value == "11") SelectValue = "AV";
                                                    else SelectValue = statusTmp.value;
                                                }
                                            }
                                        }
                                        else continue;
                                    }
                                    else if (objtmp.spk == "av.zk.aiks") //背景音乐
                                    {
                                        // This player lists only on_off.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    // This player uses "play" as its on value, unlike
                                                    // the other music kind, which uses "on".
                                                    if (statusTmp.value == "play") SelectValue = ControlCommonCscont.strPlay;
                                                    else if (statusTmp.value == "stop") SelectValue = ControlCommonCscont.strStop;
                                                    else if (statusTmp.value == "pause") SelectValue = ControlCommonCscont.strPause;
                                                }
                                            }
                                        }
                                        else continue;
                                    }
                                    else if (objtmp.spk == "electrical.water_heater.altevo") //定制电热水器
                                    {
                                        // In both modes this spk's attributes come straight from
                                        // the sid object, so the rows follow its stored attribute
                                        // list. The keys listed are on_off, set_temp and mode.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "set_temp")
                                        {
                                            // set_temp is shown as stored.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null) SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else if (status.key == "mode")
                                        {
                                            // Only "economic" and "quick_heat" map to captions.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "economic") SelectValue = ControlCommonCscont.strEnergySave;
                                                    else if (statusTmp.value == "quick_heat") SelectValue = ControlCommonCscont.strRapid_Heating;
                                                }
                                            }
                                        }
                                        else continue;

                                    }
                                    else if (objtmp.spk == "electrical.mechanical_arm")//机械手臂
                                    {
                                        // This spk lists on_off and delay.
                                        if (status.key == "on_off")
                                        {
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null)
                                                {
                                                    if (statusTmp.value == "on") SelectValue = ControlCommonCscont.strON;
                                                    else if (statusTmp.value == "off") SelectValue = ControlCommonCscont.strOFF;
                                                }
                                            }
                                        }
                                        else if (status.key == "delay")
                                        {
                                            // delay is shown as stored text.
                                            if (temp.status.Where(p => p.key == status.key).Count() > 0)
                                            {
                                                isContainKey = true;
                                                var statusTmp = temp.status.Where(p => p.key == status.key).FirstOrDefault();
                                                if (statusTmp.value != null) SelectValue = statusTmp.value.ToString();
                                            }
                                        }
                                        else continue;
                                    }
                                    // Every spk family not matched above reaches this point for
                                    // every attribute key, so each key produces a row.
                                    string strValue1 = "";
                                    // Device name cell. It is filled only on the header row.
                                    string strValue2 = "";
                                    string strValue3 = "";
                                    // Stays empty on every row but the header, so this device's
                                    // delay is edited in one place.
                                    string strDelay = "";
                                    string strFunctionName = "";
                                    string strOtherMassage = string.Empty;
                                    // Header values go only into the first row added for the
                                    // device. Later rows leave these cells empty.
                                    if (isF)
                                    {
                                        // When hiding unselected rows, header values are withheld
                                        // until a configured key is found. If the first attribute
                                        // is unconfigured, the header lands on the first
                                        // configured key's row instead of the first row.
                                        if ((isUnShowUnChooseRow && isContainKey) || !isUnShowUnChooseRow)
                                        {
                                            // Written to the header row only. The device's later
                                            // rows show an empty index.
                                            strValue1 = intNum.ToString();
                                            // The delay belongs to the scene entry, not to a
                                            // single key. That is why it appears only once per
                                            // device.
                                            strDelay = temp.delay;
                                            // The function name comes from the sid object and is
                                            // shared by all of this device's rows.
                                            strFunctionName = objtmp.FunctionType;
                                            // The lookup uses temp.sid. In this branch the rows
                                            // come from one entry, not from a group.
                                            var nameList = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid);
                                            if (nameList.Count() > 0)
                                            {
                                                strValue2 = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault().name;
                                            }
                                            #region 子设备状态描述

                                            // Same address resolution as in the pose branch: oid
                                            // addresses for the MQTT gateway, bus or KNX driver
                                            // records otherwise.
                                            if (GateWayCommonTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway))
                                            {
                                                // Subnet and device stay empty unless an oid entry
                                                // with a four-character address is found.
                                                string strSubNetID = "";
                                                string strDeviceID = "";
                                                // The channel always has text here, taken from the
                                                // sid object's Channel.
                                                string strChannel = objtmp.Channel.ToString();
                                                string strOid = objtmp.oid;
                                                // When no oid entry matches, the description stays
                                                // empty.
                                                if (GateWayCommonTmp.OidLists.objects.Where(P => P.oid == strOid).Count() > 0)
                                                {
                                                    oidObject objOid = GateWayCommonTmp.OidLists.objects.Where(P => P.oid == strOid).FirstOrDefault();
                                                    // Addresses of any other length are ignored.
                                                    // Example: "0A1F" gives subnet "10" and device "31".
                                                    if (objOid.addresses != null && objOid.addresses.Length == 4)
                                                    {
                                                        // Two hex characters give a byte, shown in decimal.
                                                        strSubNetID = Convert.ToByte(objOid.addresses.Substring(0, 2), 16).ToString();
                                                        strDeviceID = Convert.ToByte(objOid.addresses.Substring(2, 2), 16).ToString();
                                                        if (strSubNetID != "" && strDeviceID != "" && strChannel != "")
                                                        {
                                                            // The first device whose decimal IDs match the
                                                            // parsed strings supplies the description.
                                                            var objTmp = ProjectStructTmp.myDeviceList.Where(s => s.SubnetID.ToString() == strSubNetID && s.DeviceID.ToString() == strDeviceID).FirstOrDefault();
                                                            strOtherMassage = strSubNetID + "-" + strDeviceID + "-" + strChannel;
                                                            // A null description still adds empty brackets, for
                                                            // example "10-31-2()".
                                                            if (objTmp != null) strOtherMassage += ("(" + objTmp.strDescription + ")");
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Bus records take precedence, as in the pose
                                                // branch, and are matched on temp.sid.
                                                if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).Count() > 0)
                                                {
                                                    string strSubNetID = "";
                                                    string strDeviceID = "";
                                                    string strChannel = "";
                                                    int intValue = 0;
                                                    // The first bus record with this sid is read.
                                                    AddDeviceDBBUSObjects AddDeviceDBBUSObjectsTmpTemp = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                                                    // attrs.net_id is preferred, and the top-level
                                                    // net_id is used only when it is null or empty.
                                                    if (AddDeviceDBBUSObjectsTmpTemp.attrs.net_id != null && AddDeviceDBBUSObjectsTmpTemp.attrs.net_id != "")
                                                    {
                                                        if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.attrs.net_id))
                                                        {
                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.net_id, 16);
                                                            strSubNetID = intValue.ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.net_id))
                                                        {
                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.net_id, 16);
                                                            strSubNetID = intValue.ToString();
                                                        }
                                                    }

                                                    // The device ID uses the same attrs-first order.
                                                    if (AddDeviceDBBUSObjectsTmpTemp.attrs.dev_id != null && AddDeviceDBBUSObjectsTmpTemp.attrs.dev_id != "")
                                                    {
                                                        if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.attrs.dev_id))
                                                        {
                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.dev_id, 16);
                                                            strDeviceID = intValue.ToString();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.dev_id))
                                                        {
                                                            intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.dev_id, 16);
                                                            strDeviceID = intValue.ToString();
                                                        }
                                                    }

                                                    // The channel uses the same attrs-first order, with
                                                    // the two-byte split for "other.series".
                                                    if (AddDeviceDBBUSObjectsTmpTemp.attrs.channel != null && AddDeviceDBBUSObjectsTmpTemp.attrs.channel != "")
                                                    {
                                                        if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.attrs.channel))
                                                        {
                                                            // Example: "0102" on this spk gives "1-2".
                                                            if (objtmp.spk == "other.series" && AddDeviceDBBUSObjectsTmpTemp.attrs.channel.Length == 4)
                                                            {
                                                                intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.channel.Substring(0, 2), 16);
                                                                strChannel = intValue.ToString() + "-";
                                                                intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.channel.Substring(2, 2), 16);
                                                                strChannel = strChannel + intValue.ToString();
                                                            }
                                                            else
                                                            {
                                                                // Any other channel is read as one hex number, for
                                                                // example "10" gives "16".
                                                                intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.attrs.channel, 16);
                                                                strChannel = intValue.ToString();
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (ControlCommonFunction.IsHexString(AddDeviceDBBUSObjectsTmpTemp.channel))
                                                        {
                                                            if (objtmp.spk == "other.series" && AddDeviceDBBUSObjectsTmpTemp.channel.Length == 4)
                                                            {
                                                                intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.channel.Substring(0, 2), 16);
                                                                strChannel = intValue.ToString() + "-";
                                                                intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.channel.Substring(2, 2), 16);
                                                                strChannel = strChannel + intValue.ToString();
                                                            }
                                                            else
                                                            {
                                                                intValue = Convert.ToInt32(AddDeviceDBBUSObjectsTmpTemp.channel, 16);
                                                                strChannel = intValue.ToString();
                                                            }
                                                        }
                                                    }
                                                    // All three parts must be non-empty, otherwise the
                                                    // description stays blank.
                                                    if (strSubNetID != "" && strDeviceID != "" && strChannel != "")
                                                    {
                                                        var objTmp = ProjectStructTmp.myDeviceList.Where(s => s.SubnetID.ToString() == strSubNetID && s.DeviceID.ToString() == strDeviceID).FirstOrDefault();
                                                        // Example: "1-20-3", followed by the device
                                                        // description in brackets when a device matches.
                                                        strOtherMassage = strSubNetID + "-" + strDeviceID + "-" + strChannel;
                                                        if (objTmp != null) strOtherMassage += ("(" + objTmp.strDescription + ")");
                                                    }
                                                }
                                                else if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == temp.sid).Count() > 0)
                                                {
                                                    AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                                                    // KNX records are consulted only when no bus record
                                                    // matched.
                                                    if (AddDeviceDBKNXObjectsTmp != null && AddDeviceDBKNXObjectsTmp.attrs.Count > 0)
                                                    {
                                                        // Write addresses come first, each followed by a
                                                        // comma.
                                                        strOtherMassage = ControlCommonCscont.myLanguageList[2251].CurrentDisplay + ":";
                                                        foreach (var tempAttr in AddDeviceDBKNXObjectsTmp.attrs)
                                                        {
                                                            if (tempAttr.type == "1")
                                                            {
                                                                strOtherMassage = strOtherMassage + tempAttr.strKNXFomatWriteGroupAddr + ",";
                                                            }
                                                            else if (tempAttr.type == "2")
                                                            {
                                                                foreach (knxAddressParam tempParam in tempAttr.write_para)
                                                                {
                                                                    strOtherMassage = strOtherMassage + tempParam.strKNXFomatGroupAddr + ",";
                                                                }
                                                            }
                                                        }
                                                        // Read addresses follow after a line break.
                                                        strOtherMassage += "\r\n" + ControlCommonCscont.myLanguageList[2422].CurrentDisplay + ":";
                                                        foreach (var tempAttr in AddDeviceDBKNXObjectsTmp.attrs)
                                                        {
                                                            if (tempAttr.type == "1")
                                                            {
                                                                strOtherMassage = strOtherMassage + tempAttr.strKNXFomatReadGroupAddr + ",";
                                                            }
                                                            else if (tempAttr.type == "2")
                                                            {
                                                                foreach (knxAddressParam tempParam in tempAttr.read_para)
                                                                {
                                                                    strOtherMassage = strOtherMassage + tempParam.strKNXFomatGroupAddr + ",";
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            #endregion

                                            #region 所属Bind描述
                                            // The room caption is computed but not placed in any
                                            // cell of this row.
                                            strValue3 = ControlCommonCscont.myLanguageList[1447].CurrentDisplay;
                                            // The first bind in list order whose functions contain
                                            // this sid is used.
                                            var Bind = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Where(f => f != null).Select(f => f.sid).Contains(temp.sid)).FirstOrDefault();
                                            if (Bind != null)
                                            {
                                                // The building guid is compared as text with the
                                                // bind's uid.
                                                var build = ((ProjectCommon)ProjectStructTmp).myBuildingList.Where(p => p.BuildingGuid.ToString() == Bind.uid).FirstOrDefault();
                                                if (build != null) strValue3 = BuildingStruct.GetZoneAllName(build, ProjectStructTmp);
                                            }
                                            #endregion
                                            // From here on, the device's rows get empty header
                                            // cells.
                                            isF = false;
                                            // Index the header row takes, used to lock the delay
                                            // and checkbox of every later row of the device.
                                            recountTmp = this.RowCount;
                                        }
                                    }
                                    // Twelve values, one per column, in the same order as the pose
                                    // rows. Header values are empty unless this is the header row.
                                    object[] temps = { false, temp.sid, strValue1, strValue2, strFunctionName, strOtherMassage, strDelay
                                                         ,isContainKey
                                                        , strFunctionType
                                                        ,SelectValue
                                                        ,temp
                                                        ,status };
                                    // Same column layout as the pose rows. The source entry and
                                    // the attribute object ride along in the last two cells.
                                    this.Rows.Add(temps);

                                    // Marks that this entry produced output, even if the row is
                                    // hidden below.
                                    isExsit = true;
                                    // Runs once per device, on its first added row, whether or not
                                    // that row stays visible.
                                    if (!isAddName)
                                    {
                                        isAddName = true;
                                        // Remembers the first row of the device even if it is
                                        // later hidden. The fallback below rewrites this row.
                                        intCTmp = this.RowCount - 1;
                                    }
                                    // The whole device shares the stripe of its list entry.
                                    if (bytcolorType == 1) this.Rows[this.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                                    // Follow-up rows are locked. The delay is edited and the
                                    // device is chosen only on the header row.
                                    if (!isF && recountTmp != this.RowCount - 1)
                                    {
                                        // The delay cell is locked here too. In the pose branch
                                        // only the choose cell is locked, because each pose row
                                        // carries its own delay.
                                        this.Rows[this.RowCount - 1].Cells[clDelay.Index].ReadOnly = true;
                                        (this.Rows[this.RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).ReadOnly = true;
                                        (this.Rows[this.RowCount - 1].Cells[clChoose.Index] as CustomCheckBoxCell).isUnShowCell = true;
                                    }

                                    // A hidden row keeps its cells and values, so code reading
                                    // rows by index still sees it.
                                    if (isUnShowUnChooseRow && !isContainKey)
                                    {
                                        this.Rows[this.RowCount - 1].Visible = false;
                                    }
                                    else
                                    {
                                        // One visible row is enough, so the fallback header below
                                        // is not needed.
                                        isInAddFlag = false;
                                    }
                                }
                                // A device whose attributes all fell through to continue produces
                                // no rows, and it takes no sequence number either.
                                if (!isExsit) continue;
                                // Reached when every row of the device was hidden because no key
                                // is configured. The first row then becomes a visible header, so
                                // the device still appears once in the list.
                                if (isInAddFlag)
                                {
                                    // The fallback uses the same intNum as the device's hidden
                                    // rows, so the number stays in step with the list position.
                                    string strValue1 = intNum.ToString();                   //序号
                                    // The entry's own delay, filled into the header cells as on a
                                    // normal header row.
                                    string strDelay = temp.delay;
                                    // The function name comes from the sid object, as on a normal
                                    // header row.
                                    string strFunctionName = objtmp.FunctionType;
                                    // Stays empty when no sid object matches.
                                    string strValue2 = "";               //自定义设备名
                                    // Here the address description lands in strValue3 and is
                                    // written into the description column. The MQTT oid path and
                                    // the room lookup are not applied in this fallback.
                                    string strValue3 = string.Empty;                //状态描述
                                    // The first sid object with this sid supplies the name.
                                    if (GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).Count() > 0)
                                    {
                                        strValue2 = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault().name;
                                    }

                                    #region 子设备状态描述

                                    // Only bus and KNX records are consulted here, whatever the
                                    // gateway kind.
                                    if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).Count() > 0)
                                    {
                                        string strSubNetID = "";
                                        string strDeviceID = "";
                                        string strChannel = "";
                                        int intValue = 0;
                                        // The first bus record with this sid is used.
                                        AddDeviceDBBUSObjects AddDeviceDBObjectsTmp = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).FirstOrDefault();

                                        // attrs.net_id is preferred, and the top-level net_id is
                                        // used when it is null or empty.
                                        if (AddDeviceDBObjectsTmp.attrs.net_id != null && AddDeviceDBObjectsTmp.attrs.net_id != "")
                                        {
                                            if (ControlCommonFunction.IsHexString(AddDeviceDBObjectsTmp.attrs.net_id))
                                            {
                                                intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.attrs.net_id, 16);
                                                strSubNetID = intValue.ToString();
                                            }
                                        }
                                        else
                                        {
                                            if (ControlCommonFunction.IsHexString(AddDeviceDBObjectsTmp.net_id))
                                            {
                                                intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.net_id, 16);
                                                strSubNetID = intValue.ToString();
                                            }
                                        }

                                        // The device ID follows the same order.
                                        if (AddDeviceDBObjectsTmp.attrs.dev_id != null && AddDeviceDBObjectsTmp.attrs.dev_id != "")
                                        {
                                            if (ControlCommonFunction.IsHexString(AddDeviceDBObjectsTmp.attrs.dev_id))
                                            {
                                                intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.attrs.dev_id, 16);
                                                strDeviceID = intValue.ToString();
                                            }
                                        }
                                        else
                                        {
                                            if (ControlCommonFunction.IsHexString(AddDeviceDBObjectsTmp.dev_id))
                                            {
                                                intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.dev_id, 16);
                                                strDeviceID = intValue.ToString();
                                            }
                                        }
                                        // The channel follows the same order, with the two-byte
                                        // split for "other.series".
                                        if (AddDeviceDBObjectsTmp.attrs.channel != null && AddDeviceDBObjectsTmp.attrs.channel != "")
                                        {
                                            if (ControlCommonFunction.IsHexString(AddDeviceDBObjectsTmp.attrs.channel))
                                            {
                                                if (objtmp.spk == "other.series" && AddDeviceDBObjectsTmp.attrs.channel.Length == 4)
                                                {
                                                    intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.attrs.channel.Substring(0, 2), 16);
                                                    strChannel = intValue.ToString() + "-";
                                                    intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.attrs.channel.Substring(2, 2), 16);
                                                    strChannel = strChannel + intValue.ToString();
                                                }
                                                else
                                                {
                                                    intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.attrs.channel, 16);
                                                    strChannel = intValue.ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (ControlCommonFunction.IsHexString(AddDeviceDBObjectsTmp.channel))
                                            {
                                                if (objtmp.spk == "other.series" && AddDeviceDBObjectsTmp.channel.Length == 4)
                                                {
                                                    intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.channel.Substring(0, 2), 16);
                                                    strChannel = intValue.ToString() + "-";
                                                    intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.channel.Substring(2, 2), 16);
                                                    strChannel = strChannel + intValue.ToString();
                                                }
                                                else
                                                {
                                                    intValue = Convert.ToInt32(AddDeviceDBObjectsTmp.channel, 16);
                                                    strChannel = intValue.ToString();
                                                }
                                            }
                                        }
                                        // All three parts are needed before the description is
                                        // written.
                                        if (strSubNetID != "" && strDeviceID != "" && strChannel != "")
                                        {
                                            var objTmp = ProjectStructTmp.myDeviceList.Where(s => s.SubnetID.ToString() == strSubNetID && s.DeviceID.ToString() == strDeviceID).FirstOrDefault();
                                            // Same "subnet-device-channel(description)" format as
                                            // the main path.
                                            strValue3 = strSubNetID + "-" + strDeviceID + "-" + strChannel;
                                            // A device match appends its description in brackets.
                                            if (objTmp != null) strValue3 += ("(" + objTmp.strDescription + ")");
                                        }
                                    }
                                    else if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == temp.sid).Count() > 0)
                                    {
                                        // KNX records are used only when no bus record matched.
                                        AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                                        if (AddDeviceDBKNXObjectsTmp != null && AddDeviceDBKNXObjectsTmp.attrs.Count > 0)
                                        {
                                            // The write section comes first, then the read section
                                            // after a line break.
                                            strValue3 = ControlCommonCscont.myLanguageList[2251].CurrentDisplay + ":";
                                            foreach (var tempAttr in AddDeviceDBKNXObjectsTmp.attrs)
                                            {
                                                if (tempAttr.type == "1")
                                                {
                                                    strValue3 = strValue3 + tempAttr.strKNXFomatWriteGroupAddr + ",";
                                                }
                                                else if (tempAttr.type == "2")
                                                {
                                                    foreach (knxAddressParam tempParam in tempAttr.write_para)
                                                    {
                                                        strValue3 = strValue3 + tempParam.strKNXFomatGroupAddr + ",";
                                                    }
                                                }
                                            }
                                            // The read addresses start on the next line.
                                            strValue3 = strValue3 + "\r\n" + ControlCommonCscont.myLanguageList[2422].CurrentDisplay + ":";
                                            foreach (var tempAttr in AddDeviceDBKNXObjectsTmp.attrs)
                                            {
                                                if (tempAttr.type == "1")
                                                {
                                                    strValue3 = strValue3 + tempAttr.strKNXFomatReadGroupAddr + ",";
                                                }
                                                else if (tempAttr.type == "2")
                                                {
                                                    foreach (knxAddressParam tempParam in tempAttr.read_para)
                                                    {
                                                        strValue3 = strValue3 + tempParam.strKNXFomatGroupAddr + ",";
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    #endregion

                                    // Guards the index before the header values are written back
                                    // into the device's first row.
                                    if (this.RowCount > intCTmp)
                                    {
                                        // The first row was added with empty header cells, because
                                        // isF never cleared while no key was configured. These
                                        // writes fill those cells in place.
                                        this.Rows[intCTmp].Cells[this.clOtherMassage.Index].Value = strValue3;     //设备描述
                                        this.Rows[intCTmp].Cells[this.clIndex.Index].Value = strValue1;              //序号
                                        this.Rows[intCTmp].Cells[this.clFunctionType.Index].Value = strFunctionName;  //功能名称
                                        this.Rows[intCTmp].Cells[this.clRemark.Index].Value = strValue2;  //自定义设备名
                                        // The delay goes into the header row, the only row of the
                                        // device whose delay cell is not locked.
                                        this.Rows[intCTmp].Cells[this.clDelay.Index].Value = strDelay;
                                        // Only this first row is shown again. The device's other
                                        // hidden rows stay hidden.
                                        this.Rows[intCTmp].Visible = true;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    else if (GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == temp.sid).Count() > 0)
                    {
                        // Scene links are listed with a single row, whatever statuses they hold.
                        string strremark = "";
                        // A null delay shows as empty text.
                        if (temp.delay != null) strremark = temp.delay;
                        // Stays null unless a KNX scene status is found or created. It is stored
                        // in the row's last cell.
                        GateWayCommon.statusObj tempStatus = null;
                        // The Count() test above guarantees a match. The first scene with this sid
                        // supplies the name and scene number.
                        var sceneTemp = GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                        string strSubNetID = "";
                        string strDeviceID = "";
                        string strChannel = "";
                        string strSceneNo = "";
                        string SelectValue = "N/A";
                        string strOtherMassage = string.Empty;
                        // A bus record for the linked scene supplies its address. Convert.ToByte
                        // throws if net_id or dev_id is not a hex byte.
                        AddDeviceDBBUSObjects busObjTmp = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                        // Without a bus record or its attrs, the address parts stay empty and so
                        // does the description.
                        if (busObjTmp != null && busObjTmp.attrs != null)
                        {
                            if (busObjTmp.attrs.net_id != null && busObjTmp.attrs.net_id != "") strSubNetID = Convert.ToByte(busObjTmp.attrs.net_id, 16).ToString();
                            if (busObjTmp.attrs.dev_id != null && busObjTmp.attrs.dev_id != "") strDeviceID = Convert.ToByte(busObjTmp.attrs.dev_id, 16).ToString();
                            // A four-character channel holds two hex bytes: the zone, then the
                            // scene number. Example: "0205" gives zone 2 and scene 5.
                            if (busObjTmp.attrs.channel != null && busObjTmp.attrs.channel.Length == 4)
                            {
                                // The zone is the first byte, shown in decimal.
                                strChannel = Convert.ToByte(busObjTmp.attrs.channel.Substring(0, 2), 16).ToString();
                                bool isZoneName = false;
                                // The zone remark lookup needs both IDs.
                                if (strSubNetID != "" && strDeviceID != "")
                                {
                                    // The decimal strings go through IsNumStringMode with bounds 0
                                    // and 255, then back to bytes for the device match.
                                    byte bytSub = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strSubNetID, 0, 255, Bol_huo: false));
                                    byte bytDev = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strDeviceID, 0, 255, Bol_huo: false));
                                    // Devices are matched on their numeric IDs here, not on text.
                                    if (ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == bytSub && p.DeviceID == bytDev).Count() > 0)
                                    {
                                        DeviceBasic deviceTmp = ProjectStructTmp.myDeviceList.Where(p => p.SubnetID == bytSub && p.DeviceID == bytDev).FirstOrDefault();
                                        // Zone remarks are looked up only for light devices.
                                        if (strChannel != "" && deviceTmp is LightDeviceBasic)
                                        {
                                            // Zone numbers start at 1, and remarks are indexed
                                            // from 0, so zone n uses remark n-1. The test requires
                                            // more remarks than the zone number, so the highest
                                            // zone never gets its remark shown.
                                            int intZone = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strChannel, 0, 255, Bol_huo: false));
                                            // Example: zone 3 with four remarks uses the remark at
                                            // index 2, while zone 4 with four remarks keeps the
                                            // plain caption.
                                            if (intZone > 0 && (deviceTmp as LightDeviceBasic).myZoneRemark.Count > intZone)
                                            {
                                                isZoneName = true;
                                                // The zone caption follows the zone number, with the
                                                // remark in brackets.
                                                strChannel = strChannel + ControlCommonCscont.myLanguageList[2067].CurrentDisplay + "(" + (deviceTmp as LightDeviceBasic).myZoneRemark[intZone - 1].Remark + ")";
                                            }
                                        }
                                    }
                                }
                                // Without a matching remark, the zone is shown as its number
                                // followed by the zone caption.
                                if (!isZoneName)
                                {
                                    // The zone caption is appended to the zone number.
                                    strChannel += ControlCommonCscont.myLanguageList[2067].CurrentDisplay;
                                }
                                // The scene number is the second byte. Example: channel "0205"
                                // gives scene 5.
                                strSceneNo = ControlCommonCscont.myLanguageList[229].CurrentDisplay + ":" + Convert.ToByte(busObjTmp.attrs.channel.Substring(2, 2), 16).ToString();
                                // Example: with no remark, channel "0205" gives zone 2 followed by
                                // the zone caption, a dash, then the scene caption and ":5".
                                SelectValue = strChannel + "-" + strSceneNo;
                            }
                            // Format "subnet-device-zone-scene". Parts that could not be read stay
                            // empty between the dashes.
                            strOtherMassage = strSubNetID + "-" + strDeviceID + "-" + strChannel + "-" + strSceneNo;
                        }
                        // Scenes from KNX, or with a KNX driver record, show their configured
                        // scene value instead of the bus zone and scene text. This replaces the
                        // value set above.
                        if ((sceneTemp.src != null && sceneTemp.src == "knx") || GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == temp.sid).Count() > 0)
                        {
                            // The value is cleared first, so a scene status with a null value
                            // shows as empty.
                            SelectValue = "";
                            // The entry itself is modified: a null status list is replaced with an
                            // empty one.
                            if (temp.status == null) temp.status = new ObservableCollection<GateWayCommon.statusObj>();
                            // When "scene" occurs more than once, only the first is used.
                            if (temp.status.Where(p => p.key == "scene").Count() > 0)
                            {
                                // This first "scene" status becomes the row's status object.
                                var statusScene = temp.status.Where(p => p.key == "scene").FirstOrDefault();
                                tempStatus = statusScene;
                                if (statusScene.value != null) SelectValue = statusScene.value;
                                // KNX addresses come from the first KNX record with this sid.
                                AddDeviceDBKNXObjects knxObjTmp = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                                // A KNX record with no attrs leaves the bus description in place.
                                if (knxObjTmp != null && knxObjTmp.attrs.Count > 0)
                                {
                                    // Only the first attribute's write and read addresses are
                                    // shown, separated by a semicolon.
                                    strOtherMassage = ControlCommonCscont.myLanguageList[2251].CurrentDisplay + ":" + knxObjTmp.attrs[0].strKNXFomatWriteGroupAddr + ";" + ControlCommonCscont.myLanguageList[2422].CurrentDisplay + ":" + knxObjTmp.attrs[0].strKNXFomatReadGroupAddr;
                                }
                            }
                            else
                            {
                                // With no "scene" status, all statuses of the entry are dropped
                                // and replaced by scene = "0". This changes the list passed in,
                                // not just the display.
                                temp.status.Clear();
                                // The new status carries the value "0".
                                temp.status.Add(new GateWayCommon.statusObj() { key = "scene", value = "0" });
                                // Index 0 is the new scene status, because the list was just
                                // cleared.
                                tempStatus = temp.status[0];
                                // The description then shows only the scene number from the scene
                                // list.
                                strOtherMassage = sceneTemp.SceneNo.ToString();
                            }
                        }
                        // Scene rows always count as configured, show the scene caption as their
                        // function, and carry the "scene" status, if any, as their status object.
                        object[] temps = { false, temp.sid, intNum.ToString(), sceneTemp.name, ControlCommonCscont.myLanguageList[229].CurrentDisplay
                                                     , strOtherMassage, strremark,
                                                     true, ControlCommonCscont.myLanguageList[229].CurrentDisplay
                                                     , SelectValue, temp, tempStatus };
                        // The device-name cell shows the scene name, and both function cells show
                        // the fixed scene caption.
                        this.Rows.Add(temps);
                        // The stripe follows the entry's position in the list.
                        if (bytcolorType == 1) this.Rows[this.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                        (this.Rows[this.RowCount - 1].Cells[clCheck.Index] as CustomCheckBoxCell).isShowDisable = true;
                        // Scene rows cannot be checked in this column. The cell is drawn as
                        // disabled.
                        this.Rows[this.RowCount - 1].Cells[clCheck.Index].ReadOnly = true;
                    }
                    else if (GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == temp.sid).Count() > 0)
                    {
                        // Logic links are forced to type "7" on the entry itself, so the caller's
                        // list is normalised as a side effect.
                        if (temp.type == null || temp.type != "7") temp.type = "7";
                        string SelectValue = "";
                        // A null status list is replaced with an empty one. A missing "enable" status is added
                        // as "true", so the row always has a value to show.
                        if (temp.status == null) temp.status = new ObservableCollection<GateWayCommon.statusObj>();
                        // An existing "enable" status is kept. Only a missing one is added, so the
                        // entry gains at most one status here.
                        if (temp.status.Where(p => p.key == "enable").Count() <= 0)
                        {
                            temp.status.Add(new GateWayCommon.statusObj() { key = "enable", value = "true" });
                        }
                        // Always finds a status, because one was added above if it was missing.
                        var statusTmp = temp.status.Where(p => p.key == "enable").FirstOrDefault();
                        // Only "true" and "false" map to the enabled and disabled captions. Other
                        // text leaves the value empty.
                        if (statusTmp.value == "true") SelectValue = ControlCommonCscont.strQY;
                        else if (statusTmp.value == "false") SelectValue = ControlCommonCscont.strBQY;
                        // A null delay shows as empty text.
                        string strremark = "";
                        if (temp.delay != null) strremark = temp.delay;
                        // The first logic object with this sid supplies the name.
                        GateWayCommon.LogicObject logicTemp = GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                        // Logic rows show the logic name and caption, with an empty address
                        // description, and count as configured.
                        object[] temps = { false, temp.sid, intNum.ToString(), logicTemp.name , ControlCommonCscont.myLanguageList[326].CurrentDisplay   //logic序号
                                                    , "",  strremark,  //功能名称，备注
                                                     true, ControlCommonCscont.myLanguageList[2636].CurrentDisplay
                                                      //是否启用状态值：true,falsle
                                                     , SelectValue, temp, statusTmp /*描述*/};
                        // The row carries the entry and its "enable" status in the last two cells.
                        this.Rows.Add(temps);
                        // Same striping as the other row kinds.
                        if (bytcolorType == 1) this.Rows[this.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                        (this.Rows[this.RowCount - 1].Cells[clCheck.Index] as CustomCheckBoxCell).isShowDisable = true;
                        // Logic rows lock the check cell the same way scene rows do.
                        this.Rows[this.RowCount - 1].Cells[clCheck.Index].ReadOnly = true;
                    }
                    else
                    {
                        //增加动作中，查询出来的联动，只有SID字段有值，其他字段都是空
                        string strremark = "";
                        // A null delay shows as empty text.
                        if (temp.delay != null) strremark = temp.delay;
                        // Generic link rows show a fixed caption as the name, with no function,
                        // address or value. They count as configured and carry no status object.
                        object[] temps = { false, temp.sid, intNum.ToString(), ControlCommonCscont.myLanguageList[2250].CurrentDisplay, "","", strremark,
                                                        true, "","", temp, null /*描述*/};
                        // The row is added with the same twelve-column layout as the other row
                        // kinds.
                        this.Rows.Add(temps);
                        // Same striping as the other row kinds.
                        if (bytcolorType == 1) this.Rows[this.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
                        (this.Rows[this.RowCount - 1].Cells[clCheck.Index] as CustomCheckBoxCell).isShowDisable = true;
                        // The check cell is drawn as disabled and locked, as for scene and logic
                        // rows.
                        this.Rows[this.RowCount - 1].Cells[clCheck.Index].ReadOnly = true;
                        // With no status to edit, the parameter cell is locked as well as the
                        // check cell.
                        this.Rows[this.RowCount - 1].Cells[clParam1.Index].ReadOnly = true;
                    }
                }
                // The stripe colour and the running number advance once per list entry, including
                // null entries. Every "continue" earlier in the loop skips this step. So a
                // duplicate pose sid, a device with no usable attributes, or a device whose
                // attributes all fell through leaves no gap in the numbering and does not break
                // the alternating colours.
                if (bytcolorType == 0) bytcolorType = 1; else bytcolorType = 0;
                // intNum is the visible sequence number shown in the index column. It counts list
                // entries, not grid rows, so all rows of one device share one number.
                intNum++;
            }
            // Cleared only after all rows and their styles are in place.
            isLoad = false;
        }
    }
}
