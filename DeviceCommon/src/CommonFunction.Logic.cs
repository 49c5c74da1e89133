using System.Globalization;
using System.Windows.Forms;
using LinkGateWay;

namespace DeviceCommon
{
    public static partial class CommonFunction
    {
        /// <summary>
        /// Returns the text as a number (decimals allowed) within MinValue..MaxValue: a number out
        /// of range is set to the nearer limit, and text that is no number gives MinValue. Where a
        /// cell is given, the cell shows the result.
        /// </summary>
        public static string isFloatType(string strValue, float MinValue, float MaxValue, DataGridViewCell cell = null)
        {
            string text = (strValue ?? "").Trim();
            float value;
            if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                value = MinValue;
            else if (value < MinValue)
                value = MinValue;
            else if (value > MaxValue)
                value = MaxValue;
            string result = value.ToString(CultureInfo.InvariantCulture);
            if (cell != null)
                cell.Value = result;
            return result;
        }

        /// <summary>
        /// Gives a new condition or status of a function its first value: the first value an
        /// enumerated attribute lists ("on" of on_off), the lower limit of a number, "true" of a
        /// boolean, and zero for each channel of a colour.
        /// </summary>
        public static void SetInputFunctionDefaulValue(bool isNewSpk, ControlTargets.TargetValueEnum ValueType, GateWayCommon.InputFunction temp,
            GateWayCommon.sidObject sidObjectTmp, UploadProjectInfoToClound.Function attr, bool isScene)
        {
            if (temp == null) return;
            if (temp.data_type == null && attr != null) temp.data_type = attr.data_type;
            if (temp.key == "rgb")
                temp.value = "0,0,0";
            else if (temp.key == "rgbw")
                temp.value = "0,0,0,0";
            else if (attr != null && attr.value != null && attr.value.Count > 0)
                temp.value = attr.value[0];
            else if (attr != null && attr.enumerations != null && attr.enumerations.Count > 0)
                temp.value = attr.enumerations[0].value;
            else if (temp.key == "on_off")
                temp.value = "on";
            else if (temp.data_type == "bool" || temp.data_type == "boolean")
                temp.value = "true";
            else if (attr != null && (temp.data_type == "integer" || temp.data_type == "int" || temp.data_type == "float" || temp.data_type == "double"))
                temp.value = attr.min.ToString();
            else
                temp.value = "0";
        }
    }
}
