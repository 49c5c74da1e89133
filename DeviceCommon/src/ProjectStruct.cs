using System;
using System.Collections.Generic;
using LinkGateWay;

namespace DeviceCommon
{
    /// <summary>
    /// What every project holds: its devices, and the gateway that serves it remotely.
    /// </summary>
    [Serializable]
    public class ProjectStruct
    {
        public List<DeviceBasic> myDeviceList = new List<DeviceBasic>();
        public GateWayCommon GateWayCommonForMQTTGateway;
    }
}
