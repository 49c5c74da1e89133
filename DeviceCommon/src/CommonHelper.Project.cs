using System;

namespace DeviceCommon
{
    public static partial class CommonHelper
    {
        #region 工程
        /// <summary>
        /// The folder a new project is saved to unless the user picks another.
        /// </summary>
        public static string strDefaultProjectSavePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        /// <summary>
        /// The depth index last chosen in the add-floors dialog, offered again the next time.
        /// </summary>
        public static int CurrentChooseFloorLayout = 0;
        #endregion
    }
}
