/*
 * Data shapes for asking the gateway about its own settings, clock and place, and for writing them
 * back. gateWayOid, DeviceTime and DeviceLocation hold what the gateway reports and raise
 * PropertyChanged on every set, so data-bound controls follow them. Each pairs its values with
 * isSave flags marking what the user edited. The request classes share one shape: an id, a
 * time_stamp and an objects payload that either names the target gateway by device_mac or carries
 * the values to write.
 */
using System.ComponentModel;

namespace LinkGateWay
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// The gateway's own settings as it reports them (getGateway, getGatewayRemote), and
        /// a flag per setting that the user changed and a write must send.
        /// </summary>
        public class gateWayOid : INotifyPropertyChanged
        {
            /// <summary>
            /// Raised by every setter with that property's own name, even when the value assigned
            /// equals the old one.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            private string _device_model;
            /// <summary>
            /// Every property follows this pattern: store, then notify. The string passed must
            /// match the property name exactly, or bound controls miss the change.
            /// </summary>
            public string device_model { get { return _device_model; } set { _device_model = value; NotifyPropertyChanged("device_model"); } }
            private string _device_mac;
            public string device_mac { get { return _device_mac; } set { _device_mac = value; NotifyPropertyChanged("device_mac"); } }
            private string _gatewayId;
            public string gatewayId { get { return _gatewayId; } set { _gatewayId = value; NotifyPropertyChanged("gatewayId"); } }
            private string _homeId;
            public string homeId { get { return _homeId; } set { _homeId = value; NotifyPropertyChanged("homeId"); } }
            private string _device_name;
            public string device_name { get { return _device_name; } set { _device_name = value; NotifyPropertyChanged("device_name"); } }
            private string _ip_address;
            public string ip_address { get { return _ip_address; } set { _ip_address = value; NotifyPropertyChanged("ip_address"); } }
            private string _remote;
            public string remote { get { return _remote; } set { _remote = value; NotifyPropertyChanged("remote"); } }
            private string _server_addr;
            public string server_addr { get { return _server_addr; } set { _server_addr = value; NotifyPropertyChanged("server_addr"); } }
            private string _group_name;
            public string group_name { get { return _group_name; } set { _group_name = value; NotifyPropertyChanged("group_name"); } }
            private string _project_name;
            public string project_name { get { return _project_name; } set { _project_name = value; NotifyPropertyChanged("project_name"); } }
            private string _user_account;
            public string user_account { get { return _user_account; } set { _user_account = value; NotifyPropertyChanged("user_account"); } }
            private string _ip_gateway;
            public string ip_gateway { get { return _ip_gateway; } set { _ip_gateway = value; NotifyPropertyChanged("ip_gateway"); } }
            private string _netmask;
            public string netmask { get { return _netmask; } set { _netmask = value; NotifyPropertyChanged("netmask"); } }
            private string _dns1;
            public string dns1 { get { return _dns1; } set { _dns1 = value; NotifyPropertyChanged("dns1"); } }
            private string _dns2;
            public string dns2 { get { return _dns2; } set { _dns2 = value; NotifyPropertyChanged("dns2"); } }
            private string _dhcp;
            public string dhcp { get { return _dhcp; } set { _dhcp = value; NotifyPropertyChanged("dhcp"); } }
            private string _spkType;
            public string spkType { get { return _spkType; } set { _spkType = value; NotifyPropertyChanged("spkType"); } }
            private string _connected;
            /// <summary>
            /// Held as text like the other settings, so a caller tests it by comparing strings, not
            /// as a bool.
            /// </summary>
            public string connected { get { return _connected; } set { _connected = value; NotifyPropertyChanged("connected"); } }
            private string _hw_version;
            public string hw_version { get { return _hw_version; } set { _hw_version = value; NotifyPropertyChanged("hw_version"); } }
            private string _fw_version;
            public string fw_version { get { return _fw_version; } set { _fw_version = value; NotifyPropertyChanged("fw_version"); } }
            private string _ip_mac;
            public string ip_mac { get { return _ip_mac; } set { _ip_mac = value; NotifyPropertyChanged("ip_mac"); } }
            private string _gatewayType;
            public string gatewayType { get { return _gatewayType; } set { _gatewayType = value; NotifyPropertyChanged("gatewayType"); } }
            private bool _isNeedSaveCloundID;
            /// <summary>
            /// This flag and the isSave flags below notify like the values do. Nothing in this
            /// class clears them, so they stay set until other code resets them.
            /// </summary>
            public bool isNeedSaveCloundID { get { return _isNeedSaveCloundID; } set { _isNeedSaveCloundID = value; NotifyPropertyChanged("isNeedSaveCloundID"); } }
            private bool _isSaveremote;
            public bool isSaveremote { get { return _isSaveremote; } set { _isSaveremote = value; NotifyPropertyChanged("isSaveremote"); } }
            private bool _isSavegroup_name;
            public bool isSavegroup_name { get { return _isSavegroup_name; } set { _isSavegroup_name = value; NotifyPropertyChanged("isSavegroup_name"); } }
            private bool _isSaveproject_name;
            public bool isSaveproject_name { get { return _isSaveproject_name; } set { _isSaveproject_name = value; NotifyPropertyChanged("isSaveproject_name"); } }
            private bool _isSaveuser_account;
            public bool isSaveuser_account { get { return _isSaveuser_account; } set { _isSaveuser_account = value; NotifyPropertyChanged("isSaveuser_account"); } }
            private bool _isSaveserver_addr;
            public bool isSaveserver_addr { get { return _isSaveserver_addr; } set { _isSaveserver_addr = value; NotifyPropertyChanged("isSaveserver_addr"); } }
            private bool _isSavedevice_name;
            public bool isSavedevice_name { get { return _isSavedevice_name; } set { _isSavedevice_name = value; NotifyPropertyChanged("isSavedevice_name"); } }
            private bool _isSaveip_address;
            /// <summary>
            /// Flags for the network settings (ip_address, ip_gateway, netmask, dns1, dns2, dhcp),
            /// each paired with the string property of the same name above.
            /// </summary>
            public bool isSaveip_address { get { return _isSaveip_address; } set { _isSaveip_address = value; NotifyPropertyChanged("isSaveip_address"); } }
            private bool _isSaveip_gateway;
            public bool isSaveip_gateway { get { return _isSaveip_gateway; } set { _isSaveip_gateway = value; NotifyPropertyChanged("isSaveip_gateway"); } }
            private bool _isSavenetmask;
            public bool isSavenetmask { get { return _isSavenetmask; } set { _isSavenetmask = value; NotifyPropertyChanged("isSavenetmask"); } }
            private bool _isSavedns1;
            public bool isSavedns1 { get { return _isSavedns1; } set { _isSavedns1 = value; NotifyPropertyChanged("isSavedns1"); } }
            private bool _isSavedns2;
            public bool isSavedns2 { get { return _isSavedns2; } set { _isSavedns2 = value; NotifyPropertyChanged("isSavedns2"); } }
            private bool _isSavedhcp;
            public bool isSavedhcp { get { return _isSavedhcp; } set { _isSavedhcp = value; NotifyPropertyChanged("isSavedhcp"); } }
            private bool _isSavedevice_mac;
            public bool isSavedevice_mac { get { return _isSavedevice_mac; } set { _isSavedevice_mac = value; NotifyPropertyChanged("isSavedevice_mac"); } }

            /// <summary>
            /// The null-conditional call raises nothing when no handler is attached. It reads the
            /// event once, so a handler removed at that moment cannot cause a null call.
            /// </summary>
            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The gateway's clock (get/editGatewayTime).
        /// </summary>
        public class DeviceTime : INotifyPropertyChanged
        {
            /// <summary>
            /// Same notify-on-set pattern as gateWayOid, with one flag for the whole clock.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            private string _id;
            public string id { get { return _id; } set { _id = value; NotifyPropertyChanged("id"); } }
            private string _time_stamp;
            public string time_stamp { get { return _time_stamp; } set { _time_stamp = value; NotifyPropertyChanged("time_stamp"); } }
            /// <summary>
            /// Starts as an empty DeviceTimeObj, so objects is non-null until a setter assigns
            /// null. Its own fields start null.
            /// </summary>
            private DeviceTimeObj _objects = new DeviceTimeObj();
            /// <summary>
            /// Replacing the whole objects notifies. Changing a field inside DeviceTimeObj does
            /// not, since that class has plain fields and no event.
            /// </summary>
            public DeviceTimeObj objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }
            private bool _isSaveDeviceTime;
            /// <summary>
            /// One flag covers date, time, timezone and dst together.
            /// </summary>
            public bool isSaveDeviceTime { get { return _isSaveDeviceTime; } set { _isSaveDeviceTime = value; NotifyPropertyChanged("isSaveDeviceTime"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The gateway's place (get/editGatewayLocation).
        /// </summary>
        public class DeviceLocation : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            private string _id;
            public string id { get { return _id; } set { _id = value; NotifyPropertyChanged("id"); } }
            private string _time_stamp;
            public string time_stamp { get { return _time_stamp; } set { _time_stamp = value; NotifyPropertyChanged("time_stamp"); } }
            /// <summary>
            /// Starts non-null, as in DeviceTime; latitude and longitude inside start null.
            /// </summary>
            private DeviceLocationObj _objects = new DeviceLocationObj();
            /// <summary>
            /// As with DeviceTime, only replacing objects raises PropertyChanged. Editing latitude
            /// or longitude in place does not.
            /// </summary>
            public DeviceLocationObj objects { get { return _objects; } set { _objects = value; NotifyPropertyChanged("objects"); } }
            private bool _isSaveDeviceLocation;
            public bool isSaveDeviceLocation { get { return _isSaveDeviceLocation; } set { _isSaveDeviceLocation = value; NotifyPropertyChanged("isSaveDeviceLocation"); } }

            private void NotifyPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Plain fields with no notification; all values are kept as text.
        /// </summary>
        public class DeviceTimeObj
        {
            public string date;
            public string time;
            public string timezone;
            /// <summary>
            /// Starts null; a caller must create a DstObj before setting enable, start or stop.
            /// </summary>
            public DstObj dst;
        }

        /// <summary>
        /// Daylight saving time: on or off, and when it starts and stops.
        /// </summary>
        public class DstObj
        {
            /// <summary>
            /// Text, not a bool, like every other switch in these shapes.
            /// </summary>
            public string enable;
            public string start;
            public string stop;
        }

        public class DeviceLocationObj
        {
            /// <summary>
            /// Coordinates kept as strings, so nothing here checks their range or number format.
            /// </summary>
            public string latitude;
            public string longitude;
        }

        /// <summary>
        /// A write of gateway settings (editGateway, editGatewayRemote, editGatewayMac): only the
        /// fields set are sent.
        /// </summary>
        public class GatewayForUpload
        {
            public string id;
            /// <summary>
            /// Filled by the sender per request, as in the other request classes.
            /// </summary>
            public string time_stamp;
            /// <summary>
            /// Created up front so a caller can assign just the settings to write and leave the
            /// rest null.
            /// </summary>
            public GatewayForUploadObj objects = new GatewayForUploadObj();
        }

        /// <summary>
        /// Carries the same writable settings as gateWayOid, but as plain fields with no isSave
        /// flags or notification.
        /// </summary>
        public class GatewayForUploadObj
        {
            public string device_mac;
            public string device_name;
            public string ip_address;
            public string ip_gateway;
            public string netmask;
            public string dns1;
            public string dns2;
            public string dhcp;
            public string remote;
            public string server_addr;
            public string group_name;
            public string project_name;
            public string user_account;
            /// <summary>
            /// homeId and gatewayId are part of the write payload here, while gateWayOid has no
            /// isSave flags for them.
            /// </summary>
            public string homeId;
            public string gatewayId;
        }

        /// <summary>
        /// The request for the gateway's settings (getGateway).
        /// </summary>
        public class GetGatewayInfo
        {
            public string id;
            public string time_stamp;
            /// <summary>
            /// Unlike GatewayForUpload, objects starts null and must be assigned before its
            /// device_mac is set.
            /// </summary>
            public DeviceMacObj objects;
        }

        public class DeviceMacObj
        {
            public string device_mac;
        }

        /// <summary>
        /// Asks the gateway to show itself for duration_time (findDevice).
        /// </summary>
        public class PositioningDeviceInfo
        {
            public string id;
            public string time_stamp;
            /// <summary>
            /// Starts null; it must be assigned before device_mac or duration_time can be set.
            /// </summary>
            public PositioningDevice objects;
        }

        public class PositioningDevice
        {
            public string device_mac;
            /// <summary>
            /// The only numeric field in these payloads.
            /// </summary>
            public int duration_time;
        }

        /// <summary>
        /// Names the gateway a reset (initializeGateway) or a new MAC (editGatewayMac) is for.
        /// </summary>
        public class ResetDevice
        {
            public string id;
            public string time_stamp;
            /// <summary>
            /// Starts null, as in GetGatewayInfo; the ResetDeviceInfo inside carries just the
            /// target's device_mac.
            /// </summary>
            public ResetDeviceInfo objects;
        }

        public class ResetDeviceInfo
        {
            public string device_mac;
        }

        /// <summary>
        /// One driver installed on the gateway, as the binary driver list gives it.
        /// </summary>
        public class DriverNameAndCode
        {
            /// <summary>
            /// Plain auto-properties with no change notification, unlike the setting classes above.
            /// </summary>
            public string DriverCode { get; set; }
            public string DriverName { get; set; }
            public string DriverVersion { get; set; }
            /// <summary>
            /// Two separate flags; nothing here relates DriverEnable to DriverState.
            /// </summary>
            public bool DriverEnable { get; set; }
            public bool DriverState { get; set; }
        }
    }
}
