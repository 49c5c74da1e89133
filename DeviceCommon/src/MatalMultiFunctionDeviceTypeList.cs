/*
 * A static class of readonly int arrays, each listing device type codes that share one feature or
 * belong to one panel series, with no methods and no order of calls. A device's behaviour comes
 * from which arrays contain its code, so the groups overlap freely: 2600 sits in
 * AllMatalMultiFunctionDeviceTypeList and in many feature lists, while 2162 appears only there and
 * in MatalMutiFunctionDeviceWithSleepGroup. The feature lists are not bounded by
 * AllMatalMultiFunctionDeviceTypeList, since 2239 and 2240 appear in intDraleLorDeviceType but not
 * in it. The arrays are not sorted. Every caller shares the same array instances.
 */
namespace DeviceCommon
{
    /// <summary>
    /// 智能灯控相关设备类型
    /// </summary>
    public static class MatalMultiFunctionDeviceTypeList
    {
        #region 静态属性

        /// <summary>
        /// 当前金属面板上的灯控设备类型列表
        /// </summary>
        public readonly static int[] AllMatalMultiFunctionDeviceTypeList = new int[] {
            2162, 2169, 2170, 2175, 2182, 2190,2192,
            2202, 2203, 2204, 2210, 2211, 2222, 2223, 2224,2302,2234,2235,2237,2246,2249,
            2250, 2263, 2264, 2265,
           2280, 2281,2287,2288, 2290,2291,2292,2293,2294,2295,2315,2334,2335,2336,2340,2341,2350,2357,2359, 2358,2361,2363,2362,2364,2365,
            2379, 2380, 2381, 2382,2383,2390,2391,2392,2393,2394,2399,2395,
            2398
            , 2600
                                                   };
        /// <summary>
        /// Holds the three codes 2234, 2235 and 2246, all of which also appear in
        /// AllMatalMultiFunctionDeviceTypeList and in intIxrarenPanelDeviceTypeList. Keep these
        /// lists in step when a code is added or removed. The field is readonly, but that only
        /// stops the array from being replaced. Its elements can still be overwritten at run time,
        /// and every caller shares the same array.
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceBelriRo = new int[] {2234,2235,2246};
        /// <summary>
        /// Must stay a subset of MatalMultiFunctionDeviceBelriRo. It holds only 2234, which
        /// MatalMultiFunctionDeviceBelriRoWith8Button does not contain. This keeps the two button
        /// variants apart.
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceBelriRoWith6utton = new int[] {2234};
        /// <summary>
        /// Holds only 2235 and must stay a subset of MatalMultiFunctionDeviceBelriRo. Code 2246 is
        /// in MatalMultiFunctionDeviceBelriRo but in neither button list. A check that tests only
        /// the two button lists therefore matches neither one for 2246.
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceBelriRoWith8Button = new int[] { 2235 };

       /// <summary>
       /// The five codes 2203, 2302, 2223, 2291 and 2315 are all in intDraleLorDeviceType and in
       /// AllMatalMultiFunctionDeviceTypeList. A new code placed here without being added to those
       /// lists would match this group but not the wider groups that contain it. The entries are
       /// not in ascending order, so a binary search over this array, or over any list in this
       /// class, would not hold.
       /// </summary>
       public readonly static int[] MatalMultiFunctionDeviceSatinTemperaturePanle = new int[] {  2203,2302,2223,2291,2315
                                                                                             };
        /// <summary>
        /// TILE-2.8寸面板,UI根目录文件夹名：TILE_panel
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceMPL40E_TILE_Panle = new int[] {  2190,2292,2293,2336,2341,
                                                                                             2350,2358,2362,2390,2395
                                                                                         };

        /// <summary>
        /// 除了部分设备类型之外删除湿度相关
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeListWithHumidity = new int[] {
                                                                               2169, 2170, 2175, 2182, 2190,2192,
                                                                               2202, 2203,2302, 2204, 2210, 2211, 2222, 2223, 2224,
                                                                               2249,
                                                                               2250, 2263, 2264, 2265, 2280,2287,2288,2281,2290,2291,2292,2293,2294,2295,2315,2334,2335,2336,2340,2341,2350,2357,2358, 2359,2363,2361,2362,2364,2365,
                                                                               2379, 2380, 2381, 2382,2390,2383,2391,2392,2393,2394,2399,2395,
                                                                               2398
                                                                               ,2600
                                                                                                      };
        /// <summary>
        /// 有场景和全关类型
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeListWithPlayType = new int[] { 2169, 2170, 2175, 2182,  2192,
                                                                               2202,  2210, 2211, 2222,2250,
                                                                                2263, 2264, 2265, 2280, 2281, 2287, 2288, 2290,2294,2295,2334,2335,2340,2357,2359,
                                                                                2361,2363,2364, 2365,2379, 2380, 2381, 2382,2383,2391,2392,2393,2394,2398,2399
                                                                                ,2600                                                                       
                                                                                                      };
        /// <summary>
        /// 空调设置里有短时间温区转换选项的设备
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeListWithShortTempChoose = new int[] { 2170
                                                                                                      };
        /// <summary>
        /// 区别首页的分页选择器
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeListWithOtherPage = new int[] { 2364,
                                                                                                  2365,
                                                                                                  2398
                                                                                                  , 2600
                                                                                                      };

        /// <summary>
        /// 区别空调默认选中设置
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeListWithACMoreChoose = new int[] { 2364,
                                                                                                  2365,2398
                                                                                                  , 2600
                                                                                                      };

        /// <summary>
        /// 区别空调开关互斥
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeListWithButtonMutex = new int[] { 2364,
                                                                                                  2365,2392,2398
                                                                                                  , 2600
                                                                                                      };
        /// <summary>
        /// 仅空调开关互斥
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeListWithButtonMutexAndNoMode = new int[] { 
                                                                                                  2392
                                                                                                      };

        /// <summary>
        /// 有温度显示摄氏度，华氏度的切换
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeListWithTemperatureType = new int[] { 2175,
                                                                                                        2210,2211,2250,2265,2287,2359,2391,2392
                                                                                                        , 2600
                                                                                                      };

        /// <summary>
        /// 区别调光灯，有些就是一个状态，亮度是否每次打开渐亮，对亮度灯的UI处理
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceType2192 = new int[] { 2192,
                                                                                          2210,
                                                                                          2211,
                                                                     2237,          2249,
                                                                                          2250,2263,2264,
                                                                                          2280,2281,2290,
                                                                                          2294, 2295,
                                                                                          2334,2335, 2340,
                                                                                          2361,2357,2359,
                                                                                          2363,2364, 2365,
                                                                                          2379, 2380, 2381, 2382, 2383,
                                                                                          2392,2393, 2394, 2398, 2399
                                                                                          , 2600
                                                                                                      };
        /// <summary>
        /// 设备类型中有关默认亮度范围设置
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeWithStandbyBrightness = new int[] { 2192,2237,          2249,2263,          2264,
                                                                                                    2280,2281,2290,          2294,2295,
                                                                                                    2334,2335,          2357,
                                                                                                    2363,2364,          2379, 2381, 2394,
                                                                                                    2398
                                                                                                    , 2600
                                                                                                    };
        /// <summary>
        /// 屏显朝向
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeWithScreenDirect = new int[] { 2250, 2359, 2392 };
        /// <summary>
        /// 宏代码为232发的设备类型
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeWithACIRCodes = new int[] { 2281, 2359, 2381, 2394, 2600 };

        /// <summary>
        /// 相关设备，出显示风盘的支持是064还是081
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeDisplayRelayByFHType = new int[] { 2359, 2381 };



        /// <summary>
        /// 设备是否支持多语言
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeWithMoreLanguage = new int[] { 2192,
                                                                                          2210,
                                                                                          2211,
                                                                     2237,          2249,
                                                                                          2250,2263,2264,
                                                                                          2280,2281,2290,
                                                                                          2294, 2295,
                                                                                          2334,2335, 2340,
                                                                                          2357,2359, 2363,
                                                                                          2364, 2365,
                                                                                          2379, 2381, 2390, 2392, 2394, 2398
                                                                                          ,2600
                                                                                                        };

        /// <summary>
        /// 设备是否支持俄语（带有环境参数）
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeWithRussianLanguage = new int[] {
                                                                                                  2391};
        /// <summary>
        /// 不带有环境参数的带有复位按键的TILE面板
        /// </summary>
        public readonly static int[] MatalMultiFunctionDeviceTypeWithoutEnviroment = new int[] { 
                                                                                          2190,2202,2203,2302,
                                                                                          2204,
                                                                                          2222, 2223, 2224,2234,
                                                                                          2235,2246,2288,2291,2292,2293,2315,
                                                                                          2336,2341,2350,2358, 2361,
                                                                                          2362,2380, 2382,2383,2390,2393,
                                                                                          2395,2399
                                                                                                        };
        /// <summary>
        /// 面板设备中，灰色图片为17张场景图标的设备
        /// </summary>
        public readonly static int[] intPanelSceneIconWith17 = new int[] {2175, 2190,2233,2234,2234,2235,2236, 2192, 2210, 2211,
                                                                                          2249, 2250, 2263, 2264, 2265, 2280, 2281,
                                                                                          2287, 2290, 2292, 2293,2294,2295,2334,2335,2336,
                                                                                           2340, 2361, 2380, 2382,2383,2341,2350,2357,
                                                                                          2358, 2359,2363,2362,2364,2365,2379,2381,2390,
                                                                                          2391,2392,2393,2394,2395,2398,2399                      
                                                                                          ,2600
            };
        /// <summary>
        /// 该系列设备类型列表
        /// </summary>
        public readonly static int[] intDraleLorDeviceType = new int[] { 2202, 2203, 2302,
            2204,
                                                                      2239,
                                                                      2240,
                                                                      2222, 2223,2224,
                                                                      2288,2291,2315
                                                                     };
        /// <summary>
        /// 该系列调音设备类型列表
        /// </summary>
        public readonly static int[] intDraleLorMusicDeviceType = new int[] {
            2202,
            2222,2288
                                                                   };
        /// <summary>
        /// 该系列调光设备类型列表
        /// </summary>
        public readonly static int[] intDraleLorDimmerDeviceType = new int[] {2204,
                                                                     2224
                                                                   };
        /// <summary>
        /// O2版本
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceO2Version = new int[] { 2363 };
        /// <summary>
        /// Holds only 2249. That code also appears in AllMatalMultiFunctionDeviceTypeList,
        /// MatalMultiFunctionDeviceTypeListWithHumidity, MatalMultiFunctionDeviceType2192,
        /// MatalMultiFunctionDeviceTypeWithStandbyBrightness,
        /// MatalMultiFunctionDeviceTypeWithMoreLanguage, intPanelWithLightIconCountIs12 and
        /// MatalMutiFunctionDeviceWithSleepGroup. A test against this array therefore picks out
        /// 2249 on its own inside those wider groups. It is absent from
        /// MatalMultiFunctionDeviceTypeListWithPlayType and MatalMutiFunctionDeviceWithPassWord, so
        /// a 2249 device matches this list but neither of those.
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceHAVCWithThermostat = new int[] { 2249 };
      
        /// <summary>
        /// 调音需要音源设置（ON/OFF, Source Level, EQ Select）
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceMusicWithAudioInSetting = new int[] { 2263,2264,2280,2290,2294,2295,2340,2361,2382,2383,2399,2357,2363,
            2364, 2365, 2379, 2380, 2393, 2394, 2398
            , 2600
        };
        /// <summary>
        /// 设备是否添加更多的功能设置
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceAddMoreFunction = new int[] { 2264, 2280, 2290, 2294, 2295, 2334, 2335, 2340, 2357,
            2361, 2382, 2383,2363, 2364, 2365, 2379,2380 , 2393, 2394, 2398 ,2399
            , 2600
        };
        /// <summary>
        /// 灯设备UI里添加修改灯泡运行时间的设置
        /// </summary>
        public readonly static int[] MatalMutiFunctionLightWithRuntime = new int[] { 2264, 2280, 2290, 2294, 2295, 2334, 2335, 2340, 2357,
            2361, 2381, 2382, 2383,2363, 2364, 2365, 2379,2380 , 2393, 2394, 2398 ,2399
            , 2600
        };
        /// <summary>
        /// 面板，八种场景图标，主页灭灯图标是12张（整体关闭）
        /// </summary>
        public readonly static int[] intPanelWithLightIconCountIs12 = new int[] { 2192, 2210,
                                                                                          2211,
                                                 2237,          2249,
                                                                                          2250,2263,2264,
                                                                                          2280,2281,2289,2290,
                                                                                          2294,2295,
                                                                                          2334,2335, 2340,
                                                                                          2361,2357, 2359,
                                                                                          2363,2364, 2365,
                                                                                          2379, 2380, 2381, 2382,2383,
                                                                                          2392,2393, 2394,2398,2399
                                                                                          , 2600
            };

        /// <summary>
        /// 夜幕类型的主页
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceAddCurtainDreamFunction = new int[] { 2280, 2287, 2290, 2340, 2361, 2382, 2383,2399, 2357,
            2363, 2364, 2365, 2379,2380,2391 , 2393, 2394, 2398
            , 2600
        };
        /// <summary>
        /// 存在空调扫风设置插件的，但有些不需要这个功能，只需要两种（摆风或者不带摆风），或者空调行为跟摆风绑定
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceWithACSwing = new int[] { 2264,2280, 2290, 2294, 2295, 
           2340, 2357,
            2363,2364,2365,2379, 2394, 2398
            , 2600
        };
        /// <summary>
        /// 有开启密码功能的设备
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceWithPassWord = new int[] { 2210,2211,2250,2263,2264,
                                                                                       2280,2281,2290,2294,
                                                                                      2295, 2340,
                                                                                       2357,2359,
                                                                                       2363,2364, 2365,
                                                                                          2379,2381,
                                                                                          2392,2394, 2398
                                                                                          , 2600
            };
        /// <summary>
        /// 添加密码设置
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceWithPassWordSetting = new int[] { 2175,2190, 2192, 
            2202, 2203, 2302,  2204, 
            2210,2211,2239,2240, 2222, 2223, 2224,
                                                                               2233,2234,2235,2236,2237,2246,
                                                                               2288,2291,2292,2293,
           2315,2334,2335,2336,2341,2350,2358, 2362,
                                                                                          2390,2395
            };
        /// <summary>
        /// 添加系统密码设置
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceWithSystemPassWord = new int[] {2264,2280,
            2290,2294,
           2295, 2340,
                                                                                          2357,
                                                                                          2363,2364,2365,2379, 2394, 2398
                                                                                          , 2600
            };
        /// <summary>
        /// 调音器
        /// </summary>
        public readonly static int[] intDraleLorMusicWithUIVersion = new int[] { 
            2288
            };
        /// <summary>
        /// 设置场景模式(睡眠灯模式)隐藏监听号码，新旧CP面板界面统一
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceWithSceneMode = new int[] { 2203, 2302, 2204,
                                                                                        2239,2240,
            2175,
            2190, 2223, 2224,
            2233,2234,2235,2236,2265,2287,2291,2292, 2293,2315,
           2336,2341,2350,2358, 2362,2364,2365,2379,2382,2390,2391,2394,
            2395, 2398
            , 2600
            };
        /// <summary>
        /// 64个场景目标灯的设备类型列表
        /// </summary>
        public readonly static int[] intHoneyWellScene64TargetDeviceTypeList = new int[] { 
            2239,2240
            };
        /// <summary>
        /// 5个场景控制
        /// </summary>
         public readonly static int[] MatalMutiFunctionDeviceWith5SceneShortcutLink = new int[] {2175,  2265, 2287,2391
            };
        /// <summary>
         /// 不带有空调温度广播的使用
        /// </summary>
         public readonly static int[] MatalMultiFunctionDeviceTypeListWithOutTempBroadcast = new int[] {2170, 2175,
                                                                               2190,
                                                                               2202, 2203, 2302, 2204,
                                                                               2222, 2223, 2224,
                                                                               2265, 
                                                                               2287,2288,2291,2292,2293,2315,2336,2341,2350,2358,
                                                                                2361,
                                                                               2362,2380, 2383,2390,2391,
                                                                                  2393,2395,2399
            };
         /// <summary>
         /// Matches MatalMultiFunctionDeviceTypeListWithOutTempBroadcast entry for entry, except
         /// that 2170 and 2175 are left out. A device of type 2175 is in the no-broadcast group but
         /// not in this one, while a device of type 2265 is in both. When a code is added to one of
         /// these two lists, check whether it belongs in the other as well, because nothing ties
         /// them together.
         /// </summary>
         public readonly static int[] MatalMutiFunctionDeviceTemperatureHighPrecision = new int[] {2190,
                                                                               2202, 2203, 2302, 2204,
                                                                               2222, 2223, 2224,
                                                                               2265, 
                                                                               2287,2288,2291,2292,2293,2315,2336,2341,2350,2358,
                                                                                2361,2362,2380, 2383,2390,2391,
                                                                                  2393,2395,2399
            };
        /// <summary>
        /// Every code here is also in MatalMutiFunctionDeviceTemperatureHighPrecision and
        /// MatalMultiFunctionDeviceTypeListWithOutTempBroadcast. The reverse does not hold: 2265,
        /// 2287, 2341, 2350, 2358, 2362, 2390 and 2391 are high-precision codes that are missing
        /// here. Of the intDraleLorDeviceType codes, only 2239 and 2240 are absent. So a 2341 panel
        /// gets high-precision temperature but does not match this list.
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceBackLightRgb = new int[] {2190,
                                                                               2202, 2203, 2302, 2204, 
                                                                               2222, 2223, 2224,
                                                                               2288,2291,2292,2293,2315,2336,
                                                                                2361,2380, 2383,2393,
                                                                                2395,2399
                                                                                                        };
         /// <summary>
         /// Its distinct codes are exactly the union of
         /// MatalMultiFunctionDeviceSatinTemperaturePanle (2203, 2302, 2223, 2291, 2315) and
         /// MatalMultiFunctionDeviceMPL40E_TILE_Panle (2190, 2292, 2293, 2336, 2341, 2350, 2358,
         /// 2362, 2390, 2395). That gives 15 codes in total. It is a separate literal rather than
         /// built from those two arrays. A code added to either of them is not picked up here, so
         /// the three lists must be edited together to keep this relation.
         /// </summary>
         public readonly static int[] MatalMutiFunctionDeviceWithTimedQueryStatus = new int[] {  2190,
                                                                               2203, 2302,
                                                                                 2223,  2291,2292,2293,
           2315,2315,2336,2341,2350,2358, 2362,
                                                                                          2390,2395
                                                                                                      };
        /// <summary>
        /// 睡眠灯组主页组合色（地除外,空调用目标温度选项【温度有两个单位】入门的使用）
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceWithSleepGroup = new int[] { 2162,
                                                                                          2169, 2170, 2175,  2182,2190,
                                                                                          2192, 
                                         2202, 2204,  2210, 2211,2222, 2224,
                                                                                          2237,2249,
                                                                                          2250, 2263, 2264, 2265, 2280,2281,2287,
                                                                                          2288,2290,2294,2295,2302,2315,2334,2335, 2340,
                                                                                          2361,2341, 2350,
                                                                                          2357,2358,2359,2363,2362,2364,2365,
                                                                                          2379, 2380, 2381,2382,2383,2390,2391,2392,2393,
                                                                                          2394,2395,2398,2399
                                                                                          ,2600
                                                                                                         };
        /// <summary>
        /// 支持定制设备
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceWithLanrabex = new int[] {
            2265,2287,2391
        };
        /// <summary>
        /// 不支持面板传感器修改
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithoutSensorPromxy = new int[] {
            2234,2235
        };
        /// <summary>
        /// 待机时间从1~300s
        /// </summary>
        public readonly static int[] MatalMutiFunctionStandbyTime1To300 = new int[] {
            2234,2235
        };
        /// <summary>
        /// 紫外线面板开启
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithUVEnable = new int[] {
            2292,2293,2294,2295,2336
        };
        /// <summary>
        /// 白平衡(Crom、CCT)、3/2L部分
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithWhiteBalance = new int[] {
            2302,2315
        };
        /// <summary>
        /// 带有空调显示图标的23/40尺寸
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithAcIcon3240Size = new int[] {
            2302,2315
        };
        /// <summary>
        /// 按键带有节能模式的面板设备，因客户需求同款设置分开聪过，即其他面板设备不能这样分
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithButtonPanelEcoSetting = new int[] {
            2302,2315
        };
        /// <summary>
        /// 支持地暖反转
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithFloorHeatingInversionDeviceTypeList = new int[] {
            2237,2281,2266,2359,
           
            2361,2380,2381,2383,2393, 2394,2399
        };
        /// <summary>
        /// 新风模式，无自动模式的设备列表
        /// </summary>
        public readonly static int[] MatalMutiFunctionFreshAirModeWithoutAutoModeDeviceTypeList = new int[] {
            2190,2233,2236,2395
        };
        /// <summary>
        /// 金属面板FZMID-V11
        /// </summary>
        public readonly static int[] MatalMutiFunctionFZV11DeviceTypeList = new int[] {
            2341,2350,2358,2362, 2390
        };
        /// <summary>
        /// 待机时间范围-5~300
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithNewRangeOfPanelStandbyTime = new int[] {
            2341,2350,2358,2362, 2390
        };
        /// <summary>
        /// 待机背光亮度范围（变色龙）
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithNewRangeOfStandbyBackLightBrightness = new int[] {
            2341,2350,2358,2362, 2390
        };
        /// <summary>
        /// 温度显示内部温度、目标温度；2123主页结构添加、2123主页非目标温度目标点亮两种情况
        /// </summary>
        public readonly static int[] MatalMutiFuntionWithTemperatureDisplayTwoTypesSelect = new int[] {
            2350,2358,2362, 2390
        };
        /// <summary>
        /// 变色龙底板
        /// </summary>
        public readonly static int[] MatalMutiFunctionChameleonSeriesDeviceTypeList = new int[] {
            2350, 2390
        };
        /// <summary>
        /// 冰川
        /// </summary>
        public readonly static int[] MatalMutiFunctionBingChuanDeviceTypeList = new int[]        {
          2358,2362
        };
        /// <summary>
        /// 冰川旗舰
        /// </summary>
        public readonly static int[] MatalMutiFunctionBingChuanFlagShipDeviceTypeList = new int[] {
          2362
        };
        /// <summary>
        /// Holds only 2357. That code is also in broad groups such as
        /// AllMatalMultiFunctionDeviceTypeList, MatalMutiFunctionDeviceAddMoreFunction,
        /// MatalMutiFunctionDeviceWithACSwing, MatalMutiFunctionDeviceWithSystemPassWord and
        /// MatalMutiFunctionDeviceWithSleepGroup. A membership test on this array matches that one
        /// type and none of the others those groups share. The test is false for every other code,
        /// including neighbours such as 2358 and 2359.
        /// </summary>
        public readonly static int[] MatalMutiFunctionSpecial2357 = new int[] {
          2357
        };
        /// <summary>
        /// 装饰灯
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithDecorativeLight = new int[] {
          2341
        };
        /// <summary>
        /// FZMPL40C,FZMPL24M,FZMTL24D
        /// </summary>
        public readonly static int[] intIxrarenPanelDeviceTypeList = new int[] {2234,2235,2246
        };
        /// <summary>
        /// 阿尔巴尼亚版、摩纳哥版
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceTypeSerbia = new int[] {2379, 2394
        };
        /// <summary>
        /// 塞尔维亚设备类型
        /// </summary>
        public readonly static int[] MatalMutiFunctionDeviceTypeSerbiaHideIconNewVersion= new int[] {2394
        };
        /// <summary>
        /// 定制设备的设备类型
        /// </summary>
        public readonly static int[] MatalMutiFunctionXSDDeviceTypeList = new int[] {2361,2380,2383,2393,2399
        };
        /// <summary>
        /// 有湿度广播的设备类型
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithHumidityBrocast = new int[] {2361,
            2380,2383,2393
            , 2600
        };
        /// <summary>
        /// 改变左右内部布局的设备
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithHumidityBrocastLeftUI= new int[] {

          2600
        };
        /// <summary>
        /// 添加空调通电恢复功能
        /// </summary>
        public readonly static int[] MatalMutiFunctionWithACPowerRestore = new int[] {2361,
            2380,2383,2393,
            2382  
            , 2600
        };
        /// <summary>
        /// 空调温区8发
        /// </summary>
         public readonly static int[] MatalMutiFunctionACWith8TemperatureSource = new int[] {2600};
        /// <summary>
        /// 32系列面板
        /// </summary>
        public readonly static int[] MatalMutiFunctionYanDeviceTypeList = new int[] {  2380,  2393
        };
        /// <summary>
        /// 32系列-面板塑胶款
        /// </summary>
        public readonly static int[] MatalMutiFunctionYanPlasticsDeviceTypeList = new int[] {  2393
        };
        /// <summary>
        /// 旋钮年的设备类型，挂简
        /// </summary>
        public readonly static int[] XTKnobControlWallMountedDeviceTypeList = new int[] {  2382
        };
        /// <summary>
        /// FY21数量23/40
        /// </summary>
        public readonly static int[] MatalMutiFunctionDevcieTypeListFY21 = new int[] {
             2383,
            2399
        };
        /// <summary>
        /// FY21塑胶版
        /// </summary>
        public readonly static int[] MatalMutiFunctionPlasticsDevcieTypeListFY21 = new int[] {
             2383
        };
        /// <summary>
        /// 定制的需求22/40
        /// </summary>
        public readonly static int[] WelvetroPanelWithTemperatureAccuaryDevcieTypeList = new int[] {
            2395
        };
        /// <summary>
        /// 有添加（金属面板）精度转华氏/摄氏度的功能
        /// </summary>
        public readonly static int[] MatalMutiFunctionDevcieTypeListWithFHAccuary = new int[] {
            2600
      };
        /// <summary>
        /// 挪威-旗舰DIY定制
        /// </summary>
        public readonly static int[] NorwayCustomyDevcieTypeList = new int[] { 2398
            };
        #endregion
    }
}
