/*
 * Groups RS485/232 device type codes into fixed integer arrays, each naming the types that get one
 * kind of handling: a Mode word value, a required reply while downloading, curtain data layouts,
 * or a download interval and record count taken from the third-party protocol version. The arrays
 * overlap freely, so one code can belong to many lists, and membership is the only information an
 * array carries. Entries are not kept in ascending order (in the first list 1165 sits between 1117
 * and 1119, and 1159 comes after 1177), so any lookup has to scan every element rather than
 * binary-search. Every field is static readonly, which fixes only the array reference: any code
 * can still overwrite an element and change the result for every caller in the process. The type
 * holds no methods and no other state.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// RS485/232接口设备类型
    /// </summary>
    [Serializable]
    public static class Rs232DeviceTypeList
    {
        #region RS485/232设备类型
        /// <summary>
        /// 使用RS485/232接口的设备类型
        /// </summary>
        public static readonly int[] RENVETORs232DeviceType = new int[]
        {
            1003, 1004, 1007, 1008, 1009, 1013, 1014, 1016, 1017, 1018, 1019,
            1020, 1024, 1027, 1029, 1030, 1031, 1033, 1037, 1041, 1042,
            1061, 1063, 1065, 1070, 1074, 1077, 1079, 1094, 1097, 1114,
            1117, 1165, 1119, 1122, 1125, 1128, 1129, 1135, 1136, 1141,
            1146, 1149, 1151, 1169, 1171, 1172, 1173, 1174, 1175, 1176,
            1177, 1159, 4543, 8000, 11033, 58060
        };

        /// <summary>
        /// 以Rs232格式生成，但下载到设备的文件只有设备码，无RS485/232 COM口信息的设备
        /// </summary>
        public static readonly int[] RS232DeviceTypeWithoutMode = new int[]
        {
            1004, 1085, 1097, 1114, 1119, 1122, 1135, 1136, 1141, 1146, 1149,1151,1159,1169,1175, 8000,58060
        };

        /// <summary>
        /// Mode字为2的Rs232设备
        /// </summary>
        public static readonly int[] Rs232Mode2DeviceType = new int[]
        {
            1019, 1033, 1065, 11033
        };

        /// <summary>
        /// Mode字为3的Rs485设备
        /// </summary>
        public static readonly int[] Rs232Mode3DeviceType = new int[]
        {
            1014, 1018, 1027
        };

        /// <summary>
        /// Mode字为4的Rs485设备
        /// </summary>
        public static readonly int[] Rs232Mode4DeviceType = new int[]
        {
            1008, 1009, 1013, 1016         
        };

        /// <summary>
        /// 对应Table中ID相同的设备类型列表
        /// </summary>
        public static readonly int[] RS232ModeSamewithTableIDDeviceTypeList = new int[]
        {
            1007,1008,1009,1013,1014,1016,1117,1165
        };

        /// <summary>
        /// 没有带RS232转IP模块的设备
        /// </summary>
        public static readonly int[] RS232WithoutRS232ToBusDeviceList = new int[]
        {
            1003,1004,1020,1037,1041,1042,1061,1063,1114,1119,1122,1135,1136,1141,1146,1149,1070,1074,1079,1085,
            1094,1097,1117,1125,1128,1129,1151,1159,1165,1169,1171,1172,1173,1174,1175,1176,1177,4543,58060
        };

        /// <summary>
        /// 带RS232转IP模块的设备
        /// </summary>
        public static readonly int[] RS232DeviceTypeHasBusToRS232DeviceTypeList = new int[]
        {
            1007, 1008, 1009, 1013, 1014, 1016, 1017, 1018, 1019, 1024, 
            1027, 1029, 1030, 1031, 1033, 1065, 1077, 11033
        };

        /// <summary>
        /// Rs232字段过滤协议转换
        /// </summary>
        public static readonly int[] Rs232FilterConvertorGateway = new int[]
        {
            1033,1118,1065,1077, 11033,4528
        };

        /// <summary>
        /// 支持专业版设备列表
        /// </summary>
        public static readonly int[] RS232ProfessionaDeviceType = new int[]
        {
            1013, 1014, 1018, 1027
        };

        /// <summary>
        /// RS232带IP功能设备
        /// </summary>
        public static readonly int[] RS232WithIPFunctionDeviceType = new int[]
        {
            1013,1014,1018,1024,1027
        };

        /// <summary>
        /// 与GYDS8002-SH设备功能完全一样，RS232转总线格式
        /// </summary>
        public static readonly int[] RS232485ToBusDevice1 = new int[]
        {
            1014, 1018, 1027
        };

        /// <summary>
        /// 带响应的设备(需要回复相应，否则无法正确下载)
        /// </summary>
        public static readonly int[] RS232DeviceListWithReply = new int[]
        {
            1018, 1027
        };

        /// <summary>
        /// 支持发送200号指令的针对RS232设备的列表
        /// </summary>
        public static readonly int[] RS232DeviceLisRS232tWith200CMD = new int[]
        {
            1014, 1016, 1018, 1019, 1027, 1033, 1065, 11033, 1077
        };

        /// <summary>
        /// 支持发送20号指令的针对RS232设备的列表
        /// </summary>
        public static readonly int[] RS232DeviceLisRS232TargettWith20 = new int[]
        {
            1007,1008,1009,1013,1014,1016,1018, 1019, 1027, 1033, 1065, 11033,1077
        };

        /// <summary>
        /// 特殊RS232设备类型1017
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1017 = new int[]
        {
            1017
        };

        /// <summary>
        /// 特殊RS232设备类型1029
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1029 = new int[]
        {
            1029
        };

        /// <summary>
        /// 特殊RS232设备类型1030
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1030 = new int[]
        {
            1030
        };

        /// <summary>
        /// 特殊RS232设备类型1031
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1031 = new int[]
        {
            1031
        };

        /// <summary>
        /// 前面板系列(Mode字段及Data字段解析与1006A相同)
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1117 = new int[]
        {
            1041, 1061, 1070, 1117,1165
        };

        /// <summary>
        /// 与3单元GYSD00-SM + GYQL00-D相同处理
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1141 = new int[]
        {
           1004,1119, 1135, 1141,1146
        };

        /// <summary>
        /// Holds only 1146, which is also a member of RS232SpecialDeviceTypeAs1141, so a type 1146
        /// device matches both lists; code that tests the two lists must choose which check runs
        /// first. That order decides whether the 1141-style handling or the 1146-specific handling
        /// applies.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1146 = new int[]
        {
            1146
        };

        /// <summary>
        /// 排序
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1122 = new int[]
        {
            1122
        };

        /// <summary>
        /// Holds only 1074. The same code appears in the master RS485/232 list, the no-bus-module
        /// list and all three third-party interval, count and combined lists, but not in
        /// RS232SpecialWithThirdPardAC. A 1074 device therefore takes the version-based download
        /// timing without the AC test file type.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1074 = new int[]
        {
            1074
        };

        /// <summary>
        /// Holds only 4543, the one code below 8000 that falls outside the 1003–1177 range used by
        /// most other lists. It is also listed in the master list, the no-bus-module list, and the
        /// third-party interval, count and combined lists.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs4543 = new int[]
        {
            4543
        };

        /// <summary>
        /// 联品模块
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1079 = new int[]
        {
            1079
        };

        /// <summary>
        /// Holds only 1125. That code also appears in the master list, the no-bus-module list and
        /// the interval, count and combined third-party lists. It is absent from the AC list and
        /// from every curtain list.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1125 = new int[]
        {
            1125
        };

        /// <summary>
        /// Holds only 1136. It is not in RS232SpecialDeviceTypeAs1141, although its neighbours 1135
        /// and 1141 are. It is also in RS232DeviceTypeWithoutMode, so its downloaded file carries
        /// the device code without COM port data.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1136 = new int[]
        {
            1136
        };

        /// <summary>
        /// Despite its name, this list holds two codes, 1169 and 1175, so a membership test passes
        /// for either. 1175 is also the only member of RS232SpecialWithThirdPardHumidity, which
        /// means a 1175 device matches both this list and the humidity list.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1169 = new int[]
        {
            1169,1175
        };

        /// <summary>
        /// 需要根据第三方设备的协议版本确定下载间隔
        /// </summary>
        public static readonly int[] RS232SpecialWithThirdPardInterval = new int[]
        {
            1003, 1004, 1020, 1041, 1061, 1070, 1074, 1079, 1097, 
            1114, 1119, 1122, 1125, 1135, 1136, 1141, 1146, 1149, 
            1094, 1117, 1151,1165,1169,1128,1129,1171,1172,1173, 1174, 1175, 1176, 4543
        };

        /// <summary>
        /// 需要根据第三方设备的协议版本确定下载条数
        /// </summary>
        public static readonly int[] RS232SpecialWithThirdPardCount = new int[]
        {
            1003, 1004, 1020, 1041,1061,1063, 1070, 1074, 1079,  1094, 1097, 1114, 1117, 1165,1119, 1122, 1125, 1128, 1129, 1135, 1136, 1141, 1146, 
            1149, 1151, 1169,1171, 1172, 1173, 1174, 1175, 4543
        };

        /// <summary>
        /// 需要根据第三方设备的协议版本确定下载条数及下载间隔(先判断第三方协议版本确定下载条数，再判断间隔时间)
        /// 窗帘不需要判断下载间隔2014-3-1
        /// </summary>
        public static readonly int[] RS232SpecialWithThirdPardCountAndInterval = new int[]
        {
            1003, 1004, 1020,  1037, 1041, 1042, 1061, 1063, 1114, 1119, 1122, 1125, 1135, 1136, 1141, 1146, 1149, 
            1070, 1074, 1079, 1094, 1097, 1117, 1151,1165,1169,1128,1129,1171,1172,1173,1174, 1175, 1176, 1177, 4543
        };

        /// <summary>
        /// AC测试版本对应文件类型
        /// </summary>
        public static readonly int[] RS232SpecialWithThirdPardAC = new int[]
        {
            1003, 1020, 1041, 1061, 1070, 1079, 1094, 1097, 1117, 1149, 
            1151,1165,1169,1128
        };

        /// <summary>
        /// Holds only 1175. That code also appears in RS232SpecialDeviceTypeAs1169, in
        /// RS232DeviceTypeWithoutMode, and in the third-party interval, count and combined lists.
        /// </summary>
        public static readonly int[] RS232SpecialWithThirdPardHumidity = new int[]
        {
            1175
        };

        /// <summary>
        /// Holds only 1151. The same code is in RS232DeviceTypeWithoutMode and the no-bus-module
        /// list, and it is one of the members of the AC, interval, count and combined third-party
        /// lists.
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1151 = new int[]
        {
            1151
        };

        /// <summary>
        /// 联品面板按键系列(P1平台面板按键特点，P1平台正常按键少，有联品按键存储)
        /// </summary>
        public static readonly int[] RS232SpecialWithThirdPardPanelButton = new int[]
        {
            1041 ,1061 ,1070,1117,1165
        };

        /// <summary>
        /// GYPM08-C+GYQL00-D  D8
        /// </summary>
        public static readonly int[] RS232SpecialForClowirePanel = new int[]
        {
            1085
        };

        /// <summary>
        /// Holds only 1159, which is separate from RS232SpecialDeviceTypeAsModbus, whose sole entry
        /// is 8000. 1159 is in the master list, the no-mode list and the no-bus-module list. It is
        /// not in the third-party interval, count or combined lists, so version-based timing never
        /// selects it.
        /// </summary>
        public static readonly int[] RS232SpecialWithThirdPardModbus = new int[]
        {
            1159
        };

        /// <summary>
        /// Holds only 1070. That code is also in the front-panel series
        /// RS232SpecialDeviceTypeAs1117 and in the third-party panel button list, but not in either
        /// of the two lists below that are named after 1041 and 1061.
        /// </summary>
        public static readonly int[] RS232SpecialLFPanel = new int[]
        {
            1070
        };

        /// <summary>
        /// Holds 1041 and 1061, so a type 1061 device matches both this list and
        /// RS232SpecialLFPanel1061. Code that tests both needs to check the narrower list first if
        /// 1061 is to be handled apart from 1041.
        /// </summary>
        public static readonly int[] RS232SpecialLFPanel1041 = new int[]
        {
            1041, 1061
        };
        /// <summary>
        /// Holds only 1061, a subset of RS232SpecialLFPanel1041. It is therefore useful only where
        /// 1061 must be told apart from 1041.
        /// </summary>
        public static readonly int[] RS232SpecialLFPanel1061 = new int[]
        {
            1061
        };

        /// <summary>
        /// 模块四的标准模块
        /// </summary>
        public static readonly int[] RS232Generation4StandardModule = new int[]
        {
            1077
        };

        /// <summary>
        /// Modbus协议
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAsModbus = new int[]
        {
            8000
        };

        /// <summary>
        /// 处理方式跟1004类似
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeSpecial1004 = new int[]
        {
           1004
        };

        /// <summary>
        /// Holds only 1177. That code is in the master list, the no-bus-module list and
        /// RS232SpecialWithThirdPardCountAndInterval. It is in neither the interval-only list nor
        /// the count-only list, so only a check against the combined list picks it up.
        /// </summary>
        public static readonly int[] RS232DeviceListWithWater = new int[]
        {
           1177
        };

        /// <summary>
        /// 带窗帘的列表
        /// </summary>
        public static readonly int[] RS232DeviceListHasCurtain = new int[]
        {
           1037,1042,1063,1114,1129,1171,1172,1173,1174, 58060
        };

        /// <summary>
        /// 带窗帘的设备类型
        /// 参考(RB00.007) RS-485/232本地备份文件格式20130405(详细),版本 V1.0
        /// 20140120-版本RB00.029
        /// </summary>
        public static readonly int[] RS232DeviceTypeSpecial58060 = new int[]
        {
           58060
        };

        /// <summary>
        /// 带SomfyID的设备
        /// </summary>
        public static readonly int[] RS232DeviceListWithSomfyID = new int[]
        {
           1037
        };

        /// <summary>
        /// 带窗帘的设备,每包包含对应窗帘个数
        /// </summary>
        public static readonly int[] RS232DeviceListHasCurtainCount = new int[]
        {
           1063, 1114, 1129, 1171, 1172, 1173, 1174
        };

        /// <summary>
        /// 带窗帘的设备,读取对应窗帘个数
        /// </summary>
        public static readonly int[] RS232DeviceListCurtaiReadConfigWithNormal = new int[]
        {
           1114, 1129, 1171, 1172, 1173, 1174
        };

        /// <summary>
        /// 带窗帘20个字节备注的设备
        /// </summary>
        public static readonly int[] RS232DeviceListHasCurtainRemark20Lenghth = new int[]
        {
           1114, 1129, 1171, 1172, 1173, 1174
        };

        /// <summary>
        /// 带窗帘的设备,设备类型通过选择
        /// </summary>
        public static readonly int[] RS232DeviceListHasCurtainTypeChoose = new int[]
        {
           1063,58060
        };

        /// <summary>
        /// 空调备注可以增加20个字节的设备类型
        /// </summary>
        public static readonly int[] RS232ACRemarkSupport20BytesDeviceTypeList = new int[]
        {
            1003,1137,1138,1700,1702,1703,1046,1131,1114,1154,1128,1149
        };

        /// <summary>
        /// 能源转换模块的AC设置格式
        /// </summary>
        public static readonly int[] RS232SpecialDeviceTypeAs1149 = new int[]
        {
            1149
        };

        /// <summary>
        /// 自定义协议与自定义中继
        /// </summary>
        public static readonly int[] RS232WithOtherRelaySettingDeviceTypeList = new int[]
        {
            1165
        };

        /// <summary>
        /// 电机测试一路-MoorLink设备
        /// </summary>
        public static readonly int[] RS232WithCurtainTestOneChannelDeviceTypeList = new int[]
        {
            1171
        };

        /// <summary>
        /// LEWU窗帘
        /// </summary>
        public static readonly int[] RS232CurtainLEWUDeviceTypeList = new int[]
        {
            1173
        };

        /// <summary>
        /// 窗帘有角度,2017年11月9日因有新橙与运动半部分厂家
        /// </summary>
        public static readonly int[] RS232CurtainRefreshWithAngleDeviceTypeList = new int[]
        {
            1173
        };

        /// <summary>
        /// 电机测试一路-MoorLink设备-航佳卷帘只有OPEN功能
        /// </summary>
        public static readonly int[] RS232WithCurtainTestOneChannelOnlyOnePartFuncDeviceTypeList = new int[]
        {
            1172,1174
        };

        /// <summary>
        /// 传感器
        /// </summary>
        public static readonly int[] RS232WithSensorDeviceTypeList = new int[]
        {
            1176
        };
        #endregion
    }
}
