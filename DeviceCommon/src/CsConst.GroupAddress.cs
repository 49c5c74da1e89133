using System.Collections.Generic;

namespace DeviceCommon
{
    public static partial class CsConst
    {
        /// <summary>
        /// The names of the keys of the IR device library, loaded once by
        /// IRDeviceLirbraryKeyDefine.LoadIRDeviceLirbraryKeyDefineFormDatabase.
        /// </summary>
        public static List<IRDeviceLirbraryKeyDefine> myIRDeviceLirbraryKeyDefine = new List<IRDeviceLirbraryKeyDefine>();
    }
}
