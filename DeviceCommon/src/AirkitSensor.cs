/*
 * Models an air-quality sensor device and moves its settings to and from the device through
 * request-reply frames sent with HDLUDP.AddBufToSndList. ReadDeviceConfig first makes sure one
 * AirkitSensorList entry exists per sensor type. It then reads enables, compensation, broadcast
 * minutes, LED times, serial and system-time settings, and finally the per-level ranges, push
 * info, targets and logic, with each step gated by device-type lists and PageIndex.
 * SaveDeviceConfig writes the same groups in a similar order, and most of its helpers send an item
 * only when its isSave flag is set or the whole device is saved. Change notifications bubble up
 * from ControlTargets through SensorLevelInfo and AirkitSensorList to this object, each level
 * adding a name prefix. Call order matters: ReadSensorsRange creates the level entries that the
 * push, target and logic methods walk, and the level-target save sends back byte blocks that only
 * ReadSensorLevelTarget fills.
 */
using CommonUserControl;
using RENVETO_Buspro_Setup_Tool.GUI;
using RENVETO_Buspro_Setup_Tool.GUI.FloorLayout;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using static DeviceCommon.AirkitSensor;

namespace DeviceCommon
{
    /// <summary>
    /// Device model for an air-quality sensor. It holds one AirkitSensorList per sensor type, and
    /// each of those holds its level settings.
    /// </summary>
    [Serializable]
    public class AirkitSensor : SensorBasic
    {
        /// <summary>
        /// JsonProperty makes Newtonsoft serialize this private field, so the fixed marker string
        /// is written into the JSON for every instance. The getter below only exposes it and has no
        /// setter.
        /// </summary>
        [JsonProperty]
        string _AirkitSensorJsonMark = "AirkitSensorJsonMark";
        public string AirkitSensorJsonMark
        {
            get
            {
                return _AirkitSensorJsonMark;
            }
        }
        /// <summary>
        /// These values are sent as the sensor-type byte in the 0xE606, 0xE608, 0xE60E and 0xE610
        /// frames, by casting the enum to byte. They do not match the 0 to 4 wire index that
        /// getCurrentSensor uses for the range, push, target and logic frames. PM10 only appears in
        /// the list on PM10 models.
        /// </summary>
        public enum AdvanceGatewaySensorEnum
        {
            Sensor_Temperature = 0x02,
            Sensor_Humidity = 0x03,
            Sensor_TVOC = 0x05,
            Sensor_PM25 = 0x06,
            Sensor_CO2 = 0x07,
            Sensor_PM10 = 0x20
        }

        /// <summary>
        /// The getter rebuilds the byte from the list: bit 0 PM2.5, 1 CO2, 2 TVOC, 3 temperature, 4
        /// humidity. A bit is set when that sensor's broadcast minutes are above zero. PM2.5 and
        /// humidity on gives 0x11.
        /// </summary>
        public byte bytSensorsEnable
        {
            get
            {
                // The cached field is cleared and recomputed on every get, so a value stored by
                // the setter only lasts until the next read.
                _bytSensorsEnable = 0;
                // PM10 entries match no branch and add no bit. If two entries share a type, they
                // set the same bit, and a bit is on when either of them has minutes above zero.
                for (int ii = 0; ii < myAirkitSensorList.Count; ii++)
                {
                    AirkitSensorList Sensor = myAirkitSensorList[ii];
                    if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25)
                    {
                        if(Sensor.bytBroadcastMin > 0)
                            _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 0x00);
                    }
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2)
                    {
                        if (Sensor.bytBroadcastMin > 0)
                            _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 0x01);
                    }
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC)
                    {
                        if (Sensor.bytBroadcastMin > 0)
                            _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 0x02);
                    }
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature)
                    {
                        if (Sensor.bytBroadcastMin > 0)
                            _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 0x03);
                    }
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity)
                    {
                        if (Sensor.bytBroadcastMin > 0)
                            _bytSensorsEnable = CommonFunction.SetBit(_bytSensorsEnable, 0x04);
                    }
                }
                return _bytSensorsEnable;
            }
            // The setter writes each sensor's bit back as its broadcast value, so every sensor
            // ends with 0 or whatever GetBit returns. Any earlier minute count is lost.
            set
            {
                _bytSensorsEnable = value;
                // Bits 5 to 7 of the incoming value are stored in the field, but no sensor reads
                // them, and the next get drops them because the getter rebuilds only bits 0 to 4.
                for (int ii = 0; ii < myAirkitSensorList.Count; ii++)
                {
                    AirkitSensorList Sensor = myAirkitSensorList[ii];
                    if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25)
                    {
                        Sensor.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 0x00);
                    }
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2)
                    {
                        Sensor.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 0x01);
                    }
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC)
                    {
                        Sensor.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 0x02);
                    }
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature)
                    {
                        Sensor.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 0x03);
                    }
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity)
                    {
                        Sensor.bytBroadcastMin = CommonFunction.GetBit(_bytSensorsEnable, 0x04);
                    }
                }

                // This is raised once, after every entry is updated. Each entry's own setter has
                // already raised isSaveBroadcast, which reaches this object as
                // myAirkitSensorList_isSaveBroadcast for entries that were hooked when they were
                // added.
                NotifyPropertyChanged(this, "bytSensorsEnable");
            }
        }
        byte _bytSensorsEnable;

        /// <summary>
        /// LED开启时间小时
        /// </summary>
        public byte LEDiStartHour
        {
            get
            {
                return _LEDiStartHour;
            }
            set
            {
                _LEDiStartHour = value;
                // Hours above 24 fall back to 0. 24 itself is kept, and the byte type makes the
                // negative test always false.
                if (_LEDiStartHour < 0 || _LEDiStartHour > 24) { _LEDiStartHour = 0; }
                // All four LED time setters raise the name LEDisSaveTime instead of their own, so
                // one listener can react to any time change. The LEDisSaveTime flag itself is not
                // changed here.
                NotifyPropertyChanged(this, "LEDisSaveTime");
            }
        }
        byte _LEDiStartHour;
        /// <summary>
        /// LED开启时间分钟
        /// </summary>
        public byte LEDiStartMinute
        {
            get
            {
                return _LEDiStartMinute;
            }
            set
            {
                _LEDiStartMinute = value;

                // Minutes above 59 fall back to 0.
                if (_LEDiStartMinute < 0 || _LEDiStartMinute > 59) { _LEDiStartMinute = 0; }
                NotifyPropertyChanged(this, "LEDisSaveTime");
            }
        }
        byte _LEDiStartMinute;
        /// <summary>
        /// LED关闭时间小时
        /// </summary>
        public byte LEDiEndHour
        {
            get
            {
                return _LEDiEndHour;
            }
            set
            {
                _LEDiEndHour = value;

                // The end hour follows the same rule as the start hour: 24 is kept and 25 becomes
                // 0.
                if (_LEDiEndHour < 0 || _LEDiEndHour > 24) { _LEDiEndHour = 0; }
                NotifyPropertyChanged(this, "LEDisSaveTime");
            }
        }
        byte _LEDiEndHour;
        /// <summary>
        /// LED关闭时间分钟
        /// </summary>
        public byte LEDiEndMinute
        {
            get
            {
                return _LEDiEndMinute;
            }
            set
            {
                _LEDiEndMinute = value;
                // The end minute follows the same rule as the start minute: 59 is kept and 60
                // becomes 0.
                if (_LEDiEndMinute < 0 || _LEDiEndMinute > 59) { _LEDiEndMinute = 0; }
                NotifyPropertyChanged(this, "LEDisSaveTime");
            }
        }
        byte _LEDiEndMinute;

        /// <summary>
        /// This is read from byte 25 of the 0x3104 reply and sent alone in a one-byte 0x3106 frame.
        /// The setter raises a change but does not set isSaveATEDeviceID, so a partial save
        /// includes a new value only when the caller sets that flag.
        /// </summary>
        public byte ateDeviceID
        {
            get
            {
                return _ateDeviceID;
            }
            set
            {
                _ateDeviceID = value;
                NotifyPropertyChanged(this, "ateDeviceID");
            }
        }
        byte _ateDeviceID;

        /// <summary>
        /// This is filled by ReadSensorGroupCount on models in the more-groups list. The setter
        /// raises no change notification.
        /// </summary>
        public byte SensorGroupCount
        {
            get
            {
                return _SensorGroupCount;
            }
            set
            {
                // A group count of zero is raised to 1.
                if (value <= 0) { value = 1; }
                _SensorGroupCount = value;
            }
        }
        byte _SensorGroupCount;

        /// <summary>
        /// Unsaved flag for the four LED times. SaveLEDWorkingTime sends the times when this is
        /// true or on a full save, then clears it. ReadLEDWorkingTime clears it before it assigns
        /// the times.
        /// </summary>
        public bool LEDisSaveTime { get; set; }

        /// <summary>
        /// Unsaved flag for ateDeviceID. It is consulted only by SaveDeviceConfig, and both the
        /// 0x3104 read and a successful 0x3106 write clear it.
        /// </summary>
        public bool isSaveATEDeviceID { get; set; }

        /// <summary>
        /// Its changes are relayed under a mySystemTime_ prefix. ReadDeviceConfig fills it from
        /// bytes 26 to 31 of the 0xDA00 reply, and it is saved through its own SaveSystemTime.
        /// </summary>
        public SystemTime mySystemTime = new SystemTime();
        /// <summary>
        /// There is one entry per sensor type. ReadDeviceConfig builds them in the order PM2.5,
        /// CO2, TVOC or PM10, temperature, humidity, which matches the wire index of
        /// getCurrentSensor when the list starts empty. Position matters, because
        /// ReadSensorLevelTarget and SaveSensorLevelTarget index this list directly instead of
        /// going through getCurrentSensor.
        /// </summary>
        public ObservableCollection<AirkitSensorList> myAirkitSensorList = new ObservableCollection<AirkitSensorList>();
        /// <summary>
        /// This holds the flat 40-byte level enable block: the flag for sensor s and level l sits
        /// at s*8 + l. ReadSensorLevelTarget clears and refills it, and SaveSensorLevelTarget sends
        /// it back unchanged.
        /// </summary>
        public ObservableCollection<byte> araySensorsLevelLogicEnable = new ObservableCollection<byte>(); 
        /// <summary>
        /// Serial port parameters. They are read from bytes 26 and 27 of the 0xE41C reply and
        /// written as the two-byte 0xE41E payload. Their changes are relayed by
        /// MyRS232PortParam_PropertyChanged.
        /// </summary>
        public RS232PortParam myRS232PortParam = new RS232PortParam();
        /// <summary>
        /// Handlers are attached once, here. The collections and sub-objects are public fields, so
        /// an instance assigned to one of them later would carry no handler from this object.
        /// </summary>
        public AirkitSensor()
        {
            this.myAirkitSensorList.CollectionChanged += MyAirkitSensorList_CollectionChanged;
            this.mySystemTime.PropertyChanged += MySystemTime_PropertyChanged;
            this.araySensorsLevelLogicEnable.CollectionChanged += AraySensorsLevelLogicEnable_CollectionChanged;
            this.myRS232PortParam.PropertyChanged += MyRS232PortParam_PropertyChanged;
        }

        private void MyRS232PortParam_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Port changes are relayed with a "myRS232PortParam_" prefix so listeners can tell
            // them apart.
            this.NotifyPropertyChanged(this.myRS232PortParam, "myRS232PortParam_" + e.PropertyName);
        }

        private void AraySensorsLevelLogicEnable_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Remove and Move are not reported, but a Clear arrives as Reset and is reported.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                this.NotifyPropertyChanged(this.araySensorsLevelLogicEnable, "AraySensorsLevelLogicEnable");
            }
        }

        private void MyAirkitSensorList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Only added entries are hooked. Entries that are removed or replaced keep their
            // handler.
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                // The handler is added per added item, so an item added twice is hooked twice and
                // each of its changes is then relayed twice.
                foreach (var newItem in e.NewItems)
                {
                    if (newItem != null && newItem is AirkitSensorList)
                    {
                        (newItem as AirkitSensorList).PropertyChanged += AirkitSensor_PropertyChanged;
                    }
                }
            }
            //添加一个条目或者一条信息发生变化，都让CollectionChanged一起报警
            this.NotifyPropertyChanged(this, "");
        }

        /// <summary>
        /// 系统时间改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MySystemTime_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        { this.NotifyPropertyChanged(sender, "mySystemTime_" + e.PropertyName); }

        /// <summary>
        /// 空气质量传感器列表发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AirkitSensor_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        { this.NotifyPropertyChanged(sender, "myAirkitSensorList_" + e.PropertyName); }

        /// <summary>
        /// Per-sensor settings: compensation, broadcast interval, level infos and target enable
        /// bytes. Any change bubbles up as PropertyChanged.
        /// </summary>
        [Serializable]
        public class AirkitSensorList : INotifyPropertyChanged
        {
            /// <summary>
            /// This is set when ReadDeviceConfig creates the entry. Lookups by type use
            /// FirstOrDefault, so if two entries share a type, only the first is read or written by
            /// the compensation and broadcast methods.
            /// </summary>
            public AdvanceGatewaySensorEnum SensorEnum { get; set; }
            byte _CompensationEnable;
            /// <summary>
            /// Stored as one bit of byte 1 in the 0xE60C frame. SaveSensorEnable goes through
            /// SetByteValue, so any nonzero value counts as on.
            /// </summary>
            public byte CompensationEnable
            {
                get
                {
                    return _CompensationEnable;
                }
                set
                {
                    _CompensationEnable = value;
                    NotifyPropertyChanged(this, "CompensationEnable");
                }
            }
            int _Compensation;
            /// <summary>
            /// This is filled from byte 27 of the 0xE606 reply and written as the low byte of the
            /// 0xE608 frame. The setter raises Compensation but does not set isSaveCompensation, so
            /// a partial save sends a new value only if the caller also sets that flag.
            /// </summary>
            public int Compensation
            {
                get
                {
                    return _Compensation;
                }
                set
                {
                    _Compensation = value;
                    NotifyPropertyChanged(this, "Compensation");
                }
            }
            /// <summary>
            /// SaveSensorCompensation sends this entry's value when the flag is true or on a full
            /// save. A successful read or write clears it.
            /// </summary>
            public bool isSaveCompensation { get; set; }
            /// <summary>
            /// Unsaved flag for the broadcast minutes. SaveSensorBroadcast and the combined 0x353B
            /// save consult it. Reads clear it after storing the minutes.
            /// </summary>
            public bool isSaveBroadcast { get; set; }
            byte _bytBroadcastMin;
            /// <summary>
            /// Minutes between broadcasts, read from byte 28 of the 0xE60E reply. On models that
            /// use the combined enable byte, the bytSensorsEnable setter overwrites it with that
            /// sensor's bit.
            /// </summary>
            public byte bytBroadcastMin
            {
                get
                {
                    return _bytBroadcastMin;
                }
                set
                {
                    _bytBroadcastMin = value;
                    // This raises "isSaveBroadcast" and not the property's own name. Listeners key
                    // the dirty flag off that string.
                    NotifyPropertyChanged(this, "isSaveBroadcast");
                }
            }
            /// <summary>
            /// Level entries are created by ReadSensorsRange with IDs 0 to 7. The push, logic and
            /// save methods walk this list by position and send each entry's SensorLevelID as the
            /// level byte. ReadSensorLevelTarget assumes position and ID line up.
            /// </summary>
            public ObservableCollection<SensorLevelInfo> myLevelInfo = new ObservableCollection<SensorLevelInfo>();
            /// <summary>
            /// Holds the raw 25-byte block from the 0x357D reply. SaveSensorLevelTarget rewrites
            /// the three mask bytes of each level in place and sends the whole block as the 0x357B
            /// payload.
            /// </summary>
            public ObservableCollection<byte> arayTargetEnable = new ObservableCollection<byte>();
            /// <summary>
            /// Both collections are hooked at construction, so items added at any time after this,
            /// including during reads, report through this entry.
            /// </summary>
            public AirkitSensorList()
            {
                myLevelInfo.CollectionChanged += MyLevelInfo_CollectionChanged;
                arayTargetEnable.CollectionChanged += ArayTargetEnable_CollectionChanged;
            }
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// The sender passed on is obj, which can be this entry, a nested level or collection,
            /// or null, so listeners cannot assume the sender is the AirkitSensorList.
            /// </summary>
            protected virtual void NotifyPropertyChanged(object obj, string propertyName)
            {
                if (PropertyChanged != null)
                { PropertyChanged.Invoke(obj, new PropertyChangedEventArgs(propertyName)); }
            }

            /// <summary>
            /// Every collection change ends with an empty name and a null sender, which the owning
            /// AirkitSensor relays as the bare name myAirkitSensorList_.
            /// </summary>
            private void MyLevelInfo_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                {
                    foreach (var newItem in e.NewItems)
                    {
                        if (newItem != null && newItem is SensorLevelInfo)
                        {
                            (newItem as SensorLevelInfo).PropertyChanged += SensorInformation_PropertyChanged;
                        }
                    }
                }
                //添加一个条目或者一条信息发生变化，都让CollectionChanged一起报警
                NotifyPropertyChanged(null, "");
            }

            /// <summary>
            /// Each level change is relayed with a myLevelInfo_ prefix and the level as sender.
            /// Setting Range1 therefore reaches AirkitSensor as
            /// myAirkitSensorList_myLevelInfo_RangeChange.
            /// </summary>
            void SensorInformation_PropertyChanged(object sender, PropertyChangedEventArgs e)
            { NotifyPropertyChanged(sender, "myLevelInfo_" + e.PropertyName); }

            /// <summary>
            /// Remove and Move are not reported. A read that clears the block and adds 25 bytes
            /// raises one Reset and 25 Add notifications, each named ArayTargetEnable, with the
            /// collection as sender.
            /// </summary>
            private void ArayTargetEnable_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                if (
                    e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add
                    || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace
                    || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset
                )
                {
                    this.NotifyPropertyChanged(this.arayTargetEnable, "ArayTargetEnable");
                }
            }
        }
        /// <summary>
        /// One level of one sensor: its range, push target, time logic and up to 20 control
        /// targets.
        /// </summary>
        [Serializable]
        public class SensorLevelInfo : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// As in AirkitSensorList, the sender can be this level, a target or null, depending on
            /// the caller.
            /// </summary>
            protected virtual void NotifyPropertyChanged(object obj, string propertyName)
            {
                if (PropertyChanged != null)
                { PropertyChanged.Invoke(obj, new PropertyChangedEventArgs(propertyName)); }
            }
            /// <summary>
            /// Copied from the owning sensor entry when ReadSensorsRange creates the level.
            /// strRemark depends on it.
            /// </summary>
            public AdvanceGatewaySensorEnum SensorEnum { get; set; }
            byte _SensorLevelID;
            /// <summary>
            /// The setter raises no change. The value is 0 to 7 as created by ReadSensorsRange, and
            /// it is sent as the level byte in the range, push, logic and target frames.
            /// </summary>
            public byte SensorLevelID
            {
                get
                {
                    return _SensorLevelID;
                }
                set
                {
                    _SensorLevelID = value;
                }
            }
            /// <summary>
            /// Display text for this level is looked up in the language list by sensor type and
            /// level ID. Unlisted combinations return an empty string.
            /// </summary>
            public string strRemark
            {
                get
                {
                    // Temperature has text for levels 0 to 6, while PM2.5, CO2, TVOC and humidity
                    // have text for levels 0 to 3. Levels 4 to 7 of those four, level 7 of
                    // temperature, and every PM10 level return the empty string.
                    string strRemark = "";
                    if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25)
                    {

                        if (SensorLevelID == 0x00)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1916].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x01)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1917].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x02)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1918].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x03)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1919].CurrentDisplay;
                        }
                    }
                    else if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2)
                    {
                        if (SensorLevelID == 0x00)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1920].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x01)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1921].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x02)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1922].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x03)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1923].CurrentDisplay;
                        }
                    }
                    else if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC)
                    {
                        if (SensorLevelID == 0x00)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1924].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x01)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1925].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x02)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1926].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x03)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1927].CurrentDisplay;
                        }
                    }
                    else if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature)
                    {
                        if (SensorLevelID == 0x00)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1935].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x01)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1934].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x02)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1930].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x03)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1938].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x04)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1929].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x05)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1933].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x06)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1936].CurrentDisplay;
                        }
                    }
                    else if (SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity)
                    {
                        if (SensorLevelID == 0x00)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1937].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x01)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1938].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x02)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1939].CurrentDisplay;
                        }
                        else if (SensorLevelID == 0x03)
                        {
                            strRemark = ControlCommonCscont.myLanguageList[1940].CurrentDisplay;
                        }
                    }

                    return strRemark;
                }
            }
            int _Range1;
            /// <summary>
            /// Ranges are ints here, but on the device they are 16-bit big-endian values: read from
            /// bytes 27 to 30 of 0x3538 and written as bytes 2 to 5 of 0x3536.
            /// </summary>
            public int Range1
            {
                get
                {
                    return _Range1;
                }
                set
                {
                    _Range1 = value;
                    // Both range properties raise the same "RangeChange" name, so one handler can
                    // mark the level's range unsaved.
                    NotifyPropertyChanged(this, "RangeChange");
                }
            }
            int _Range2;
            public int Range2
            {
                get
                {
                    return _Range2;
                }
                set
                {
                    _Range2 = value;
                    // Same shared name as Range1, so a listener cannot tell which bound changed.
                    NotifyPropertyChanged(this, "RangeChange");
                }
            }
            /// <summary>
            /// The range setters do not set this. SaveSensorRange sends a level's ranges when it is
            /// true or on a full save, then clears it.
            /// </summary>
            public bool isSaveRange { get; set; }

            byte _bytPushEnable;
            /// <summary>
            /// All three push fields raise the single name PushInfo. They are read from bytes 28 to
            /// 30 of the 0x3567 reply and written as bytes 3 to 5 of the 0x3565 frame.
            /// </summary>
            public byte bytPushEnable
            {
                get
                {
                    return _bytPushEnable;
                }
                set
                {
                    _bytPushEnable = value;
                    NotifyPropertyChanged(this, "PushInfo");
                }
            }
            byte _bytPushSubnetID;
            public byte bytPushSubnetID
            {
                get
                {
                    return _bytPushSubnetID;
                }
                set
                {
                    _bytPushSubnetID = value;
                    NotifyPropertyChanged(this, "PushInfo");
                }
            }
            byte _bytPushDeviceID;
            public byte bytPushDeviceID
            {
                get
                {
                    return _bytPushDeviceID;
                }
                set
                {
                    _bytPushDeviceID = value;
                    NotifyPropertyChanged(this, "PushInfo");
                }
            }
            /// <summary>
            /// SaveSensorRange sends push info when this is true or on a full save. The push read
            /// does not clear it.
            /// </summary>
            public bool isSavePushInfo { get; set; }

            /// <summary>
            /// SaveSensorsLogicInfo sends a level's logic when this is true or on a full save, then
            /// clears it. ReadSensorsLogicInfo leaves it unchanged.
            /// </summary>
            public bool isSaveSensorLogicSetting { get; set; }
            byte _bytLogicType;
            /// <summary>
            /// This field and the twelve logic fields after it all raise SensorLogicInfo. In
            /// declaration order they map to reply bytes 28 to 40 of 0x3563 and request bytes 3 to
            /// 15 of 0x3561.
            /// </summary>
            public byte bytLogicType
            {
                get
                {
                    return _bytLogicType;
                }
                set
                {
                    _bytLogicType = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytSysType;
            public byte bytSysType
            {
                get
                {
                    return _bytSysType;
                }
                set
                {
                    _bytSysType = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytChooseDay;
            public byte bytChooseDay
            {
                get
                {
                    return _bytChooseDay;
                }
                set
                {
                    _bytChooseDay = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytY1;
            /// <summary>
            /// Y1 to F1 and Y2 to F2 form two groups of five bytes. Both frames keep them adjacent
            /// and in this order. Nothing here interprets them.
            /// </summary>
            public byte bytY1
            {
                get
                {
                    return _bytY1;
                }
                set
                {
                    _bytY1 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytM1;
            public byte bytM1
            {
                get
                {
                    return _bytM1;
                }
                set
                {
                    _bytM1 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytD1;
            public byte bytD1
            {
                get
                {
                    return _bytD1;
                }
                set
                {
                    _bytD1 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytH1;
            public byte bytH1
            {
                get
                {
                    return _bytH1;
                }
                set
                {
                    _bytH1 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytF1;
            public byte bytF1
            {
                get
                {
                    return _bytF1;
                }
                set
                {
                    _bytF1 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytY2;
            public byte bytY2
            {
                get
                {
                    return _bytY2;
                }
                set
                {
                    _bytY2 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytM2;
            public byte bytM2
            {
                get
                {
                    return _bytM2;
                }
                set
                {
                    _bytM2 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytD2;
            public byte bytD2
            {
                get
                {
                    return _bytD2;
                }
                set
                {
                    _bytD2 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytH2;
            public byte bytH2
            {
                get
                {
                    return _bytH2;
                }
                set
                {
                    _bytH2 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }
            byte _bytF2;
            public byte bytF2
            {
                get
                {
                    return _bytF2;
                }
                set
                {
                    _bytF2 = value;
                    NotifyPropertyChanged(this, "SensorLogicInfo");
                }
            }

            /// <summary>
            /// ReadSensorLevelTarget refills this with exactly 20 targets, IDs 0 to 19. In
            /// SaveSensorLevelTarget, a target's position YY is its bit in the level's target mask.
            /// </summary>
            public ObservableCollection<ControlTargets> LevelTargets = new ObservableCollection<ControlTargets>();
            public SensorLevelInfo()
            {
                LevelTargets.CollectionChanged += LevelTargets_CollectionChanged;
            }

            private void LevelTargets_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
            {
                // Unlike the level list handler, this one also hooks items that come in through
                // Replace. Each new target raises LevelTargets with the target as sender, and the
                // trailing empty-name notification follows.
                if (
                    e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add
                    || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace
                    || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset
                )
                {
                    // A Reset from Clear carries no NewItems, so only the trailing empty-name
                    // notification fires for it.
                    if (e.NewItems != null)
                    {
                        foreach (var newItem in e.NewItems)
                        {
                            if (newItem != null && newItem is ControlTargets)
                            {
                                (newItem as ControlTargets).PropertyChanged += SensorLogic_PropertyChanged;
                                NotifyPropertyChanged(newItem, "LevelTargets");
                            }
                        }
                    }
                }
                NotifyPropertyChanged(null, "");
            }

            /// <summary>
            /// Any change on a target is relayed under the single name LevelTargets, and the
            /// target's own property name is dropped.
            /// </summary>
            private void SensorLogic_PropertyChanged(object sender, PropertyChangedEventArgs e)
            { this.NotifyPropertyChanged(sender, "LevelTargets"); }

        }
        /// <summary>
        /// 读取网关传感器默认配置
        /// </summary>
        /// <returns></returns>
        public void ReadAirkitSensorDefaulConfig()
        {
            // The flag stays set only for the length of this read. An exception inside the read
            // leaves it set.
            isReadDefaultConfig = true;
            // The bool result of the read is not passed on, so callers of this void method cannot
            // tell from it whether the read succeeded.
            ReadDeviceConfig(DeviceReadPageDefine.AllInfo);
            isReadDefaultConfig = false;
        }

        /// <summary>
        /// Steps run in a fixed order, each gated by a device-type list and PageIndex. The first
        /// failed exchange returns false, which leaves later groups unread while values applied by
        /// earlier steps stay in place.
        /// </summary>
        public override bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            // The base class read runs first. If it fails, no sensor-specific field is touched.
            if (!base.ReadDeviceConfig(PageIndex))
                return false;

            // This array is reused across steps. A null value is passed where a request carries no
            // payload, and the code then reads the reply bytes from the same variable.
            byte[] TempDataByte = null;
            if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithMoreGroupsSensorDeviceTypeList.Contains(DeviceType))
            {
                // The group count is read before the list check and only on models in the
                // more-groups list.
                if(!ReadSensorGroupCount())
                    return false;
            }

            // The list is rebuilt only when it does not hold exactly five entries, and a type
            // already present is never added twice. On PM10 models the third slot is PM10, so
            // getCurrentSensor(2) then finds no TVOC entry.
            if (myAirkitSensorList.Count != 5)
            {
                for (int iTmpIndex = 1; iTmpIndex <= 5; iTmpIndex++)
                {
                    // PM2.5 is the default, so index 1 needs no branch of its own.
                    AdvanceGatewaySensorEnum SensorEnum = AdvanceGatewaySensorEnum.Sensor_PM25;
                    if (iTmpIndex == 2)
                        SensorEnum = AdvanceGatewaySensorEnum.Sensor_CO2;
                    else if (iTmpIndex == 3)
                    {
                        if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithPM10DeviceTypeList.Contains(DeviceType))
                        {
                            SensorEnum = AdvanceGatewaySensorEnum.Sensor_PM10;
                        }
                        else
                        {
                            SensorEnum = AdvanceGatewaySensorEnum.Sensor_TVOC;
                        }
                    }
                    else if (iTmpIndex == 4)
                        SensorEnum = AdvanceGatewaySensorEnum.Sensor_Temperature;
                    else if (iTmpIndex == 5)
                        SensorEnum = AdvanceGatewaySensorEnum.Sensor_Humidity;

                    // No entry of this type exists yet when the count is zero. An existing entry
                    // keeps its levels, targets and settings untouched.
                    if (myAirkitSensorList.Where(p => p.SensorEnum == SensorEnum).Count() <= 0)
                    {
                        AirkitSensorList tmpSensor = new AirkitSensorList();
                        tmpSensor.SensorEnum = SensorEnum;
                        if (AirkitSensorDeviceTypeList.AirkitSensorWithCompensationDeviceTypeList.Contains(DeviceType))
                        {
                            // On compensating models every new entry starts with compensation on,
                            // and all five sensors are marked enabled. The enable flags are
                            // cleared as unsaved because the device read below overwrites them.
                            tmpSensor.CompensationEnable = 1;

                            TemperatureSensorEnable = 1;
                            HumiditySensorEnable = 1;
                            PM25SensorEnable = 1;
                            CO2SensorEnable = 1;
                            TVOCSensorEnable = 1;
                            isSaveSensorEnable = false;
                        }
                        // Adding the entry hooks its PropertyChanged through the collection
                        // handler, and the owner raises an empty-name change.
                        myAirkitSensorList.Add(tmpSensor);
                    }
                }
            }
            // Progress reporting begins after the list is ready.
            OnProcess(1);
            // PageIndex SensorBasic limits the read to this block, while SensorRangeAndLogic skips
            // it and goes on to the automation block.
            if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorBasic)
            {
                // ReadSensorEnable fills the five sensor enables and the working-LED enable that
                // gate the later steps. On models outside this list, those flags keep their
                // earlier values, such as the 1s set above when entries were created on
                // compensating models.
                if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType))
                {
                    if (!ReadSensorEnable())
                        return false;
                }
                OnProcess(2);
                // Compensation is read only for sensors whose enable flag is 1. Models in the
                // without-CO2 list skip CO2 whatever its flag says.
                if (AirkitSensorDeviceTypeList.AirkitSensorWithCompensationDeviceTypeList.Contains(DeviceType))
                {
                    if (TemperatureSensorEnable == 1)
                    {
                        if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_Temperature))
                            return false;
                    }
                    OnProcess(3);
                    if (HumiditySensorEnable == 1)
                    {
                        if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_Humidity))
                            return false;
                    }
                    OnProcess(4);
                    if (PM25SensorEnable == 1)
                    {
                        if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_PM25))
                            return false;
                    }
                    OnProcess(5);
                    if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(DeviceType))
                    {
                        if (CO2SensorEnable == 1)
                        {
                            if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_CO2))
                                return false;
                        }
                    }
                    OnProcess(6);
                    if (TVOCSensorEnable == 1)
                    {
                        if (!ReadSensorCompensation(AdvanceGatewaySensorEnum.Sensor_TVOC))
                            return false;
                    }
                    OnProcess(7);
                }
                // The two serial parameters come from bytes 26 and 27 of the 0xE41C reply, which
                // was requested with no payload.
                if (AirkitSensorDeviceTypeList.DralatoSensorDeviceTypeWithSerialPortSetting.Contains(DeviceType))
                {
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe41c, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        myRS232PortParam.Param1 = TempDataByte[26];
                        myRS232PortParam.Param2 = TempDataByte[27];
                        // A default-config read overrides the second port parameter with 0x01 and
                        // keeps the first parameter as read.
                        if (isReadDefaultConfig)
                            myRS232PortParam.Param2 = 0x01;
                        myRS232PortParam.isSavePortInfo = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }
                OnProcess(8);
                if (AirkitSensorDeviceTypeList.DralatoSensorDeviceTypeWithATEDeviceID.Contains(DeviceType))
                {
                    // This is reset to null so the reply from the previous step is not sent as
                    // this request's payload.
                    TempDataByte = null;
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3104, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        ateDeviceID = TempDataByte[25];
                        isSaveATEDeviceID = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }
                // Progress jumps from 8 to 10 here.
                OnProcess(10);
                // Broadcast minutes are read on air-quality models and on the broadcast-time
                // models, but TVOC only on the broadcast-time models. Each sensor is still gated
                // by its enable flag.
                if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType) || AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList.Contains(DeviceType))
                {
                    if (TemperatureSensorEnable == 1)
                    {
                        if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_Temperature))
                            return false;
                    }
                    OnProcess(11);
                    if (HumiditySensorEnable == 1)
                    {
                        if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_Humidity))
                            return false;
                    }
                    OnProcess(12);
                    if (PM25SensorEnable == 1)
                    {
                        if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_PM25))
                            return false;
                    }
                    OnProcess(13);
                    if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(DeviceType))
                    {
                        if (CO2SensorEnable == 1)
                        {
                            if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_CO2))
                                return false;
                        }
                    }
                    OnProcess(14);
                    if (AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList.Contains(DeviceType))
                    {
                        if (TVOCSensorEnable == 1)
                        {
                            if (!ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum.Sensor_TVOC))
                                return false;
                        }
                    }
                    OnProcess(15);
                }
                // LED times are read only while the working LED is reported on. Otherwise the
                // stored LED times stay as they were.
                if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType))
                {
                    if (WorkingIndicatorEnable == 1)
                    {
                        if (!ReadLEDWorkingTime())
                            return false;
                    }
                }
                OnProcess(16);
                // The 0xDA00 reply is read even on a default-config read, although its bytes are
                // then ignored in favour of the PC clock.
                if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithSystemTimeDeviceTypeList.Contains(DeviceType))
                {
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xda00, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        // A default-config read stamps the PC's current local time in place of the
                        // device clock. The year is stored as an offset from 2000, and
                        // Convert.ToByte throws from the year 2256 on.
                        if (isReadDefaultConfig)
                        {
                            mySystemTime.Year = Convert.ToByte(DateTime.Now.Year - 2000);
                            mySystemTime.Month = (byte)DateTime.Now.Month;
                            mySystemTime.Day = (byte)DateTime.Now.Day;
                            mySystemTime.Hour = (byte)DateTime.Now.Hour;
                            mySystemTime.Minute = (byte)DateTime.Now.Minute;
                            mySystemTime.Second = (byte)DateTime.Now.Second;
                        }
                        else
                        {
                            mySystemTime.Year = TempDataByte[26];
                            mySystemTime.Month = TempDataByte[27];
                            mySystemTime.Day = TempDataByte[28];
                            mySystemTime.Hour = TempDataByte[29];
                            mySystemTime.Minute = TempDataByte[30];
                            mySystemTime.Second = TempDataByte[31];
                        }
                        mySystemTime.isSaveSystemTme = false;
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }
                OnProcess(17);
                // Byte 25 of the 0x353D reply goes through the bytSensorsEnable setter, which
                // overwrites each entry's broadcast minutes with its bit. Every isSaveBroadcast
                // flag is then cleared so the values just read count as saved.
                if (AirkitSensorDeviceTypeList.DralaToSensorWithBroadCastDeviceTypeList.Contains(DeviceType))
                {
                    TempDataByte = null;
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x353d, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                    {
                        bytSensorsEnable = TempDataByte[25];
                        CommonFunction.TimeBetwnNext(10, this);
                        myAirkitSensorList.ToList().ForEach(t => t.isSaveBroadcast = false);
                    }
                    else
                        return false;
                }
                OnProcess(18);
            }
            OnProcess(20);
            // Order matters inside this block. ReadSensorsRange creates eight level entries per
            // sensor, and the push, target and logic readers then walk those entries or index into
            // them.
            if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithAutomationDeviceTypeList.Contains(DeviceType))
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || PageIndex == DeviceReadPageDefine.SensorRangeAndLogic)
                {
                    if (!ReadSensorsRange())
                        return false;
                    OnProcess(30);
                    if (!ReadSensorMessagePushInfo())
                        return false;
                    OnProcess(40);
                    if (!ReadSensorLevelTarget())
                        return false;
                    OnProcess(60);
                    if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithLogicDeviceTypeList.Contains(DeviceType))
                        if (!ReadSensorsLogicInfo())
                            return false;
                    OnProcess(70);
                }
            }
            OnProcess(80);
            // The remark and page bookkeeping is done for every PageIndex, after the sensor
            // groups.
            if (!ReadDeviceRemarkAddSetReadPages(PageIndex))
                return false;

            // Progress values are not strictly increasing across steps. The nested readers report
            // their own ranges, such as 20+n, 30+n and 40+n.
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 写入网关传感器默认配置
        /// </summary>
        /// <returns></returns>
        public void SaveAirkitSensorDefaultConfig()
        {
            // The flag stays set only for the length of this save. An exception inside the save
            // leaves it set.
            isReadDefaultConfig = true;
            SaveDeviceConfig(DeviceReadPageDefine.AllInfo);
            isReadDefaultConfig = false;
        }

        /// <summary>
        /// This mirrors ReadDeviceConfig. Most steps send only items whose isSave flag is set
        /// unless PageIndex is AllInfo, and the first failed send returns false.
        /// </summary>
        public override bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            if (!base.SaveDeviceConfig(PageIndex))
                return false;

            byte[] TempDataByte = null;
            // SaveSensorEnable sends its frame on every call, whatever the page or the flags.
            if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType))
            {
                if (!SaveSensorEnable(PageIndex))
                    return false;
                OnProcess(1);
            }
            if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithSystemTimeDeviceTypeList.Contains(DeviceType))
            {
                if (!mySystemTime.SaveSystemTime(PageIndex, this, true))
                    return false;
                OnProcess(2);
            }
            // Unlike the read, compensation is saved for every sensor type whatever its enable
            // flag says. Each call still requires AllInfo or that entry's isSaveCompensation.
            if (AirkitSensorDeviceTypeList.AirkitSensorWithCompensationDeviceTypeList.Contains(DeviceType))
            {
                if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_Temperature))
                    return false;
                OnProcess(3);
                if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_Humidity))
                    return false;
                OnProcess(4);
                if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_PM25))
                    return false;
                OnProcess(5);
                if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(DeviceType))
                {
                    if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_CO2))
                        return false;
                    OnProcess(6);
                }
                if (!SaveSensorCompensation(PageIndex, AdvanceGatewaySensorEnum.Sensor_TVOC))
                    return false;
                OnProcess(7);
            }
            // Broadcast minutes use the same model gates as the read. TVOC is only saved on the
            // broadcast-time models, and CO2 is skipped on models without CO2.
            if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType) || AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList.Contains(DeviceType))
            {
                if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_Temperature))
                    return false;
                OnProcess(8);
                if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_Humidity))
                    return false;
                OnProcess(9);
                if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_PM25))
                    return false;
                OnProcess(10);
                if (!AirkitSensorDeviceTypeList.RENVETOAirQualitySensorWithoutCO2DeviceTypeList.Contains(DeviceType))
                {
                    if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_CO2))
                        return false;
                    OnProcess(11);
                }
                if (AirkitSensorDeviceTypeList.RENVETOWelnoviaBrirorenSensorWithBroadcastTimeDeviceTypeList.Contains(DeviceType))
                {
                    if (!SaveSensorBroadcast(PageIndex, AdvanceGatewaySensorEnum.Sensor_TVOC))
                        return false;
                    OnProcess(12);
                }
            }
            OnProcess(13);
            // Port settings go out as a two-byte 0xE41E frame on a full save or when
            // isSavePortInfo is set.
            if (AirkitSensorDeviceTypeList.DralatoSensorDeviceTypeWithSerialPortSetting.Contains(DeviceType))
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || myRS232PortParam.isSavePortInfo)
                {
                    TempDataByte = new byte[] { myRS232PortParam.Param1, myRS232PortParam.Param2 };
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe41e, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        myRS232PortParam.isSavePortInfo = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
            }
            OnProcess(14);
            // The ATE device ID goes out alone in a one-byte 0x3106 frame on a full save or when
            // isSaveATEDeviceID is set.
            if (AirkitSensorDeviceTypeList.DralatoSensorDeviceTypeWithATEDeviceID.Contains(DeviceType))
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || isSaveATEDeviceID)
                {
                    TempDataByte = new byte[1] { ateDeviceID };
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3106, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        isSaveATEDeviceID = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
            }
            OnProcess(15);
            // SaveLEDWorkingTime itself decides whether anything is sent, based on PageIndex and
            // LEDisSaveTime.
            if (AirkitSensorDeviceTypeList.RENVETOAirQualitySensorDeviceTypeList.Contains(DeviceType))
            {
                if (!SaveLEDWorkingTime(PageIndex))
                    return false;
            }
            OnProcess(16);
            if (AirkitSensorDeviceTypeList.DralaToSensorWithBroadCastDeviceTypeList.Contains(DeviceType))
            {
                // One combined enable byte covers every sensor, so any single unsaved broadcast
                // change resends it and clears all the flags.
                if (myAirkitSensorList.Where(p => p.isSaveBroadcast).Count() > 0 || PageIndex == DeviceReadPageDefine.AllInfo)
                {
                    TempDataByte = new byte[] { bytSensorsEnable };
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x353b, SubnetID, DeviceID, false, true, false, DeviceIP, this, true))
                    {
                        myAirkitSensorList.ToList().ForEach(t => t.isSaveBroadcast = false);
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
            }
            OnProcess(30);
            // Ranges and push info are sent first, then the level-target tables, then the logic.
            // The target save sends back araySensorsLevelLogicEnable and each arayTargetEnable as
            // last read, so a prior ReadSensorLevelTarget is expected.
            if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithAutomationDeviceTypeList.Contains(DeviceType))
            {
                if (!SaveSensorRange(PageIndex))
                    return false;
                OnProcess(40);
                if (!SaveSensorLevelTarget(PageIndex))
                    return false;
                OnProcess(70);
                if (AirkitSensorDeviceTypeList.RENVETODralatoSensorWithLogicDeviceTypeList.Contains(DeviceType))
                    if (!SaveSensorsLogicInfo(PageIndex))
                        return false;
            }

            // The changed flag is cleared only after every applicable step succeeded. An early
            // false return leaves it set.
            isDeviceInfoChanged = false;
            OnProcess(100);
            return true;
        }

        /// <summary>
        /// 读取传感器组数
        /// </summary>
        /// <returns></returns>
        public bool ReadSensorGroupCount()
        {
            // The two request bytes are fresh random values from 1 to 254 (Random.Next excludes
            // the upper bound).
            int ranCode;//设备特殊性，不能在设备未之前发送的指令里随机数上加1  中转命令无法和设备取随机数
            int senderIP;
            Random rnd = new Random();
            //随机生成发送标记码
            ranCode = rnd.Next(0x01, 0xff);
            senderIP = rnd.Next(0x01, 0xff);
            byte[] DataBytes = new byte[] { (byte)ranCode, (byte)senderIP };

            // The two random bytes are the whole payload. The reply replaces DataBytes, and the
            // code reads offsets 16 and 50 onwards from that reply.
            if (HDLUDP.AddBufToSndList(ref DataBytes, 0xe548, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                // Byte 16 of the reply is treated as a length field. Payload bytes past 36 are
                // copied from offset 50, and the third of them becomes the group count. A short
                // reply, or a default-config read, keeps the current count.
                if (!isReadDefaultConfig && DataBytes[16] > 36)
                {
                    // A length byte of 40 gives four bytes copied from offsets 50 to 53, and the
                    // group count is the byte at offset 52. If the reply array is shorter than 50
                    // plus that length, Array.Copy throws.
                    var tmpBytes = new byte[DataBytes[16] - 36];
                    Array.Copy(DataBytes, 50, tmpBytes, 0, tmpBytes.Length);
                    if (tmpBytes.Length >= 3)
                    {
                        // This goes through the setter, so a zero count is stored as 1.
                        SensorGroupCount = tmpBytes[2];
                    }
                }
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 单个读取指定传感器使能情况
        /// </summary>
        /// <returns></returns>
        public bool ReadSensorEnable()
        {
            // The request has no payload. The enables are taken from reply bytes 25 to 27.
            byte[] TempDataByte = null;
            if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe60a, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                // Byte 25 holds the sensor enables, byte 26 the per-sensor compensation enables,
                // and byte 27 bit 0 the working LED. Each uses the bit order temperature,
                // humidity, PM2.5, CO2, TVOC.
                TemperatureSensorEnable = CommonFunction.GetBit(TempDataByte[25], 0);
                HumiditySensorEnable = CommonFunction.GetBit(TempDataByte[25], 1);
                PM25SensorEnable = CommonFunction.GetBit(TempDataByte[25], 2);
                CO2SensorEnable = CommonFunction.GetBit(TempDataByte[25], 3);
                TVOCSensorEnable = CommonFunction.GetBit(TempDataByte[25], 4);
                WorkingIndicatorEnable = CommonFunction.GetBit(TempDataByte[27], 0);
                // Entries are matched by type, not by position. A PM10 entry matches no branch and
                // its compensation flag is left unchanged.
                for (int ii = 0; ii < myAirkitSensorList.Count; ii++)
                {
                    AirkitSensorList Sensor = myAirkitSensorList[ii];
                    if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature)
                        Sensor.CompensationEnable = CommonFunction.GetBit(TempDataByte[26], 0);
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity)
                        Sensor.CompensationEnable = CommonFunction.GetBit(TempDataByte[26], 1);
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25)
                        Sensor.CompensationEnable = CommonFunction.GetBit(TempDataByte[26], 2);
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2)
                        Sensor.CompensationEnable = CommonFunction.GetBit(TempDataByte[26], 3);
                    else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC)
                        Sensor.CompensationEnable = CommonFunction.GetBit(TempDataByte[26], 4);
                }

                CommonFunction.TimeBetwnNext(10, this);
                // The flag is cleared here, but SaveSensorEnable does not consult it and sends its
                // frame on every call.
                isSaveSensorEnable = false;
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 单个读取指定传感器的补偿值
        /// </summary>
        /// <param name="sensorEnum"></param>
        /// <returns></returns>
        public bool ReadSensorCompensation(AdvanceGatewaySensorEnum sensorEnum)
        {
            // The request is 0x05 followed by the enum value. For CO2 this is 0x05, 0x07.
            byte[] TempDataByte = new byte[2];
            TempDataByte[0] = 0x05;
            TempDataByte[1] = ((byte)sensorEnum);

            if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe606, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                // If no entry has this type, the reply is still consumed and the call reports
                // success.
                AirkitSensorList Sensor = myAirkitSensorList.Where(c => c.SensorEnum == sensorEnum).FirstOrDefault();
                if (Sensor != null)
                {
                    // Only the raw unsigned byte 27 is stored. No sign is applied here.
                    Sensor.Compensation = TempDataByte[27];
                    Sensor.isSaveCompensation = false;
                }
                CommonFunction.TimeBetwnNext(10, this);
                // The inherited isSaveSensorEnable flag is also cleared by the single-sensor
                // reads.
                isSaveSensorEnable = false;
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 单个读取指定传感器的广播时间
        /// </summary>
        /// <param name="sensorEnum"></param>
        /// <returns></returns>
        public bool ReadSensorBroaCastInfo(AdvanceGatewaySensorEnum sensorEnum)
        {
            // The three-byte request is 0x05, the sensor type, then 0x01. For humidity it is 0x05,
            // 0x03, 0x01.
            byte[] TempDataByte = new byte[3];
            TempDataByte[0] = 0x05;
            TempDataByte[1] = ((byte)sensorEnum);
            TempDataByte[2] = 0x01;
            if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe60e, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                AirkitSensorList Sensor = myAirkitSensorList.Where(c => c.SensorEnum == sensorEnum).FirstOrDefault();
                if (Sensor != null)
                {
                    // The setter raises isSaveBroadcast as a change, and the next line clears the
                    // flag so the read value counts as saved.
                    Sensor.bytBroadcastMin = TempDataByte[28];
                    Sensor.isSaveBroadcast = false;
                }
                CommonFunction.TimeBetwnNext(10, this);
                isSaveSensorEnable = false;
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 保存传感器广播时间
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <returns></returns>
        public bool SaveSensorBroadcast(DeviceReadPageDefine PageIndex, AdvanceGatewaySensorEnum sensorEnum)
        {
            // If no entry has this type, nothing is sent and the call succeeds.
            AirkitSensorList Sensor = myAirkitSensorList.Where(c => c.SensorEnum == sensorEnum).FirstOrDefault();
            if (Sensor != null)
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || Sensor.isSaveBroadcast)
                {
                    // Same header as the read with the minutes appended. Fifteen minutes for PM2.5
                    // gives 0x05, 0x06, 0x01, 0x0F.
                    byte[] TempDataByte = new byte[4];
                    TempDataByte[0] = 0x05;
                    TempDataByte[1] = ((byte)sensorEnum);
                    TempDataByte[2] = 0x01;
                    TempDataByte[3] = Sensor.bytBroadcastMin;
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe610, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        Sensor.isSaveBroadcast = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 读取工作指示灯工作时间
        /// </summary>
        /// <returns></returns>
        public bool ReadLEDWorkingTime()
        {
            byte[] TempDataByte = null;

            // Reply bytes 25 to 28 hold start hour, start minute, end hour and end minute, in that
            // order.
            if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe602, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                // The flag is cleared before the four assignments. The setters apply their range
                // rules, so a device hour of 30 is stored as 0.
                LEDisSaveTime = false;
                LEDiStartHour = TempDataByte[25];
                LEDiStartMinute = TempDataByte[26];
                LEDiEndHour = TempDataByte[27];
                LEDiEndMinute = TempDataByte[28];
                CommonFunction.TimeBetwnNext(10, this);
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取指定类型的传感器
        /// </summary>
        /// <param name="bytType"></param>
        /// <returns></returns>
        public AirkitSensorList getCurrentSensor(byte bytType)
        {
            // The wire index order is PM2.5, CO2, TVOC, temperature, humidity. This differs from
            // the enum values and from the list order. Any other index returns null.
            if (bytType == 0x00) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25).FirstOrDefault(); }
            else if (bytType == 0x01) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2).FirstOrDefault(); }
            else if (bytType == 0x02) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC).FirstOrDefault(); }
            else if (bytType == 0x03) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature).FirstOrDefault(); }
            else if (bytType == 0x04) { return myAirkitSensorList.ToList().Where(P => P.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity).FirstOrDefault(); }
            else { return null; }
        }

        /// <summary>
        /// 读取传感器范围
        /// </summary>
        /// <returns></returns>
        public bool ReadSensorsRange()
        {
            byte[] TempDataByte = null;
            // All five sensor types are walked by wire index 0..4, as mapped in getCurrentSensor.
            // One missing type fails the whole read.
            for (byte ii = 0; ii < 5; ii++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(ii);
                if (tmpSensor == null)
                    return false;

                // Every sensor is queried for eight levels. A level not yet in myLevelInfo is
                // created, and one already there only has its two ranges refreshed, so repeated
                // reads never add duplicates.
                for (byte jj = 0; jj < 8; jj++)
                {
                    bool NewLevel = true;
                    for (int ExitLevelInedx = 0; ExitLevelInedx < tmpSensor.myLevelInfo.Count; ExitLevelInedx++)
                    {
                        if (tmpSensor.myLevelInfo[ExitLevelInedx].SensorLevelID == jj)
                        {
                            NewLevel = false;
                            break;
                        }
                    }

                    // The request is the sensor index followed by the level ID, and the same two
                    // bytes are also passed as trailing arguments.
                    TempDataByte = new byte[2];
                    TempDataByte[0] = ii;
                    TempDataByte[1] = jj;
                    int tmpRange1 = 0;
                    int tmpRange2 = 0;
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3538, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0], TempDataByte[1]))
                    {
                        // Each range is a big-endian 16-bit value. Bytes 0x01, 0x2C give 300.
                        tmpRange1 = TempDataByte[27] * 256 + TempDataByte[28];
                        tmpRange2 = TempDataByte[29] * 256 + TempDataByte[30];
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                    {
                        return false;
                    }
                    if (NewLevel)
                    {
                        SensorLevelInfo sensorInfoTmp = new SensorLevelInfo();
                        sensorInfoTmp.SensorEnum = tmpSensor.SensorEnum;
                        sensorInfoTmp.SensorLevelID = jj;
                        // Clearing a new level's empty collection changes no data. Its Reset
                        // notification reaches no listener, because the level has not been added
                        // yet.
                        sensorInfoTmp.LevelTargets.Clear();
                        sensorInfoTmp.Range1 = tmpRange1;
                        sensorInfoTmp.Range2 = tmpRange2;
                        // Adding the level hooks it into the owner's notification chain. The Range
                        // setters above ran before that, so their changes were not relayed.
                        tmpSensor.myLevelInfo.Add(sensorInfoTmp);
                    }
                    else
                    {
                        // The existing level's isSaveRange is left as it was, so a level flagged
                        // before the read stays flagged after it.
                        for (int ExitLevelInedx = 0; ExitLevelInedx < tmpSensor.myLevelInfo.Count; ExitLevelInedx++)
                        {
                            if (tmpSensor.myLevelInfo[ExitLevelInedx].SensorLevelID == jj)
                            {
                                tmpSensor.myLevelInfo[ExitLevelInedx].Range1 = tmpRange1;
                                tmpSensor.myLevelInfo[ExitLevelInedx].Range2 = tmpRange2;
                                break;
                            }
                        }
                    }
                }
                // Progress runs from 20 to 24 over the five sensors.
                OnProcess(20 + ii);
            }
            return true;
        }

        /// <summary>
        /// 保存传感器媒介范围
        /// </summary>
        /// <returns></returns>
        public bool SaveSensorRange(DeviceReadPageDefine PageIndex)
        {
            byte[] TempDataByte = null;
            // The loop bound is the list count, while getCurrentSensor only knows indexes 0..4, so
            // a list longer than five makes the save fail.
            for (byte ii = 0; ii < myAirkitSensorList.Count; ii++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(ii);
                if (tmpSensor == null)
                    return false;

                for (byte jj = 0; jj < tmpSensor.myLevelInfo.Count; jj++)
                {
                    if (tmpSensor.myLevelInfo[jj].isSaveRange || PageIndex == DeviceReadPageDefine.AllInfo)
                    {
                        // The range frame 0x3536 is six bytes: sensor index, level ID, then each
                        // range high byte first. Ranges 300 and 1000 give 0x01 0x2C 0x03 0xE8.
                        TempDataByte = new byte[6];
                        TempDataByte[0] = ii;
                        TempDataByte[1] = tmpSensor.myLevelInfo[jj].SensorLevelID;
                        int tmpRange1 = tmpSensor.myLevelInfo[jj].Range1;
                        int tmpRange2 = tmpSensor.myLevelInfo[jj].Range2;
                        // The range is split back into high and low bytes. Convert.ToByte throws
                        // for a range above 65535 or below zero, and that aborts the save.
                        TempDataByte[2] = Convert.ToByte(tmpRange1 / 256);
                        TempDataByte[3] = Convert.ToByte(tmpRange1 % 256);
                        TempDataByte[4] = Convert.ToByte(tmpRange2 / 256);
                        TempDataByte[5] = Convert.ToByte(tmpRange2 % 256);
                        if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3536, SubnetID, DeviceID, false, true, false, DeviceIP, this))
                        {
                            CommonFunction.TimeBetwnNext(20, this);
                            tmpSensor.myLevelInfo[jj].isSaveRange = false;
                        }
                        else
                            return false;

                    }
                    // Push info is sent for each level with unsaved push info, or for every
                    // level when the whole device is being saved.
                    if (tmpSensor.myLevelInfo[jj].isSavePushInfo || PageIndex == DeviceReadPageDefine.AllInfo)
                    {
                        // The push frame 0x3565 is sensor index, family byte 0x01, level ID, then
                        // enable, subnet and device.
                        TempDataByte = new byte[6];
                        TempDataByte[0] = ii;
                        TempDataByte[1] = 0x01;
                        TempDataByte[2] = tmpSensor.myLevelInfo[jj].SensorLevelID;
                        TempDataByte[3] = tmpSensor.myLevelInfo[jj].bytPushEnable;
                        TempDataByte[4] = tmpSensor.myLevelInfo[jj].bytPushSubnetID;
                        TempDataByte[5] = tmpSensor.myLevelInfo[jj].bytPushDeviceID;
                        if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3565, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0], TempDataByte[1], TempDataByte[2]))
                        {
                            CommonFunction.TimeBetwnNext(20, this);
                            tmpSensor.myLevelInfo[jj].isSavePushInfo = false;
                        }
                        else
                            return false;
                    }

                }
                // Progress runs from 32 upwards, one step per sensor.
                OnProcess(32 + ii);
            }
            return true;
        }

        /// <summary>
        /// 读取传感器消息推送
        /// </summary>
        /// <returns></returns>
        public bool ReadSensorMessagePushInfo()
        {
            byte[] TempDataByte = null;
            // Each list position is mapped to a sensor through getCurrentSensor, and a null result
            // fails the whole read.
            for (byte ii = 0; ii < myAirkitSensorList.Count; ii++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(ii);
                if (tmpSensor == null)
                    return false;
                // This runs once per existing level entry, so nothing is read for a sensor until
                // ReadSensorsRange has created its levels.
                for (int jj = 0; jj < tmpSensor.myLevelInfo.Count; jj++)
                {
                    TempDataByte = new byte[3];
                    TempDataByte[0] = ii;
                    // The second byte selects the sensor family: 1 for air quality, 0 for
                    // temperature and humidity.
                    TempDataByte[1] = 0x01;//1 空气质量传感器  0  温湿度传感器
                    TempDataByte[2] = tmpSensor.myLevelInfo[jj].SensorLevelID;
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3567, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0], TempDataByte[1], TempDataByte[2]))
                    {
                        CommonFunction.TimeBetwnNext(10, this);
                        // These setters raise PushInfo. isSavePushInfo is left unchanged by the
                        // read.
                        tmpSensor.myLevelInfo[jj].bytPushEnable = TempDataByte[28];
                        tmpSensor.myLevelInfo[jj].bytPushSubnetID = TempDataByte[29];
                        tmpSensor.myLevelInfo[jj].bytPushDeviceID = TempDataByte[30];
                    }
                    else
                    {
                        return false;
                    }
                }
                OnProcess(30 + ii);
            }
            return true;
        }

        /// <summary>
        /// 读取传感器的等级配置
        /// </summary>
        /// <returns></returns>
        public bool ReadSensorLevelTarget()
        {
            byte[] TempDataByte = null;
            OnProcess(31);
            // The block is cleared before the request, so after a failed request it stays empty,
            // and SaveSensorLevelTarget would then send an empty enable block.
            araySensorsLevelLogicEnable.Clear();
            if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3575, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            {
                // The reply carries 40 enable bytes from offset 25, one per sensor level: five
                // sensors times eight levels.
                for (int ii = 0; ii < 40; ii++)
                {
                    araySensorsLevelLogicEnable.Add(TempDataByte[25 + ii]);
                }

                CommonFunction.TimeBetwnNext(10, this);
            }
            else
                return false;

            OnProcess(32);
            // Each sensor's 25-byte target-enable block is fetched with the sensor index as a
            // one-byte payload.
            for (byte cIndex = 0; cIndex < myAirkitSensorList.Count; cIndex++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(cIndex);
                if (tmpSensor == null)
                    return false;

                TempDataByte = new byte[1];
                TempDataByte[0] = cIndex;
                // The block is cleared before the request, so a failed request leaves it empty and
                // the method returns false.
                tmpSensor.arayTargetEnable.Clear();
                // This is command 0x357D, built as 0x3575 + 8. The sensor index is also passed on
                // so the reply can be matched to this request.
                if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3575 + 8, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0]))
                {
                    // Twenty-five bytes are kept per sensor: one leading byte, then three mask
                    // bytes for each of eight levels.
                    for (int ii = 0; ii < 25; ii++)
                    {
                        tmpSensor.arayTargetEnable.Add(TempDataByte[25 + ii]);
                    }

                    CommonFunction.TimeBetwnNext(10, this);
                }
                else
                {
                    return false;
                }
                OnProcess(33 + cIndex);
            }
            OnProcess(40);
            for (byte ii = 0; ii < araySensorsLevelLogicEnable.Count; ii++)
            {
                if (this.araySensorsLevelLogicEnable[ii] == 0x01)
                {
                    // Flat index ii maps to sensor ii / 8 and level ii % 8, eight levels per
                    // sensor, so flag 13 is list entry 1, level 5. This indexes the list by
                    // position, not through getCurrentSensor, and it assumes each sensor already
                    // holds eight levels from ReadSensorsRange.
                    myAirkitSensorList[ii / 8].myLevelInfo[ii % 8].LevelTargets.Clear();
                    // An enabled level fetches all twenty targets, one 0x3543 exchange each. Reply
                    // bytes 28 to 34 give type, subnet, device and the four parameters.
                    for (byte targetIndex = 0; targetIndex < 20; targetIndex++)
                    {
                        TempDataByte = new byte[3];
                        TempDataByte[0] = Convert.ToByte(ii / 8);
                        TempDataByte[1] = Convert.ToByte(ii % 8);
                        TempDataByte[2] = targetIndex;
                        if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3543, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0], TempDataByte[1], TempDataByte[2]))
                        {
                            // ProjectGuid is passed to each target from this device. The ID
                            // records the slot, 0 to 19.
                            ControlTargets tmpTargets = new ControlTargets(ProjectGuid);
                            tmpTargets.ID = (int)targetIndex;
                            tmpTargets.Type = TempDataByte[28];
                            tmpTargets.SetSubnetIDAndDeviceID(TempDataByte[29], TempDataByte[30]);
                            tmpTargets.Param1 = TempDataByte[31];
                            tmpTargets.Param2 = TempDataByte[32];
                            tmpTargets.Param3 = TempDataByte[33];
                            tmpTargets.Param4 = TempDataByte[34];
                            tmpTargets.isSaveTargets = false;
                            // Adding the target hooks it and raises LevelTargets through the
                            // level's handler, which the owner relays up the chain.
                            myAirkitSensorList[ii / 8].myLevelInfo[ii % 8].LevelTargets.Add(tmpTargets);

                            CommonFunction.TimeBetwnNext(10, this);
                        }
                        else
                            return false;
                    }
                }
                else
                {
                    // A disabled level is filled with twenty blank targets of Type 0, so it has
                    // twenty slots to save and contributes no mask bits.
                    myAirkitSensorList[ii / 8].myLevelInfo[ii % 8].LevelTargets.Clear();
                    for (byte targetIndex = 0; targetIndex < 20; targetIndex++)
                    {
                        ControlTargets tmpTargets = new ControlTargets(ProjectGuid);
                        tmpTargets.ID = (int)targetIndex;
                        tmpTargets.Type = 0;
                        tmpTargets.SetSubnetIDAndDeviceID(0, 0);
                        tmpTargets.Param1 = 0;
                        tmpTargets.Param2 = 0;
                        tmpTargets.Param3 = 0;
                        tmpTargets.Param4 = 0;
                        tmpTargets.isSaveTargets = false;
                        myAirkitSensorList[ii / 8].myLevelInfo[ii % 8].LevelTargets.Add(tmpTargets);
                    }
                }
                // Progress runs from 40 to 79 over the forty flags.
                OnProcess(40 + ii);
            }
            return true;
        }

        /// <summary>
        /// 保存传感器的等级配置
        /// </summary>
        /// <returns></returns>
        public bool SaveSensorLevelTarget(DeviceReadPageDefine PageIndex)
        {
            byte[] TempDataByte = null;
            TempDataByte = this.araySensorsLevelLogicEnable.ToArray();
            // The 40 level-enable bytes go out as they are and are not rebuilt from the targets.
            // Their count depends on a prior ReadSensorLevelTarget, since the collection is empty
            // until then.
            if (!HDLUDP.AddBufToSndList(ref TempDataByte, 0x3573, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            { return false; }

            OnProcess(53);


            CommonFunction.TimeBetwnNext(20, this);
            TempDataByte = new byte[40];
            // The payload is simply the numbers 0 to 39, one per flat sensor-level index.
            for (byte i = 0; i < 40; i++) { TempDataByte[i] = i; }
            if (!HDLUDP.AddBufToSndList(ref TempDataByte, 0x3577, SubnetID, DeviceID, false, true, false, DeviceIP, this))
            { return false; }

            CommonFunction.TimeBetwnNext(20, this);

            OnProcess(56);

            // Sensors are walked by list position, not through getCurrentSensor, and the position
            // is sent as the sensor index byte.
            for (byte cIndex = 0; cIndex < this.myAirkitSensorList.Count; cIndex++)
            {
                AirkitSensorList tmpSensor = this.myAirkitSensorList[cIndex];
                if (tmpSensor == null) { continue; }
                for (int i = 0; i < tmpSensor.myLevelInfo.Count; i++)
                {
                    SensorLevelInfo tmpLevelInfo = tmpSensor.myLevelInfo[i];
                    if (tmpLevelInfo == null) { continue; }
                    // The mask starts at zero for each level and is rebuilt from the current
                    // targets.
                    int tmpTargetInt = 0;
                    for (int YY = 0; YY < tmpLevelInfo.LevelTargets.Count; YY++)
                    {
                        if (tmpLevelInfo.LevelTargets[YY].Type != 0x00 && tmpLevelInfo.LevelTargets[YY].Type != 0XFF)
                        {
                            // A target counts as in use only when its Type is neither 0x00 nor
                            // 0xFF. Bit YY marks slot YY, so at most 24 slots fit the three bytes
                            // written below.
                            tmpTargetInt |= (1 << YY);
                        }
                        if (tmpLevelInfo.LevelTargets[YY].isSaveTargets || PageIndex == DeviceReadPageDefine.AllInfo)
                        {
                            // The target frame 0x3541 is ten bytes: sensor index, level ID, target
                            // ID, type, subnet, device, then the four parameters.
                            TempDataByte = new byte[10];
                            TempDataByte[0] = (byte)cIndex;
                            TempDataByte[1] = tmpLevelInfo.SensorLevelID; ;
                            // Convert.ToByte throws for an ID outside 0 to 255.
                            TempDataByte[2] = Convert.ToByte(tmpLevelInfo.LevelTargets[YY].ID);
                            TempDataByte[3] = tmpLevelInfo.LevelTargets[YY].Type;
                            TempDataByte[4] = tmpLevelInfo.LevelTargets[YY].SubnetID;
                            TempDataByte[5] = tmpLevelInfo.LevelTargets[YY].DeviceID;
                            TempDataByte[6] = tmpLevelInfo.LevelTargets[YY].Param1;
                            TempDataByte[7] = tmpLevelInfo.LevelTargets[YY].Param2;
                            TempDataByte[8] = tmpLevelInfo.LevelTargets[YY].Param3;
                            TempDataByte[9] = tmpLevelInfo.LevelTargets[YY].Param4;

                            if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3541, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0], TempDataByte[1], TempDataByte[2]))
                            {
                                tmpLevelInfo.LevelTargets[YY].isSaveTargets = false;
                                CommonFunction.TimeBetwnNext(20, this);
                            }
                            else
                                return false;
                        }
                    }
                    // The target bitmask is spread over three bytes per level, low byte at
                    // level*3+1. For level 2 with targets 0 and 9 in use, mask 0x201 writes 0x01
                    // at index 7, 0x02 at index 8 and 0x00 at index 9. Index 0 is never touched
                    // here and is sent as the first byte of the 0x3581 frame.
                    tmpSensor.arayTargetEnable[tmpLevelInfo.SensorLevelID * 3 + 3] = Convert.ToByte((tmpTargetInt & 0xff0000) >> 16);
                    tmpSensor.arayTargetEnable[tmpLevelInfo.SensorLevelID * 3 + 2] = Convert.ToByte((tmpTargetInt & 0xff00) >> 8);
                    tmpSensor.arayTargetEnable[tmpLevelInfo.SensorLevelID * 3 + 1] = Convert.ToByte(tmpTargetInt % 256);
                }
                // The block also carries the bytes for levels that have no entry in myLevelInfo,
                // and those keep whatever the last read returned.
                TempDataByte = tmpSensor.arayTargetEnable.ToArray();
                // A sensor whose target-enable bytes were never read is skipped, because indexing
                // an empty array would throw.
                if (TempDataByte.Length == 0) { continue; }
                // This is command 0x357B, built as 0x3573 + 8.
                if (!HDLUDP.AddBufToSndList(ref TempDataByte, 0x3573 + 8, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0]))
                {
                    return false;
                }
                CommonFunction.TimeBetwnNext(20, this);
                // Progress runs from 56 upwards, one step per sensor.
                OnProcess(56 + cIndex);
            }
            return true;
        }

        /// <summary>
        /// 读取传感器的等级逻辑
        /// </summary>
        /// <returns></returns>
        public bool ReadSensorsLogicInfo()
        {
            byte[] TempDataByte = null;
            // Each level is requested with sensor index, 0x01 and level ID, and the reply fills
            // the thirteen logic fields.
            for (byte cIndex = 0; cIndex < this.myAirkitSensorList.Count; cIndex++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(cIndex);
                if (tmpSensor == null)
                    return false;
                for (int i = 0; i < tmpSensor.myLevelInfo.Count; i++)
                {
                    TempDataByte = new byte[3];
                    TempDataByte[0] = cIndex;
                    TempDataByte[1] = 0x01;
                    TempDataByte[2] = tmpSensor.myLevelInfo[i].SensorLevelID;
                    // Every field setter raises SensorLogicInfo. isSaveSensorLogicSetting is left
                    // unchanged by the read.
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3563, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0], TempDataByte[1], TempDataByte[2]))
                    {
                        tmpSensor.myLevelInfo[i].bytLogicType = TempDataByte[28];
                        tmpSensor.myLevelInfo[i].bytSysType = TempDataByte[29];
                        tmpSensor.myLevelInfo[i].bytChooseDay = TempDataByte[30];
                        tmpSensor.myLevelInfo[i].bytY1 = TempDataByte[31];
                        tmpSensor.myLevelInfo[i].bytM1 = TempDataByte[32];
                        tmpSensor.myLevelInfo[i].bytD1 = TempDataByte[33];
                        tmpSensor.myLevelInfo[i].bytH1 = TempDataByte[34];
                        tmpSensor.myLevelInfo[i].bytF1 = TempDataByte[35];

                        tmpSensor.myLevelInfo[i].bytY2 = TempDataByte[36];
                        tmpSensor.myLevelInfo[i].bytM2 = TempDataByte[37];
                        tmpSensor.myLevelInfo[i].bytD2 = TempDataByte[38];
                        tmpSensor.myLevelInfo[i].bytH2 = TempDataByte[39];
                        tmpSensor.myLevelInfo[i].bytF2 = TempDataByte[40];
                        CommonFunction.TimeBetwnNext(10, this);
                    }
                    else
                        return false;
                }
                OnProcess(60 + cIndex);
            }
            return true;
        }


        /// <summary>
        /// 保存传感器的等级逻辑
        /// </summary>
        /// <returns></returns>
        public bool SaveSensorsLogicInfo(DeviceReadPageDefine PageIndex)
        {
            byte[] TempDataByte = null;
            for (byte cIndex = 0; cIndex < this.myAirkitSensorList.Count; cIndex++)
            {
                AirkitSensorList tmpSensor = getCurrentSensor(cIndex);
                if (tmpSensor == null)
                    return false;
                for (int i = 0; i < tmpSensor.myLevelInfo.Count; i++)
                {
                    if (PageIndex == DeviceReadPageDefine.AllInfo || tmpSensor.myLevelInfo[i].isSaveSensorLogicSetting)
                    {
                        // Sixteen bytes: the same three-byte header as the read, then the thirteen
                        // logic fields in read order.
                        TempDataByte = new byte[16];
                        TempDataByte[0] = cIndex;
                        TempDataByte[1] = 0x01;
                        TempDataByte[2] = tmpSensor.myLevelInfo[i].SensorLevelID;
                        TempDataByte[3] = tmpSensor.myLevelInfo[i].bytLogicType;
                        TempDataByte[4] = tmpSensor.myLevelInfo[i].bytSysType;
                        TempDataByte[5] = tmpSensor.myLevelInfo[i].bytChooseDay;
                        TempDataByte[6] = tmpSensor.myLevelInfo[i].bytY1;
                        TempDataByte[7] = tmpSensor.myLevelInfo[i].bytM1;
                        TempDataByte[8] = tmpSensor.myLevelInfo[i].bytD1;
                        TempDataByte[9] = tmpSensor.myLevelInfo[i].bytH1;
                        TempDataByte[10] = tmpSensor.myLevelInfo[i].bytF1;
                        TempDataByte[11] = tmpSensor.myLevelInfo[i].bytY2;
                        TempDataByte[12] = tmpSensor.myLevelInfo[i].bytM2;
                        TempDataByte[13] = tmpSensor.myLevelInfo[i].bytD2;
                        TempDataByte[14] = tmpSensor.myLevelInfo[i].bytH2;
                        TempDataByte[15] = tmpSensor.myLevelInfo[i].bytF2;

                        if (HDLUDP.AddBufToSndList(ref TempDataByte, 0x3561, SubnetID, DeviceID, false, true, false, DeviceIP, this, true, TempDataByte[0], TempDataByte[1], TempDataByte[2]))
                        {
                            tmpSensor.myLevelInfo[i].isSaveSensorLogicSetting = false;
                            CommonFunction.TimeBetwnNext(20, this);
                        }
                        else
                            return false;
                    }
                }
                // Progress runs from 70 upwards, one step per sensor.
                OnProcess(70 + cIndex);
            }
            return true;
        }

        /// <summary>
        /// 保存传感器使能情况
        /// </summary>
        /// <returns></returns>
        public bool SaveSensorEnable(DeviceReadPageDefine PageIndex)
        {
            // All three bytes start at zero, so a sensor type with no entry leaves its
            // compensation bit clear.
            byte[] TempDataByte = new byte[3];
            // Bit 4 of both bytes carries TVOC's enable and compensation.
            SetByteValue(TemperatureSensorEnable, ref TempDataByte[0], 0);
            // Temperature and CO2 on with the others off gives byte 0 equal to 0x09, from bits 0
            // and 3.
            SetByteValue(HumiditySensorEnable, ref TempDataByte[0], 1);
            SetByteValue(PM25SensorEnable, ref TempDataByte[0], 2);
            SetByteValue(CO2SensorEnable, ref TempDataByte[0], 3);
            SetByteValue(TVOCSensorEnable, ref TempDataByte[0], 4);

            foreach (var Sensor in this.myAirkitSensorList)
            {
                if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Temperature)
                {
                    SetByteValue(Sensor.CompensationEnable, ref TempDataByte[1], 0);
                }
                else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_Humidity)
                {
                    SetByteValue(Sensor.CompensationEnable, ref TempDataByte[1], 1);
                }
                else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_PM25)
                {
                    SetByteValue(Sensor.CompensationEnable, ref TempDataByte[1], 2);
                }
                else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_CO2)
                {
                    SetByteValue(Sensor.CompensationEnable, ref TempDataByte[1], 3);
                }
                else if (Sensor.SensorEnum == AdvanceGatewaySensorEnum.Sensor_TVOC)
                {
                    SetByteValue(Sensor.CompensationEnable, ref TempDataByte[1], 4);
                }
            }
            // Byte 2 carries only the working-LED enable in bit 0.
            SetByteValue(WorkingIndicatorEnable, ref TempDataByte[2], 0);
            // The frame is sent without checking isSaveSensorEnable, which is not cleared here.
            if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe60c, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
            {
                CommonFunction.TimeBetwnNext(20, this);
            }
            else
                return false;
            return true;
        }
        /// <summary>
        /// 保存传感器补偿值
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="sensorEnum"></param>
        /// <returns></returns>
        public bool SaveSensorCompensation(DeviceReadPageDefine PageIndex, AdvanceGatewaySensorEnum sensorEnum)
        {
            AirkitSensorList Sensor = myAirkitSensorList.Where(c => c.SensorEnum == sensorEnum).FirstOrDefault();
            if (Sensor != null)
            {
                if (PageIndex == DeviceReadPageDefine.AllInfo || Sensor.isSaveCompensation)
                {
                    // The frame is 0x05, the sensor type, then the compensation byte. It mirrors
                    // the read request with the value appended.
                    byte[] TempDataByte = new byte[3];
                    TempDataByte[0] = 0x05;
                    TempDataByte[1] = ((byte)sensorEnum);
                    // The int compensation is cast straight to a byte, so only its low 8 bits are
                    // sent, for example -1 becomes 0xFF.
                    TempDataByte[2] = ((byte)Sensor.Compensation);
                    if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe608, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                    {
                        Sensor.isSaveCompensation = false;
                        CommonFunction.TimeBetwnNext(20, this);
                    }
                    else
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 保存工作指示灯的时间
        /// </summary>
        /// <returns></returns>
        public bool SaveLEDWorkingTime(DeviceReadPageDefine PageIndex)
        {
            if (PageIndex == DeviceReadPageDefine.AllInfo || LEDisSaveTime)
            {
                // Four bytes in the same order as the 0xE602 reply. A schedule from 7:30 to 22:00
                // gives 0x07 0x1E 0x16 0x00.
                byte[] TempDataByte = new byte[4];
                TempDataByte[0] = LEDiStartHour;
                TempDataByte[1] = LEDiStartMinute;
                TempDataByte[2] = LEDiEndHour;
                TempDataByte[3] = LEDiEndMinute;

                if (HDLUDP.AddBufToSndList(ref TempDataByte, 0xe604, SubnetID, DeviceID, false, true, CsConst.minAllWirelessDeviceType.Contains(DeviceType), DeviceIP, this))
                {
                    LEDisSaveTime = false;
                    CommonFunction.TimeBetwnNext(20, this);
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A zero enable clears the bit at index, and any other value sets it.
        /// </summary>
        internal static void SetByteValue(byte Enable, ref byte tmpArrayByte, int index)
        {
            // The byte is updated through ref, so a caller can build one frame byte in place over
            // several calls, as SaveSensorEnable does for each bit.
            if (Enable == 0x00)
            {
                tmpArrayByte = CommonFunction.ClearBit(tmpArrayByte, index);
            }
            else
            {
                tmpArrayByte = CommonFunction.SetBit(tmpArrayByte, index);
            }
        }
    }
}
