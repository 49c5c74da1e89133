using System.Linq;
using LinkGateWay;
using static DeviceCommon.ControlTargets;

namespace DeviceCommon
{
    public static partial class CommonFunction
    {
        /// <summary>
        /// Gives a status newly set on a scene target the starting value of its key, from the
        /// function's attribute of that key (else the standard attribute of its kind): the first
        /// of its named values, else its minimum; a colour key starts black ("0,0,0" for rgb, a
        /// part more for each further channel) and xy at "0,0".
        /// </summary>
        public static void SetSceneFunctionValue(GateWayCommon.sidObject sidObjectTmp, string strKey, GateWayCommon.statusObj statusTmp, TargetValueEnum valueType)
        {
            statusTmp.key = strKey;
            switch (strKey)
            {
                case "rgb": statusTmp.value = "0,0,0"; return;
                case "rgbw": statusTmp.value = "0,0,0,0"; return;
                case "rgbcw": statusTmp.value = "0,0,0,0,0"; return;
                case "xy": statusTmp.value = "0,0"; return;
            }
            UploadProjectInfoToClound.Function attr = sidObjectTmp.attributes.FirstOrDefault(p => p.key == strKey);
            if (attr == null)
            {
                GateWayCommon.sidObject standard = new GateWayCommon.sidObject();
                GateWayCommon.CheckSidObjectAttribut(sidObjectTmp, true, null, strKey, standard);
                attr = standard.attributes.FirstOrDefault();
            }
            if (attr == null)
                statusTmp.value = "";
            else if (attr.value != null && attr.value.Count > 0)
                statusTmp.value = attr.value[0];
            else if (attr.enumerations != null && attr.enumerations.Count > 0)
                statusTmp.value = attr.enumerations[0].value;
            else
                statusTmp.value = attr.min.ToString();
        }
    }
}
