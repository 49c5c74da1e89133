using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Newtonsoft.Json;

namespace DeviceCommon
{
    /// <summary>
    /// What every device of a project shares: its address, the pages read from it, the state of a
    /// running read or write and the progress it reports.
    /// </summary>
    [Serializable]
    public class DeviceBasic : INotifyPropertyChanged
    {
        /// <summary>
        /// The pages a device is read or written by; AllInfo (0) stands for all of them.
        /// </summary>
        public enum DeviceReadPageDefine
        {
            AllInfo = 0,
            SensorBasic = 1,
            SensorRangeAndLogic = 2,
        }

        public delegate void DownloadOrUploadProcessHandle(int process);

        /// <summary>
        /// Raised with the percentage reached by a running read or write.
        /// </summary>
        [field: NonSerialized]
        public event DownloadOrUploadProcessHandle DownloadOrUploadProcessEvent;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public int DeviceType { get; set; }
        public byte SubnetID { get; set; }
        public byte DeviceID { get; set; }
        public string DeviceIP { get; set; }
        public Guid ProjectGuid { get; set; }
        public string strDescription { get; set; }

        /// <summary>
        /// The pages read from the device so far (page 0, a full read, is not recorded).
        /// </summary>
        public ObservableCollection<byte> ReadedPages = new ObservableCollection<byte>();

        [JsonIgnore]
        public bool Downloading { get; set; }
        [JsonIgnore]
        public bool Uploading { get; set; }
        [JsonIgnore]
        public bool UploaFail { get; set; }
        public bool isReadDefaultConfig { get; set; }
        public bool isDeviceInfoChanged { get; set; }

        /// <summary>
        /// Reads one page from the device; a device class overrides it with its own protocol.
        /// </summary>
        public virtual bool ReadDeviceConfig(byte PageIndex)
        {
            return true;
        }

        /// <summary>
        /// Writes one page to the device; a device class overrides it with its own protocol.
        /// </summary>
        public virtual bool SaveDeviceConfig(byte PageIndex)
        {
            return true;
        }

        public virtual bool ReadDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            return ReadDeviceConfig((byte)PageIndex);
        }

        public virtual bool SaveDeviceConfig(DeviceReadPageDefine PageIndex = DeviceReadPageDefine.AllInfo)
        {
            return SaveDeviceConfig((byte)PageIndex);
        }

        /// <summary>
        /// Reports the percentage reached to whoever follows the running read or write.
        /// </summary>
        public void OnProcess(int process)
        {
            DownloadOrUploadProcessEvent?.Invoke(process);
        }

        /// <summary>
        /// Raises PropertyChanged with sender as the object that changed.
        /// </summary>
        public void NotifyPropertyChanged(object sender, string propertyName)
        {
            PropertyChanged?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Passes on a change from a child object: child is the member of this device that
        /// raised it, source the object it came from.
        /// </summary>
        public void NotifyPropertyChanged(object child, object source, string propertyName)
        {
            NotifyPropertyChanged(child, propertyName);
        }
    }
}
