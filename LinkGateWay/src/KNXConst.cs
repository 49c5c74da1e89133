using System.Collections.Generic;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// State shared by the whole program.
    /// </summary>
    public static class KNXConst
    {
        /// <summary>
        /// The main window, registered at start; workers report time-outs through it.
        /// </summary>
        public static FrmProjectManage FrmProjectManageTmp;

        /// <summary>
        /// Set by the gateway's answer at the end of a backup or restore.
        /// </summary>
        public static bool isBackupOrRestoreSuccess;

        /// <summary>
        /// Set by the gateway's answer at the end of a driver install.
        /// </summary>
        public static bool isLinkDriverSetupSuccee;

        /// <summary>
        /// The projects open in the program, the newest first.
        /// </summary>
        public static List<KNXProjectStruct> myProjectList = new List<KNXProjectStruct>();
    }
}
