/*
 * Builds the display text and grid rows for scene and function references in the logic parameter
 * grid. GetFunctionBusproConfig turns a sid or oid into text. For bus devices that text is
 * "subnet-device-channel" in decimal, with the matching project device's description appended. For
 * KNX devices it is a list of write and read group addresses. ShowLogicSenceOutput adds one row
 * for a scene used by a logic input or output, creating a default "scene" function when the object
 * has none, and advances the caller's row counter. Both read the shared GateWayCommonTmp tables,
 * ProjectStructTmp.myDeviceList and the ControlCommonCscont.myLanguageList texts.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        #region 函数


        /// <summary>
        /// 获取Function busPro类型配置
        /// </summary>
        private string GetFunctionBusproConfig(GateWayCommon.sidObject sidObject)
        {
            // The result starts empty and stays empty whenever a lookup fails or an address part
            // is missing, so callers get "" rather than a partial address.
            string strDescription = "";
            string channel;
            string strSubNetID;
            string strDeviceID;
            string strChannel;
            GateWayCommon.oidObject myOidObject;
            DeviceCommon.DeviceBasic device;

            // Addresses come from the oid list only when GateWayCommonTmp equals
            // ProjectStructTmp.GateWayCommonForMQTTGateway; otherwise the bus table and then the
            // KNX table are searched by sid.
            if (GateWayCommonTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway))
            {
                strSubNetID = "";
                strDeviceID = "";
                channel = sidObject.Channel.ToString();
                string strOid = sidObject.oid;
                // The Count check uses the same filter as the next line, so the following
                // FirstOrDefault finds an entry.
                if (GateWayCommonTmp.OidLists.objects.Where((GateWayCommon.oidObject P) => P.oid == strOid).Count() > 0)
                {
                    myOidObject = GateWayCommonTmp.OidLists.objects.Where((GateWayCommon.oidObject P) => P.oid == strOid).FirstOrDefault();
                    // The addresses string must be exactly four hex characters, two for subnet and
                    // two for device; for example "0A1F" gives subnet "10" and device "31". Any
                    // other length leaves the description empty.
                    if (myOidObject.addresses != null && myOidObject.addresses.Length == 4)
                    {
                        strSubNetID = System.Convert.ToByte(myOidObject.addresses.Substring(0, 2), 16).ToString();
                        strDeviceID = System.Convert.ToByte(myOidObject.addresses.Substring(2, 2), 16).ToString();
                        if (strSubNetID != "" && strDeviceID != "" && channel != "")
                        {
                            // The device match compares decimal strings, so subnet "10" and device
                            // "31" find the device whose SubnetID and DeviceID print as 10 and 31.
                            device = ProjectStructTmp.myDeviceList.Where(s => s.SubnetID.ToString() == strSubNetID && s.DeviceID.ToString() == strDeviceID).FirstOrDefault();
                            // For example "10-31-2", followed by "(description)" when a project
                            // device matches.
                            strDescription = strSubNetID + "-" + strDeviceID + "-" + channel;
                            if (device != null)
                            {
                                strDescription = strDescription + "(" + device.strDescription + ")";
                            }
                        }
                    }
                }
            }
            else
            {
                // The bus table takes priority; the KNX table is only consulted when no bus object
                // has this sid.
                if (GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == sidObject.sid).Count() > 0)
                {
                    strSubNetID = "";
                    strDeviceID = "";
                    strChannel = "";
                    GateWayCommon.AddDeviceDBBUSObjects busObject = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == sidObject.sid).FirstOrDefault();
                    // Each part prefers the value inside attrs and falls back to the object-level
                    // field only when the attrs value is null or empty; a value failing
                    // IsHexString leaves that part empty.
                    if (busObject.attrs.net_id != null && busObject.attrs.net_id != "")
                    {
                        if (busObject.attrs.net_id.IsHexString()) strSubNetID = System.Convert.ToInt32(busObject.attrs.net_id, 16).ToString();
                    }
                    else
                    {
                        if (busObject.net_id.IsHexString()) strSubNetID = System.Convert.ToInt32(busObject.net_id, 16).ToString();
                    }
                    if (busObject.attrs.dev_id != null && busObject.attrs.dev_id != "")
                    {
                        if (busObject.attrs.dev_id.IsHexString()) strDeviceID = System.Convert.ToInt32(busObject.attrs.dev_id, 16).ToString();
                    }
                    else
                    {
                        if (busObject.dev_id.IsHexString()) strDeviceID = System.Convert.ToInt32(busObject.dev_id, 16).ToString();
                    }
                    if (busObject.attrs.channel != null && busObject.attrs.channel != "")
                    {
                        if (busObject.attrs.channel.IsHexString())
                        {
                            // For "other.series" a four-character channel holds two bytes shown as
                            // "a-b", so "0102" gives "1-2"; otherwise the whole string is one hex
                            // number, so "0C" gives "12".
                            if (sidObject.spk == "other.series" && busObject.attrs.channel.Length == 4)
                            {
                                strChannel = System.Convert.ToInt32(busObject.attrs.channel.Substring(0, 2), 16).ToString() + "-" + System.Convert.ToInt32(busObject.attrs.channel.Substring(2, 2), 16).ToString();
                            }
                            else
                            {
                                strChannel = System.Convert.ToInt32(busObject.attrs.channel, 16).ToString();
                            }
                        }
                    }
                    else
                    {
                        // Same channel rule as above, applied to the object-level channel.
                        if (busObject.channel.IsHexString())
                        {
                            if (sidObject.spk == "other.series" && busObject.channel.Length == 4)
                            {
                                strChannel = System.Convert.ToInt32(busObject.channel.Substring(0, 2), 16).ToString() + "-" + System.Convert.ToInt32(busObject.channel.Substring(2, 2), 16).ToString();
                            }
                            else
                            {
                                strChannel = System.Convert.ToInt32(busObject.channel, 16).ToString();
                            }
                        }
                    }
                    // All three parts are required; if any is missing the function returns "".
                    if (strSubNetID != "" && strDeviceID != "" && strChannel != "")
                    {
                        strDescription = strSubNetID + "-" + strDeviceID + "-" + strChannel;
                        device = ProjectStructTmp.myDeviceList.Where(s => s.SubnetID.ToString() == strSubNetID && s.DeviceID.ToString() == strDeviceID).FirstOrDefault();
                        if (device != null)
                        {
                            strDescription = strDescription + "(" + device.strDescription + ")";
                        }
                    }
                }
                else if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObject.sid).Count() > 0)
                {
                    GateWayCommon.AddDeviceDBKNXObjects knxObject = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObject.sid).FirstOrDefault();
                    if (knxObject != null && knxObject.attrs.Count > 0)
                    {
                        // Produces "<text 2251>:a,b,\r\n<text 2422>:c,d,". Every address is
                        // followed by a comma, the last one included.
                        strDescription = ControlCommonCscont.myLanguageList[2251].CurrentDisplay + ":";
                        foreach (GateWayCommon.Addr_listNew knxAddr in knxObject.attrs)
                        {
                            // Type "1" adds its single formatted write address, type "2" adds
                            // every entry of write_para, and other types add nothing.
                            if(knxAddr.type == "1")
                            {
                                strDescription = strDescription + knxAddr.strKNXFomatWriteGroupAddr + ",";                                
                            }
                            else if (knxAddr.type == "2")
                            {
                                foreach(GateWayCommon.knxAddressParam knxAddr2 in knxAddr.write_para)
                                {
                                    strDescription = strDescription + knxAddr2.strKNXFomatGroupAddr + ",";
                                }
                            }
                        }
                        strDescription = strDescription + "\r\n" + ControlCommonCscont.myLanguageList[2422].CurrentDisplay + ":";
                        foreach (GateWayCommon.Addr_listNew knxAddr in knxObject.attrs)
                        {
                            // The read list follows the same type rules, using the read address
                            // and read_para.
                            if (knxAddr.type == "1")
                            {
                                strDescription = strDescription + knxAddr.strKNXFomatReadGroupAddr + ",";
                            }
                            else if (knxAddr.type == "2")
                            {
                                foreach (GateWayCommon.knxAddressParam knxAddr2 in knxAddr.read_para)
                                {
                                    strDescription = strDescription + knxAddr2.strKNXFomatGroupAddr + ",";
                                }
                            }
                        }
                    }
                }
            }

            return strDescription;
        }

        /// <summary>
        /// Appends one grid row for the scene object referenced by tempObj, a LogicInput or
        /// LogicOutput, and then increments intTmp so the next row gets the next number.
        /// </summary>
        private void ShowLogicSenceOutput(ref int intTmp, GateWayCommon.sceneObj sidObject, object tempObj)
        {
            bool isEditAble = false;
            string senceDelayString = "";
            GateWayCommon.InputFunction senceInputFunction = null;
            // An existing function counts only if its key is "scene"; finding one marks the row
            // editable. The delay is only taken from outputs.
            if(tempObj is GateWayCommon.LogicInput)
            {
                if ((tempObj as GateWayCommon.LogicInput).condition.Select(p => p.key).Contains("scene"))
                {
                    senceInputFunction = (tempObj as GateWayCommon.LogicInput).condition.Where(p => p.key == "scene").FirstOrDefault();
                    isEditAble = true;
                }
            }
            else if(tempObj is GateWayCommon.LogicOutput)
            {
                senceDelayString = (tempObj as GateWayCommon.LogicOutput).delay;
                if ((tempObj as GateWayCommon.LogicOutput).status.Select(p => p.key).Contains("scene"))
                {
                    senceInputFunction = (tempObj as GateWayCommon.LogicOutput).status.Where(p => p.key == "scene").FirstOrDefault();
                    isEditAble = true;
                }
            }

            // When no scene function was found, or tempObj is neither type, a default is built:
            // key "scene", comparator "=", value "on". It is not added to tempObj's lists, only
            // placed in the row.
            if (senceInputFunction == null)
            {
                senceInputFunction = new GateWayCommon.InputFunction();
                senceInputFunction.key = "scene";
                if (tempObj is GateWayCommon.LogicInput)
                {
                    // Inputs compare a "string" while every other case uses "sid".
                    senceInputFunction.data_type = "string";
                }
                else
                {
                    senceInputFunction.data_type = "sid";
                }
                senceInputFunction.comparator = "=";
                senceInputFunction.value = "on";
            }
            // The alarm column always shows "N/A" for scene rows.
            string alarmType = "N/A";
            string comparatorValueText = senceInputFunction.comparator;
            // The scene number is the default value text; a KNX match and then a bus match can
            // replace it.
            string valueText = sidObject.SceneNo.ToString();
            string subNetIDText = "";
            string deviceIDText = "";
            string channelNoText = "";
            string channelIDText = "";
            // For KNX sources only the first attribute's write and read group addresses are shown.
            if (sidObject.src != null && sidObject.src == "knx")
            {
                GateWayCommon.AddDeviceDBKNXObjects knxObject = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObject.sid).FirstOrDefault();
                if (knxObject != null && knxObject.attrs.Count > 0)
                {
                    valueText = ControlCommonCscont.myLanguageList[2251].CurrentDisplay + ":" + knxObject.attrs[0].strKNXFomatWriteGroupAddr
                    + ";" + ControlCommonCscont.myLanguageList[2422].CurrentDisplay + ":" + knxObject.attrs[0].strKNXFomatReadGroupAddr;
                }
            }
            // A bus object with the same sid overrides any KNX text, because valueText is rebuilt
            // below.
            GateWayCommon.AddDeviceDBBUSObjects busObject = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.Where(p => p.sid == sidObject.sid).FirstOrDefault();
            if (busObject != null && busObject.attrs != null)
            {
                // Convert.ToByte with base 16 throws when the text is not hex or exceeds one byte,
                // for example "1FF".
                if (busObject.attrs.net_id != null && busObject.attrs.net_id != "")
                    subNetIDText = System.Convert.ToByte(busObject.attrs.net_id, 16).ToString();
                if (busObject.attrs.dev_id != null && busObject.attrs.dev_id != "")
                    deviceIDText = System.Convert.ToByte(busObject.attrs.dev_id, 16).ToString();
                if (busObject.attrs.channel != null)
                {
                    // Only a four-character channel is split: "0305" gives channel number "3" plus
                    // text 2067, and "<text 229>:5". Other lengths leave both parts empty, so the
                    // value reads like "10-31(/)".
                    if (busObject.attrs.channel.Length == 4)
                    {
                        channelNoText = System.Convert.ToByte(busObject.attrs.channel.Substring(0, 2), 16).ToString() + ControlCommonCscont.myLanguageList[2067].CurrentDisplay;
                        channelIDText = ControlCommonCscont.myLanguageList[229].CurrentDisplay + ":" + System.Convert.ToByte(busObject.attrs.channel.Substring(2, 2), 16).ToString();
                    }
                }
                // Empty IDs still keep the separators, for example "-(/)" when attrs has no IDs.
                valueText = subNetIDText + "-" + deviceIDText + "(" + channelNoText + "/" + channelIDText + ")";
            }

            // Cell order must match the grid's columns. The last three cells carry the source
            // object, the scene function and the tag "scene" alongside the display values.
            object[] RowValue = {
                    false,
                    Convert.ToString(intTmp),ControlCommonCscont.myLanguageList[229].CurrentDisplay,
                    valueText,
                    sidObject.name,
                    sidObject.strZone(ProjectStructTmp),
                    senceDelayString,
                    isEditAble,
                    ControlCommonCscont.myLanguageList[1101].CurrentDisplay,
                    comparatorValueText,
                    alarmType,"", tempObj, senceInputFunction,"scene"};
            Rows.Add(RowValue);
            // When bytRowStatus is 1 the new row, always the last one at RowCount - 1, is shaded
            // light grey.
            if (this.bytRowStatus == 1) Rows[this.RowCount - 1].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            (Rows[this.RowCount - 1].Cells[this.clStatusEnable.Index] as CustomCheckBoxCell).isShowDisable = true;
            Rows[this.RowCount - 1].Cells[this.clStatusEnable.Index].ReadOnly = true;
            Rows[this.RowCount - 1].Cells[this.clParamValue.Index].ReadOnly = true;
            // The counter passed by reference advances once per added row, keeping row numbers
            // sequential across calls.
            intTmp++;

        }
        #endregion
    }
}
