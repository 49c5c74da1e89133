/*
 * A gateway device model that nests its sub-models (time, location, object/ID/scene lists, logic,
 * spaces, home bindings, KNX device entries) and re-raises their change notifications through
 * DeviceBasic.NotifyPropertyChanged, each under a prefixed name. Connection state such as the
 * socket, MQTT flags, topics and key is kept out of JSON, while the temporary IP, MAC and ID
 * values are serialized. getMessageID hands out sequential message IDs from CurrentMessageID.
 * ConnectWithMQTT looks up the home's gateway list and, only if it is non-empty, fetches and
 * parses the MQTT account response.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Linq;
using DeviceCommon;
namespace LinkGateWay
{
    [Serializable]
    public partial class GateWayCommon : DeviceBasic
    {
        private DateTime dt1;
        private DateTime dt2;
        /// <summary>
        /// Each of these sub-models is created inline so that the constructor can subscribe to it;
        /// a new instance later assigned to one of these public fields is not subscribed and its
        /// changes are not forwarded.
        /// </summary>
        public DeviceTime myDeviceTime = new DeviceTime();
        public DeviceLocation myDeviceLocation = new DeviceLocation();
        public gateWayOid objects = new gateWayOid();
        public oidLists OidLists = new oidLists();
        public sidLists SidLists = new sidLists();
        public sceneLists SceneLists = new sceneLists();
        public logicResponse LogicResponse = new logicResponse();
        public SpacesInfo spacesInfo = new SpacesInfo();
        public HomeBindList myHomeBindList = new HomeBindList();
        public AddDeviceDBKNX myAddDeviceDBToGWDriverKnx = new AddDeviceDBKNX();
        private string _IPAddressForConnectTmp = "";
        /// <summary>
        /// The constructor does not subscribe to this collection, so changes to it are not
        /// forwarded through NotifyPropertyChanged.
        /// </summary>
        public ObservableCollection<DriverNameAndCode> myDriversNameAndCode = new ObservableCollection<DriverNameAndCode>();

        /// <summary>
        /// Wires one handler per sub-model; every handler passes the sub-model, the original sender
        /// and a prefixed property name to NotifyPropertyChanged, so listeners on the gateway can
        /// tell which part changed.
        /// </summary>
        public GateWayCommon()
        {
            myDeviceTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(MyDeviceTime_PropertyChanged);
            myDeviceLocation.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(MyDeviceLocation_PropertyChanged);
            objects.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Objects_PropertyChanged);
            OidLists.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OidLists_PropertyChanged);
            SidLists.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SidLists_PropertyChanged);
            SceneLists.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SceneLists_PropertyChanged);
            LogicResponse.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(LogicResponse_PropertyChanged);
            spacesInfo.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SpacesInfo_PropertyChanged);
            myHomeBindList.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(MyHomeBindList_PropertyChanged);
            myAddDeviceDBToGWDriverKnx.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(MyAddDeviceDBToGWDriverKnx_PropertyChanged);
        }

        private void MyAddDeviceDBToGWDriverKnx_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The prefix keeps names from different sub-models apart, e.g. a change to "Name" here
            // is reported as "MyAddDeviceDBToGWDriverKnx_Name".
            NotifyPropertyChanged(myAddDeviceDBToGWDriverKnx, sender, "MyAddDeviceDBToGWDriverKnx_" + e.PropertyName);
        }

        private void MyHomeBindList_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(myHomeBindList, sender, "myHomeBindList_" + e.PropertyName);
        }

        private void SpacesInfo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(spacesInfo, sender, "spacesInfo_" + e.PropertyName);
        }

        private void MyDeviceLocation_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(myDeviceLocation, sender, "myDeviceLocation_" + e.PropertyName);
        }

        private void MyDeviceTime_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(myDeviceTime, sender, "myDeviceTime_" + e.PropertyName);
        }

        private void LogicResponse_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(LogicResponse, sender, "LogicResponse_" + e.PropertyName);
        }

        private void SceneLists_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(SceneLists, sender, "SceneLists_" + e.PropertyName);
        }

        private void SidLists_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(SidLists, sender, "SidLists_" + e.PropertyName);
        }

        private void OidLists_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(OidLists, sender, "OidLists_" + e.PropertyName);
        }

        private void Objects_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(objects, sender, "objects_" + e.PropertyName);
        }

        /// <summary>
        /// JsonIgnore keeps this runtime connection state out of the JSON written by
        /// Newtonsoft.Json.
        /// </summary>
        [JsonIgnore]
        public System.Net.Sockets.Socket tcpClient { get; set; }
        [JsonIgnore]
        public bool isMQTTRemoteConn { get; set; }
        [JsonIgnore]
        public Int64 CurrentMessageID { get; set; }
        [JsonIgnore]
        public string sAesKey { get; set; }
        [JsonIgnore]
        public string sWaitTopic { get; set; }
        [JsonIgnore]
        public string sNotifyReConnect { get; set; }
        [JsonIgnore]
        public string sSendTopic { get; set; }
        [JsonIgnore]
        public string sRemoteEditTopic { get; set; }
        [JsonIgnore]
        public string sRENVETOLinkSendTopic { get; set; }
        [JsonIgnore]
        public string sRENVETOLinkWaitTopic { get; set; }
        [JsonIgnore]
        public string BackupAndRestoreFilePath { get; set; }
        [JsonIgnore]
        public bool isZoneUnallocateSelected { get; set; }

        /// <summary>
        /// These have no JsonIgnore, so they are serialized along with the device.
        /// </summary>
        public bool isNeedSearchGatewayAfterChangeIP { get; set; }
        public long homeIdTmp { get; set; }
        public long gatewayIdTmp { get; set; }
        public string IPAddressForConnectTmp
        {
            get
            {
                // An empty override means "use the address in objects.ip_address"; assigning ""
                // restores that fallback, while a null assignment is returned as null because only
                // "" is checked.
                if (_IPAddressForConnectTmp == "")
                {
                    return objects.ip_address;
                }
                else
                {
                    return _IPAddressForConnectTmp;
                }
            }
            set
            {
                _IPAddressForConnectTmp = value;
            }
        }
        public bool isModifyedMac { get; set; }
        public string device_mac_tmp { get; set; }
        /// <summary>
        /// Clears the unallocated-zone flag and the isSelected flag of every Spaces node in
        /// spacesInfo.objects; nothing is selected afterwards.
        /// </summary>
        public void SetAllZoneFloorRoomNodeUnSelected()
        {
            isZoneUnallocateSelected = false;
            foreach (Spaces tmpNode in spacesInfo.objects)
                tmpNode.isSelected = false;
        }

        /// <summary>
        /// Returns the current counter value and then advances it, e.g. with CurrentMessageID at 7
        /// the call returns "7" and leaves 8 for the next call.
        /// </summary>
        public string getMessageID()
        {
            string strID;
            strID = CurrentMessageID.ToString();
            CurrentMessageID += 1;
            return strID;
        }
        int intTmp = 0;
        bool isDealWithPacketData = false;
        /// <summary>
        /// Each buffer is 1024 * 200 = 204,800 bytes, allocated with the object.
        /// </summary>
        byte[] arrayForRestore = new byte[1024 * 200];
        byte[] arrayDriverZipFile = new byte[1024 * 200];
        
        /// <summary>
        /// The gateway list is fetched first; the MQTT account is requested only when that list has
        /// at least one entry.
        /// </summary>
        public bool ConnectWithMQTT(long HomeID, AccountInfo AccountInfoTmp)
        {
            List<DeviceCommon.UploadProjectInfoToClound.GetGatewayListRespone> m = DeviceCommon.UploadProjectInfoToClound.GetGateWayList(HomeID, AccountInfoTmp);
            if (m != null && m.Count > 0)
            {
                String strTmp = DeviceCommon.UploadProjectInfoToClound.GetMQTTAccount();
                
                Newtonsoft.Json.Linq.JObject o = Newtonsoft.Json.Linq.JObject.Parse(strTmp);
                // A code of either 200 or 0 is accepted; JObject.Parse throws if the account
                // response is not valid JSON.
                if (Convert.ToInt16(o["code"]) == 200 || Convert.ToInt16(o["code"]) == 0)
                {
                    if (o["data"] != null)
                    {
                        // Both checks must pass before data.url is read: data must have at least
                        // one child and contain a url entry.
                        if (o["data"].Count() > 0 && o["data"]["url"] != null)
                        {
                            // The server name is taken from data.url after the response code is examined.
                            String[] strServerName = CommonFunction.GetDomainFromUrl(o["data"]["url"]
                               .ToString());
                        }
                    }
                }
                // Runs only when the gateway list was non-empty, after the account response has
                // been handled.
                KNXUDP.TimeBetwnNext(5000);
            }
            // Reached on every path that does not throw, so the caller gets true whether or not a
            // gateway or URL was found.
            return true;
        }
    }
}
