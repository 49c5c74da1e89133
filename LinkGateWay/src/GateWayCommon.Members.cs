using DeviceCommon;

namespace LinkGateWay
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// The most scenes a gateway holds.
        /// </summary>
        public int MaxSceneCount = 100;

        /// <summary>
        /// How the gateway came into the project: found on the network, or from the cloud.
        /// </summary>
        public CommonEnum.DeviceAddType DeviceAddType = CommonEnum.DeviceAddType.LinkHOST;

        public bool isCheckGateBindToHouse { get; set; }
        public bool isBindDoorStation { get; set; }

        /// <summary>
        /// Restores the backup file at strPath to the gateway.
        /// </summary>
        public bool RestoreGateWay(string strPath)
        {
            CommonHelper.sRestoreUsedFilePath = strPath;
            return RestoreGateWay();
        }

        /// <summary>
        /// Installs the driver file at strPath on the gateway.
        /// </summary>
        public bool DriverSetup(string strPath)
        {
            CommonHelper.sRestoreUsedFilePath = strPath;
            return DriverSetup();
        }

        /// <summary>
        /// Gives UploadToCloundSid and sidObjectTarget the standard attributes of sidObjectTmp's
        /// kind (its spk), each key once: all of them, or only strKey's when a key is named
        /// ("key" names no key and stands for all). isNewSpk tells whether the gateway names its
        /// kinds by spk at all; the attributes are the same either way.
        /// </summary>
        public static void CheckSidObjectAttribut(sidObject sidObjectTmp, bool isNewSpk, UploadProjectInfoToClound.sidObject UploadToCloundSid,
            string strKey = null, sidObject sidObjectTarget = null)
        {
            byte BigType = 0;
            byte SmallType = 0;
            switch (sidObjectTmp.spk)
            {
                case "light.switch": BigType = 2; SmallType = 1; break;
                case "light.dimming": BigType = 2; SmallType = 2; break;
                case "light.cct": BigType = 2; SmallType = 3; break;
                case "light.rgb": BigType = 2; SmallType = 4; break;
                case "light.rgbw": BigType = 2; SmallType = 5; break;
                case "curtain.switch": BigType = 3; SmallType = 1; break;
                case "curtain.shades": BigType = 3; SmallType = 2; break;
                case "curtain.trietex": BigType = 3; SmallType = 3; break;
                case "curtain.roller": BigType = 3; SmallType = 4; break;
                case "ac.standard": BigType = 7; break;
                case "floorHeat.standard": BigType = 8; break;
                case "music.standard": BigType = 9; break;
            }
            sidObject standard = new sidObject();
            CheckSidObjectAttribut(standard, BigType, SmallType);
            foreach (UploadProjectInfoToClound.Function function in standard.attributes)
            {
                if (strKey != null && strKey != "key" && function.key != strKey)
                    continue;
                if (UploadToCloundSid != null && !UploadToCloundSid.attributes.Exists(p => p.key == function.key))
                    UploadToCloundSid.attributes.Add(function.Clone());
                if (sidObjectTarget != null && !sidObjectTarget.attributes.Exists(p => p.key == function.key))
                    sidObjectTarget.attributes.Add(function.Clone());
            }
        }
    }
}
