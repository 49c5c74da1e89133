/*
 * Declares plain data holders for the gateway settings that the pages edit. Each holder lives in
 * one field of GateWayCommon, and that field starts as an empty instance. Nested objects and
 * ObservableCollection lists are created together with their owners, so a new instance can be
 * filled by adding items without null checks. The collections also raise change notifications as
 * items come and go. Only two members do work: KNXLineFilterStruct.Clone copies a line filter so
 * that edits to the copy leave the original alone, and ModbusCommonObjectsInfo.sidObjectTmp
 * resolves a polled entry to the gateway's function list by sid each time it is called.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace LinkGateWay
{
    /// <summary>
    /// The gateway settings the pages edit beside those read and written by page: timed restart,
    /// door station, bus driver table, radar sub-zones, KNX line filter and Modbus client.
    /// </summary>
    public partial class GateWayCommon
    {
        /// <summary>
        /// Each settings field starts as an empty instance, so its inner objects and lists can be
        /// read or added to before any settings have been loaded into it.
        /// </summary>
        public RestartStruct myRestartStruct = new RestartStruct();
        public DoorStationConfig myDoorStationConfig = new DoorStationConfig();
        public AddDeviceDBBUS myAddDeviceDBToGWDriverBus = new AddDeviceDBBUS();
        public MMWSubZoneRespone SubZoneList = new MMWSubZoneRespone();
        public KNXFilterStruct myKNXFilterSetting = new KNXFilterStruct();
        public ModbusStandarClient myModbusStandarClient = new ModbusStandarClient();

        public class RestartStruct
        {
            /// <summary>
            /// objects is created with its owner, so a newly made RestartStruct never has it null.
            /// </summary>
            public RestartInfoStruct objects = new RestartInfoStruct();
        }

        public class DoorStationConfig
        {
            public DoorStationObj objects = new DoorStationObj();
        }

        public class DoorStationObj
        {
            public int device_number;
            public string space_code;
            public int device_type;
        }

        /// <summary>
        /// The bus driver's table: the bus address (net, device, channel) of each function.
        /// </summary>
        public class AddDeviceDBBUS
        {
            /// <summary>
            /// objects starts as an empty list, so a table with no bus entries is an empty
            /// collection rather than null when created.
            /// </summary>
            public ObservableCollection<AddDeviceDBBUSObjects> objects = new ObservableCollection<AddDeviceDBBUSObjects>();
        }

        /// <summary>
        /// An entry carries net_id, dev_id and channel both as its own fields and again inside
        /// attrs. Nothing in this class copies one set to the other or keeps the two in step.
        /// </summary>
        public class AddDeviceDBBUSObjects
        {
            public string sid;
            public string name;
            public string spk;
            public string src;
            public string net_id;
            public string dev_id;
            public string channel;
            /// <summary>
            /// attrs is created with the entry, so its three address fields can be set at once on a
            /// new entry.
            /// </summary>
            public BusDriverObjectattrs attrs = new BusDriverObjectattrs();
        }

        public class BusDriverObjectattrs
        {
            public string net_id;
            public string dev_id;
            public string channel;
        }

        /// <summary>
        /// The sub-zones each radar sensor (sid) divides its room into.
        /// </summary>
        public class MMWSubZoneRespone
        {
            public ObservableCollection<MMWSubZoneResponeItem> objects = new ObservableCollection<MMWSubZoneResponeItem>();
        }

        public class MMWSubZoneResponeItem
        {
            public string sid;
            /// <summary>
            /// spaces starts empty for every sid, so a sensor with no sub-zones has an empty list
            /// rather than null when the item is created.
            /// </summary>
            public ObservableCollection<MMWSubZoneSpace> spaces = new ObservableCollection<MMWSubZoneSpace>();
        }

        public class MMWSubZoneSpace
        {
            public int space_id;
            public string space_name;
            public string space_type;
        }

        /// <summary>
        /// Which KNX telegrams the gateway passes between its lines.
        /// </summary>
        public class KNXFilterStruct
        {
            public string multicast;
            /// <summary>
            /// Each telegram_routing entry is a separate KNXLineFilterStruct with its own
            /// direction, its own all setting and its own list of group rules.
            /// </summary>
            public ObservableCollection<KNXLineFilterStruct> telegram_routing = new ObservableCollection<KNXLineFilterStruct>();
        }

        public class KNXLineFilterStruct
        {
            public string direction;
            public string all;
            public ObservableCollection<KNXLineFilterGroup> detail = new ObservableCollection<KNXLineFilterGroup>();

            /// <summary>
            /// Builds a copy whose detail list and every group in it are new objects. Adding,
            /// removing or editing groups on the copy therefore never changes this filter. The
            /// strings are shared, which cannot leak changes because strings are immutable.
            /// </summary>
            public KNXLineFilterStruct Clone()
            {
                KNXLineFilterStruct line = new KNXLineFilterStruct();
                line.direction = direction;
                line.all = all;
                foreach (KNXLineFilterGroup group in detail)
                {
                    // A group whose range was set to null is copied as null, replacing the
                    // non-null default that a new KNXLineFilterGroup would otherwise get. A
                    // non-null range gets a new KNXRange with the same start and end.
                    line.detail.Add(new KNXLineFilterGroup
                    {
                        main_group = group.main_group,
                        config = group.config,
                        type = group.type,
                        range = group.range == null ? null : new KNXRange { start = group.range.start, end = group.range.end },
                    });
                }
                return line;
            }
        }

        public class KNXLineFilterGroup
        {
            public string main_group;
            public string config;
            public string type;
            /// <summary>
            /// range starts non-null but may be assigned null later; Clone accepts both cases.
            /// </summary>
            public KNXRange range = new KNXRange();
        }

        public class KNXRange
        {
            public string start;
            public string end;
        }

        /// <summary>
        /// The gateway as a Modbus client: the link, the functions it polls and the templates that
        /// map their keys to registers.
        /// </summary>
        public class ModbusStandarClient
        {
            /// <summary>
            /// mode here is an int, while baseConfig.mode is a separate string field; nothing in
            /// these classes ties the two together.
            /// </summary>
            public int mode;
            public ModbusBaseConfig baseConfig = new ModbusBaseConfig();
            public ModbusCustomize customize = new ModbusCustomize();
            public ObservableCollection<ModbusCommonObjectsInfo> objects = new ObservableCollection<ModbusCommonObjectsInfo>();
            public ObservableCollection<TemplateKeyInfo> template = new ObservableCollection<TemplateKeyInfo>();
        }

        public class ModbusBaseConfig
        {
            public string mode;
            public int pollInterval;
            /// <summary>
            /// config holds the TCP address and port in the same object as the port, baudrate,
            /// data, start and stop bits and verify fields below, so one object carries both kinds
            /// of link settings.
            /// </summary>
            public ModbusTcpConfig config = new ModbusTcpConfig();
        }

        public class ModbusTcpConfig
        {
            public string tcpIpAddr;
            public int tcpPort;
            public int port;
            public int baudrate;
            public int dataBit;
            public float startBit;
            public float stopBit;
            public string verify;
        }

        public class ModbusCustomize
        {
            public string dataType;
            /// <summary>
            /// down and up are separate lists of entries keyed by sid; nothing here stops the same
            /// sid from appearing in both.
            /// </summary>
            public ObservableCollection<ModbusStandarClientCustomizeDownUp> down = new ObservableCollection<ModbusStandarClientCustomizeDownUp>();
            public ObservableCollection<ModbusStandarClientCustomizeDownUp> up = new ObservableCollection<ModbusStandarClientCustomizeDownUp>();
        }

        public partial class ModbusStandarClientCustomizeDownUp
        {
            public string sid;
        }

        public class ModbusCommonObjectsInfo
        {
            public string sid;

            /// <summary>
            /// The gateway's function this entry polls; null when the gateway has none by its sid.
            /// </summary>
            public sidObject sidObjectTmp(GateWayCommon gateway)
            {
                // Searches SidLists on every call instead of caching the result, so it reflects
                // the gateway's current list. FirstOrDefault returns the first match when a sid
                // appears twice. It needs gateway, its SidLists and SidLists.objects to be
                // non-null.
                return gateway.SidLists.objects.FirstOrDefault(p => p.sid == sid);
            }
        }

        public class TemplateKeyInfo
        {
            public string spk;
            public string key;
            public string wr;
            public string dataType;
            public string coe;
            public bool isExtend;
            /// <summary>
            /// readConfig and writeConfig are separate objects, so a key can use a different data
            /// type, length, endian, offset and map table for reading than for writing.
            /// </summary>
            public ModbusRWConfig readConfig = new ModbusRWConfig();
            public ModbusRWConfig writeConfig = new ModbusRWConfig();
        }

        public class ModbusRWConfig
        {
            public string dataType;
            public int dataLen;
            public string endian;
            public int offset;
            /// <summary>
            /// mapTable starts empty for each read or write config, so a key with no value mapping
            /// has an empty list.
            /// </summary>
            public ObservableCollection<TemplateKeymapTable> mapTable = new ObservableCollection<TemplateKeymapTable>();
        }

        public class TemplateKeymapTable
        {
            public string valueLink;
        }
    }
}
