/*
 * Groups integer device type codes into fixed static lists, one list per hotel host capability or
 * model family, so other code can check whether a device type has a feature by looking for its
 * code in the matching list. There are no methods; each array is filled once when the class is
 * first used. The lists do not depend on one another, and one code can sit in many of them.
 */
using System;

namespace DeviceCommon
{
    /// <summary>
    /// The readonly fields fix only the array references, so a caller that changes an element
    /// changes that list for every user. Several lists are not in sorted order (3606 comes before
    /// 3602), so a linear search such as Contains works on them and a binary search does not.
    /// </summary>
    [Serializable]
    public static class HotelHostDeviceTypeList
    {
        //HDL酒店主机列表（模块模式）
        public static readonly int[] RENVETOHotelHostModuleDeviceTypeLists = new int[]
        {
            34, 3500, 3507, 3510, 3511, 3512, 3513, 3514, 3515, 3518, 3519,
            3520, 3524, 3525, 3526, 3531, 3545, 3546, 3551, 3552, 3557,
            3558, 3564, 3600, 3601, 3606, 3602, 3603, 3604, 3605,
            3609, 3610, 3612, 3613, 3614, 3616, 3617, 3618, 3619, 3620, 3623, 3624,
            13512
        };
        //亮灭调光范围为 -255~255列表
        public static readonly int[] HotelHostDryOutBrightnessWithRange = new int[]
        {
            3513, 3519, 3540, 3548, 3545, 3547, 3542, 3552, 3558
        };
        //没有开关输出列表
        public static readonly int[] HotelHostWithoutDryDeviceTypeList = new int[]
        {
            34, 3515
        };
        //没有输出通道列表
        public static readonly int[] HotelHostWithoutChnsDeviceTypeList = new int[]
        {
            3507
        };
        //门口机有门铃设置列表
        public static readonly int[] HotelHostWithDoorBellSetting = new int[]
        {
               3500, 3507, 3510, 3511, 3512, 3513, 3514, 3515,
               3518, 3519, 3520,3524, 3526, 3531, 3545, 3546, 3551, 3552, 3557, 3558, 3564,
               3600, 3601,3612,3602,3603,3604,3605,3606,3609,3610,3613,3614,3616,3617,3618, 3619, 3620, 3623, 3624, 13512
        };
        //门口机有门铃设置列表
        public static readonly int[] HotelHostWithDoorBellStatusTargetSetting = new int[]
        {
            3500, 3507, 3510, 3511, 3512, 3513, 3514, 3515,
            3518, 3519, 3520, 3524, 3526, 3531, 3545, 3546, 3551, 3552, 3557, 3558, 3564,13512
        };
        //5+1继电器输出
        public static readonly int[] HotelHostHas51DryChnsDeviceTypeList = new int[]
        {
           3507, 3513, 3552
        };
        //120继电器输出
        public static readonly int[] HotelHostHas120DryChnsDeviceTypeList = new int[]
        {
           3518, 3519, 3520,3524, 3525,
           3526, 3545,3551,3557,3558,3564
        };
        //8路逻辑
        public static readonly int[] HotelHostHasLogicDeviceTypeList = new int[]
        {
            3524, 3526
        };
        //有dmx输出
        public static readonly int[] RENVETOHostHasDMX = new int[]
        {
            3531
        };
        //意大利主机
        public static readonly int[] RENVETOItalyHostModule = new int[]
       {
            3531
       };
        //二代网关模块
        public static readonly int[] RENVETOHotelHostGenerationTwoDeviceTypeList = new int[]
        {
            3600, 3601, 3612, 3602, 3603, 3604, 3605, 3606, 3609, 3610, 3613, 3614, 3616, 3617, 3618, 3619, 3620, 3623, 3624
        };
        //二代网关自定义MQTTModule
        public static readonly int[] RENVETOHotelHostGenerationTwoWithCustomMQTTDeviceTypeList = new int[]
        {
            3606
        };
        //二代网关五路干接点
        public static readonly int[] RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists = new int[]
        {
            3602, 3604, 3605, 3610, 3613, 3614, 3619, 3620, 3623
        };
        //二代网关 SOLNEREX
        public static readonly int[] RENVETOHotelHostGenerationTwoSOLNEREX = new int[]
        {
            3609, 3610
        };
        //二代网关升级款
        public static readonly int[] RENVETOHotelHostUpgradeGenerationTwoDeviceTypeList = new int[]
        {
            3612, 3613, 3614, 3616, 3617, 3618, 3619, 3620, 3623, 3624
        };
        /// <summary>
        /// Each of these three codes also appears in the upgraded second-generation list above, so
        /// these devices fall into both groups.
        /// </summary>
        public static readonly int[] RENVETOHotelHostMiniRCUDeviceTypeList = new int[]
        {
            3616, 3617,3624
        };
        /// <summary>
        /// This is the upgraded second-generation list with 3612, 3613 and 3614 left out, so it
        /// runs from 3616 to 3624.
        /// </summary>
        public static readonly int[] RENVETOHotelSupportSaasDeviceTypeList = new int[]
        {
            3616, 3617, 3618, 3619, 3620, 3623, 3624
        };
        /// <summary>
        /// This has the same codes as the list above, except that 3616 is left out.
        /// </summary>
        public static readonly int[] RENVETOHotelSupportSaasDeviceTypeListNew = new int[]
        {
            3617, 3618, 3619, 3620, 3623, 3624
        };
        //5.0.17
        public static readonly int[] RENVETOHotelHostUpgradeVersion1 = new int[]
        {
            3623, 3624
        };
        /// <summary>
        /// This repeats the main module list but leaves out 3616, 3617, 3619, 3620, 3623 and 3624.
        /// Code 3618 stays in this list even though it also appears in both SaaS lists, so being in
        /// one of these lists does not rule out being in the others.
        /// </summary>
        public static readonly int[] RENVETOHotelHostModuleWithoutSaasDeviceTypeLists = new int[]
        {
               34, 3500, 3507, 3510, 3511, 3512, 3513, 3514, 3515, 3518, 3519,
               3520, 3524, 3525, 3526, 3531, 3545, 3546, 3551, 3552, 3557,
               3558, 3564, 3600, 3601, 3606, 3602, 3603, 3604, 3605,
               3609, 3610, 3612, 3613, 3614,3618, 13512
        };

        //1代地暖模块
        public static readonly int[] RENVETOHotelHost1stWithFloorHeatingSetting = new int[]
        {
            3564
        };
    }
}
