using System.Collections.ObjectModel;
using System.Linq;
using static LinkGateWay.GateWayCommon;

namespace DeviceCommon
{
    public static partial class CommonFunction
    {
        #region 组地址参数
        /// <summary>
        /// 地暖设定温度: with a value table (type "2"), one 2-byte value per mode, to set and as status.
        /// </summary>
        public static void ReSetFHSet_TempParm(AddDeviceDBKNXObjects knxObj, Addr_listNew tmp, string strGroupAddr)
        {
            string[] names = tmp.type == "2" ? new[] { "day", "night", "away", "normal", "timer" } : new string[0];
            ReSetParam(tmp.write_para, names, "2byte", strGroupAddr);
            ReSetParam(tmp.read_para, names, "2byte", strGroupAddr);
        }

        /// <summary>
        /// RGB调色板: with a value table (type "2"), one 1-byte value per colour channel.
        /// </summary>
        public static void ReSetRGBParam(AddDeviceDBKNXObjects knxObj, Addr_listNew tmp, string strGroupAddr)
        {
            string[] names = tmp.type == "2" ? new[] { "r", "g", "b" } : new string[0];
            ReSetParam(tmp.write_para, names, "1byte", strGroupAddr);
            ReSetParam(tmp.read_para, names, "1byte", strGroupAddr);
        }

        /// <summary>
        /// RGB灯开关: off and on (1 bit); with a value table (type "2") the colour channels instead.
        /// </summary>
        public static void ReSetRGBOn_OffParam(AddDeviceDBKNXObjects knxObj, Addr_listNew tmp, string strGroupAddr)
        {
            string[] names = tmp.type == "2" ? new[] { "r", "g", "b" } : new[] { "off", "on" };
            string strUnit = tmp.type == "2" ? "1byte" : "1bit";
            ReSetParam(tmp.write_para, names, strUnit, strGroupAddr);
            ReSetParam(tmp.read_para, names, strUnit, strGroupAddr);
        }

        /// <summary>
        /// 窗帘开关: open/close (on value 1, off value 0) and stop to send, open/close as status;
        /// 1 byte with one address (type "1"), 1 bit with a value table.
        /// </summary>
        public static void ReSetCurtainOnOffParam(AddDeviceDBKNXObjects knxObj, Addr_listNew tmp, string strGroupAddr)
        {
            string strUnit = tmp.type == "1" ? "1byte" : "1bit";
            ReSetParam(tmp.write_para, new[] { "on_off", "stop" }, strUnit, strGroupAddr);
            ReSetParam(tmp.read_para, new[] { "on_off" }, strUnit, strGroupAddr);
            foreach (knxAddressParam param in tmp.write_para.Concat(tmp.read_para).Where(p => p.name == "on_off" && p.on_value == null))
            {
                param.on_value = "1";
                param.off_value = "0";
            }
        }

        /// <summary>
        /// Leaves the parameters of the names given, in their order, keeping those there already;
        /// a new one gets the unit and the group address given (hex, none where empty).
        /// </summary>
        private static void ReSetParam(ObservableCollection<knxAddressParam> paras, string[] names, string strUnit, string strGroupAddr)
        {
            knxAddressParam[] old = paras.ToArray();
            paras.Clear();
            foreach (string name in names)
            {
                knxAddressParam param = old.FirstOrDefault(p => p.name == name);
                if (param == null)
                {
                    param = new knxAddressParam { name = name, unit = strUnit, value = "" };
                    if (!string.IsNullOrEmpty(strGroupAddr)) param.group_addr.Add(strGroupAddr);
                }
                paras.Add(param);
            }
        }
        #endregion
    }
}
