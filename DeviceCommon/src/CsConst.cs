namespace DeviceCommon
{
    /// <summary>
    /// Program-wide constants and switches.
    /// </summary>
    public static partial class CsConst
    {
        /// <summary>
        /// The unit of temperatures in degrees Celsius.
        /// </summary>
        public const string TemperatureUnitC = "°C";

        /// <summary>
        /// Set for the build whose KNX line filter keeps multicast off by default.
        /// </summary>
        public static bool isTalnoNor = false;
    }
}
