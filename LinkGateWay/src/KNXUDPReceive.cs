using System.Collections.Generic;
using System.Collections.ObjectModel;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// What the receive side hands on: gateway search replies, and the packets of a backup.
    /// </summary>
    public static class KNXUDPReceive
    {
        /// <summary>
        /// Each search reply (or UDP getGateway reply), its JSON body in strContext.
        /// </summary>
        public static ObservableCollection<AppSession> SearchQueue = new ObservableCollection<AppSession>();

        /// <summary>
        /// The packets of the backup being received, by packet number.
        /// </summary>
        public static List<GateBackUPReceive> BackupRecive = new List<GateBackUPReceive>();

        public class GateBackUPReceive
        {
            public int PackID;
            public byte[] arayData;
        }
    }
}
