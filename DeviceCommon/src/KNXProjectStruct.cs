using System;
using System.Collections.ObjectModel;
using LinkGateWay;

namespace DeviceCommon
{
    /// <summary>
    /// A link gateway project: its name, place and dates, the cloud home it is bound to, and its
    /// gateways.
    /// </summary>
    [Serializable]
    public class KNXProjectStruct : ProjectCommon
    {
        public Guid ProjectGuid { get; set; } = Guid.NewGuid();
        public string ProjectName { get; set; }
        public string ProjectPositionCountry { get; set; }
        public string ProjectPositionProvince { get; set; }
        public string ProjectPositionCity { get; set; }
        public string BandingAccount { get; set; }
        public DateTime CreatProjectTime { get; set; } = DateTime.Now;
        public DateTime LastModifyTime { get; set; } = DateTime.Now;
        public DateTime LastAutoSaveTime { get; set; } = DateTime.Now;
        public long homeId { get; set; }
        public bool isBindGateway { get; set; }
        public ObservableCollection<GateWayCommon> myGateWayList = new ObservableCollection<GateWayCommon>();
    }
}
