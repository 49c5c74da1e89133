using CommonUserControl;

namespace DeviceCommon
{
    /// <summary>
    /// Checks of a string written as its own method (busObject.net_id.IsHexString()).
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsHexString(this string strValue)
        {
            return ControlCommonFunction.IsHexString(strValue);
        }
    }
}
