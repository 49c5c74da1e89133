using System.Collections.ObjectModel;

namespace LinkGateWay
{
    /// <summary>
    /// The custom-mode entries of the Modbus client: per gateway function, the frames written and
    /// read for each value of its attributes, and the frame the device reports for it.
    /// </summary>
    public partial class GateWayCommon
    {
        public partial class ModbusStandarClientCustomizeDownUp
        {
            public ObservableCollection<ModbusCustomizeValue> attrs = new ObservableCollection<ModbusCustomizeValue>();
        }

        /// <summary>
        /// One value of a function's attribute (key on_off, value on …) and its frames, in hex or
        /// as a string after the customize dataType.
        /// </summary>
        public class ModbusCustomizeValue
        {
            public string key;
            public string value;
            public string wParam;
            public string rParam;
            public string reportParam;
        }
    }
}
