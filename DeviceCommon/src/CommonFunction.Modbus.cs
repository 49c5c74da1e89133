using CommonUserControl;
using LinkGateWay;

namespace DeviceCommon
{
    /// <summary>
    /// The function types the Modbus client page filters its functions by.
    /// </summary>
    public static partial class CommonFunction
    {
        /// <summary>
        /// The type text of a gateway function, from its spk ("light.dimming" gives the lighting
        /// text); a function of another kind gives its FunctionType, or "".
        /// </summary>
        public static string GetFunctionType(GateWayCommon.sidObject sidObjectTmp)
        {
            string strSPK = sidObjectTmp.spk ?? "";
            int index = 0;
            if (strSPK.StartsWith("light.")) index = 1037;
            else if (strSPK.StartsWith("curtain.")) index = 1038;
            else if (strSPK.StartsWith("hvac.ac")) index = 1041;
            else if (strSPK.StartsWith("hvac.floorHeat")) index = 1042;
            else if (strSPK.StartsWith("av.music")) index = 1043;
            else if (strSPK.StartsWith("hvac.airFresh")) index = 1047;
            else if (strSPK.StartsWith("sensor.")) index = 1040;
            if (index == 0) return sidObjectTmp.FunctionType ?? "";
            return ControlCommonCscont.myLanguageList[index].CurrentDisplay;
        }

        /// <summary>
        /// Fills a filter box with "All" and the type texts GetFunctionType gives.
        /// </summary>
        public static void AddLinkFunctionToComBoBox(ImageCombo cbFunction)
        {
            cbFunction.Items.Clear();
            cbFunction.Items.Add("All");
            foreach (int index in new int[] { 1037, 1038, 1041, 1042, 1043, 1047, 1040 })
                cbFunction.Items.Add(ControlCommonCscont.myLanguageList[index].CurrentDisplay);
        }
    }
}
