/*
 * Data shapes for the gateway's function, bus device and KNX driver messages. sidObject describes
 * one function, and StrZone finds its room name: first through the gateway's room bindings and
 * spaces, then through the project's buildings. sidLists, DeletesidStruct and AddDeviceDBKNX are
 * the bodies the request methods fill and pass to KNXUDP.FinalTcpSendArray. The notifying lists
 * raise PropertyChanged only when a whole member is replaced. The KNX classes store group
 * addresses as hex strings and expose JsonIgnore views converted by
 * CommonFunction.GetKNXGroupAddressFromHex, and Addr_list shows Addr_listNew's address lists as
 * comma-separated strings that read and write the same lists.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DeviceCommon;
using Newtonsoft.Json;

namespace LinkGateWay
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// One function (sid) of the gateway: a light, curtain, air conditioner… of a bus device
        /// (oid), with its attributes; the flags mark what a write must add, edit or delete.
        /// </summary>
        public partial class sidObject
        {
            public string sid;
            public string oid;
            public string name;
            public string spk;
            public string omodel;
            public string online;
            public string src;
            public string extend;
            public string Channel;
            public string FunctionType;
            public int FunctionSmallType;
            /// <summary>
            /// StrZone reads only the first entry, comparing it with a building's GUID string.
            /// </summary>
            public List<string> uids = new List<string>();
            public List<UploadProjectInfoToClound.Function> attributes = new List<UploadProjectInfoToClound.Function>();
            /// <summary>
            /// Starts as an empty collection; if it is later set to null,
            /// SetattrKeyConfigsIniWhenEmpty puts an empty one back.
            /// </summary>
            public ObservableCollection<SidObjAdditionalConfigs> attrKeyConfigs = new ObservableCollection<SidObjAdditionalConfigs>();
            /// <summary>
            /// AddSidFunctionList and EidtSidFunctionList copy only sid, omodel, spk, name and
            /// attributes into the message they send, so these flags never travel with it.
            /// </summary>
            public bool isNewAddSid;
            public bool isDeleteSidInfo;
            public bool isSaveInfo;

            /// <summary>
            /// The full name of the room the function is bound to on the gateway, else of the
            /// project room its first uid names; "" when it has none.
            /// </summary>
            public string StrZone(GateWayCommon gateway, ProjectStruct project)
            {
                // With no gateway the bindings are skipped and only the project lookup runs.
                if (gateway != null)
                {
                    // Only the first binding whose functions name this sid counts, so a sid bound
                    // in two rooms resolves to whichever binding comes first in myHomeBindList.
                    HomeBind bind = gateway.myHomeBindList.objects.FirstOrDefault(p => p.functions.Any(f => f.sid == sid));
                    if (bind != null)
                    {
                        Spaces space = gateway.spacesInfo.objects.FirstOrDefault(p => p.uid == bind.uid);
                        // A binding whose room uid has no entry in spacesInfo falls through to the
                        // project lookup instead of returning "".
                        if (space != null)
                            return Spaces.GetZoneAllName(space, gateway);
                    }
                }
                // Only a ProjectCommon carries myBuildingList; any other ProjectStruct, like a
                // null one, goes straight to "".
                ProjectCommon projectCommon = project as ProjectCommon;
                if (projectCommon != null && uids != null && uids.Count > 0)
                {
                    // Only uids[0] is tried, by exact string comparison with Guid.ToString(),
                    // whose default form is lowercase with hyphens, so an upper-case uid finds no
                    // building.
                    BuildingStruct building = projectCommon.myBuildingList.FirstOrDefault(p => p.BuildingGuid.ToString() == uids[0]);
                    if (building != null)
                        return BuildingStruct.GetZoneAllName(building, project);
                }
                return "";
            }
        }

        /// <summary>
        /// The gateway's functions (getFunctionList, getFunctionAttribute, add/editFunctionAttribute).
        /// </summary>
        public class sidLists : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private ObservableCollection<sidObject> _objects = new ObservableCollection<sidObject>();
            /// <summary>
            /// Replacing the collection raises PropertyChanged for "objects"; adding or removing
            /// items raises only the collection's own CollectionChanged. Setters notify even when
            /// the new value equals the old.
            /// </summary>
            public ObservableCollection<sidObject> objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }
            private string _id;
            public string id { get { return _id; } set { _id = value; NotifyPropertyChanged("id"); } }
            private string _time_stamp;
            public string time_stamp { get { return _time_stamp; } set { _time_stamp = value; NotifyPropertyChanged("time_stamp"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                // The null-conditional call makes a change with no subscribers do nothing.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One bus device behind the gateway.
        /// </summary>
        public class oidObject
        {
            public string oid;
            public string addresses;
            public string device_mac;
            public string device_model;
            public string device_name;
            public string driver_code;
            public string fw_version;
            public string hw_version;
            public bool isSaveOidInfo;
            public bool isDeletOidInfo;
        }

        /// <summary>
        /// The gateway's bus devices (getDeviceList).
        /// </summary>
        public class oidLists : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private ObservableCollection<oidObject> _objects = new ObservableCollection<oidObject>();
            public ObservableCollection<oidObject> objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The request that deletes the functions listed (deleteFunctionAttribute).
        /// </summary>
        public class DeletesidStruct
        {
            public string id;
            public string time_stamp;
            /// <summary>
            /// Each entry carries only a sid; DeleteSid fills them from the sids of the functions
            /// passed in.
            /// </summary>
            public ObservableCollection<DeletesidObject> objects = new ObservableCollection<DeletesidObject>();
        }

        public class DeletesidObject
        {
            public string sid;
        }

        /// <summary>
        /// A driver's group address table, one entry per function (readDriverconfig,
        /// editDriverconfig with driver_name knx).
        /// </summary>
        public class AddDeviceDBKNX : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private ObservableCollection<AddDeviceDBKNXObjects> _objects = new ObservableCollection<AddDeviceDBKNXObjects>();
            public ObservableCollection<AddDeviceDBKNXObjects> objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }
            private string _id;
            public string id { get { return _id; } set { _id = value; NotifyPropertyChanged("id"); } }
            private string _time_stamp;
            public string time_stamp { get { return _time_stamp; } set { _time_stamp = value; NotifyPropertyChanged("time_stamp"); } }
            private string _driver_name;
            public string driver_name { get { return _driver_name; } set { _driver_name = value; NotifyPropertyChanged("driver_name"); } }
            private bool _isSaveAddDeviceDBKNXInfo;
            /// <summary>
            /// This flag, unlike those on sidObject and oidObject, raises PropertyChanged when set,
            /// so a bound view sees the pending-save state change.
            /// </summary>
            public bool isSaveAddDeviceDBKNXInfo { get { return _isSaveAddDeviceDBKNXInfo; } set { _isSaveAddDeviceDBKNXInfo = value; NotifyPropertyChanged("isSaveAddDeviceDBKNXInfo"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The group addresses of one function, one Addr_list per attribute.
        /// </summary>
        public class AddDeviceDBKNXObjects
        {
            public string sid;
            public string name;
            public string spk;
            public string src;
            public string type;
            /// <summary>
            /// One Addr_list per attribute; because Addr_list derives from Addr_listNew, its write
            /// and read addresses are also reachable as lists through the base type.
            /// </summary>
            public ObservableCollection<Addr_list> attrs = new ObservableCollection<Addr_list>();
        }

        /// <summary>
        /// The group addresses of one attribute, several to a direction, each with its parameters.
        /// </summary>
        public class Addr_listNew
        {
            public string name;
            public string type;
            /// <summary>
            /// Each stored hex address goes through CommonFunction.GetKNXGroupAddressFromHex and
            /// the results are joined with commas; JsonIgnore keeps this display form out of the
            /// serialized message.
            /// </summary>
            [JsonIgnore]
            public virtual string strKNXFomatWriteGroupAddr { get { return string.Join(",", write_group_addr.Select(CommonFunction.GetKNXGroupAddressFromHex)); } }
            [JsonIgnore]
            public virtual string strKNXFomatReadGroupAddr { get { return string.Join(",", read_group_addr.Select(CommonFunction.GetKNXGroupAddressFromHex)); } }
            /// <summary>
            /// These lists are the single store of the write and read addresses; Addr_list's string
            /// properties of the same names read and write through them.
            /// </summary>
            public ObservableCollection<string> write_group_addr = new ObservableCollection<string>();
            public ObservableCollection<string> read_group_addr = new ObservableCollection<string>();
            public ObservableCollection<knxAddressParam> write_para = new ObservableCollection<knxAddressParam>();
            public ObservableCollection<knxAddressParam> read_para = new ObservableCollection<knxAddressParam>();
        }

        /// <summary>
        /// The group addresses of one attribute as the driver table holds them: the write and the
        /// status (read) addresses, comma-separated views of Addr_listNew's lists, plus those of stop
        /// and of the R, G and B channels.
        /// </summary>
        public class Addr_list : Addr_listNew
        {
            public string unit;
            /// <summary>
            /// The getter returns null, not "", for an empty list. The setter clears the list and
            /// refills it by splitting on commas with empty pieces dropped: "a,,b" gives the two
            /// entries "a" and "b", and null or "" leaves it empty. Spaces are not trimmed, so "a,
            /// b" stores " b".
            /// </summary>
            public new string write_group_addr { get { return base.write_group_addr.Count == 0 ? null : string.Join(",", base.write_group_addr); } set { base.write_group_addr.Clear(); foreach (string s in (value ?? "").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)) base.write_group_addr.Add(s); } }
            /// <summary>
            /// Same rules as write_group_addr, over the read list.
            /// </summary>
            public new string read_group_addr { get { return base.read_group_addr.Count == 0 ? null : string.Join(",", base.read_group_addr); } set { base.read_group_addr.Clear(); foreach (string s in (value ?? "").Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries)) base.read_group_addr.Add(s); } }
            /// <summary>
            /// The stop and R, G, B addresses are single strings, not lists, and have no list form
            /// in the base class.
            /// </summary>
            public string stop_write_group_addr;
            public string stop_read_group_addr;
            public string r_write_group_addr;
            public string r_read_group_addr;
            public string g_write_group_addr;
            public string g_read_group_addr;
            public string b_write_group_addr;
            public string b_read_group_addr;
            [JsonIgnore]
            public string strKNXFomatStopWriteGroupAddr { get { return CommonFunction.GetKNXGroupAddressFromHex(stop_write_group_addr); } }
            [JsonIgnore]
            public string strKNXFomatStopReadGroupAddr { get { return CommonFunction.GetKNXGroupAddressFromHex(stop_read_group_addr); } }
            [JsonIgnore]
            public string strKNXFomatRGB_R_WriteGroupAddr { get { return CommonFunction.GetKNXGroupAddressFromHex(r_write_group_addr); } }
            [JsonIgnore]
            public string strKNXFomatRGB_R_ReadGroupAddr { get { return CommonFunction.GetKNXGroupAddressFromHex(r_read_group_addr); } }
            [JsonIgnore]
            public string strKNXFomatRGB_G_WriteGroupAddr { get { return CommonFunction.GetKNXGroupAddressFromHex(g_write_group_addr); } }
            [JsonIgnore]
            public string strKNXFomatRGB_G_ReadGroupAddr { get { return CommonFunction.GetKNXGroupAddressFromHex(g_read_group_addr); } }
            [JsonIgnore]
            public string strKNXFomatRGB_B_WriteGroupAddr { get { return CommonFunction.GetKNXGroupAddressFromHex(b_write_group_addr); } }
            [JsonIgnore]
            public string strKNXFomatRGB_B_ReadGroupAddr { get { return CommonFunction.GetKNXGroupAddressFromHex(b_read_group_addr); } }
        }

        /// <summary>
        /// One value of a group address: the value written or read, with its on and off values.
        /// </summary>
        public class knxAddressParam
        {
            public string name;
            /// <summary>
            /// value, on_value and off_value stay strings; nothing in this class parses them.
            /// </summary>
            public string value;
            public string on_value;
            public string off_value;
            public string unit;
            [JsonIgnore]
            public string strKNXFomatGroupAddr { get { return string.Join(",", group_addr.Select(CommonFunction.GetKNXGroupAddressFromHex)); } }
            public ObservableCollection<string> group_addr = new ObservableCollection<string>();
        }

        /// <summary>
        /// The levels a sensor key's readings are sorted into.
        /// </summary>
        public class SidObjAdditionalConfigs
        {
            public string key;
            public string unit;
            public string type;
            /// <summary>
            /// Levels keep the order they were added in; start and end of each are strings, and no
            /// code here parses, orders or checks them.
            /// </summary>
            public ObservableCollection<SidObjAdditionalLevelConfigs> configs = new ObservableCollection<SidObjAdditionalLevelConfigs>();
        }

        /// <summary>
        /// One level of a sensor reading, from start to end, with its name and colour.
        /// </summary>
        public class SidObjAdditionalLevelConfigs
        {
            public string desc;
            public string color;
            public string start;
            public string end;
        }
    }
}
