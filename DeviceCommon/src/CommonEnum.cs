namespace DeviceCommon
{
    public static class CommonEnum
    {
        /// <summary>
        /// How a device came into the project: found on the network, or added by hand.
        /// </summary>
        public enum DeviceAddType
        {
            LinkHOST,
            增加设备,
        }
    }
}
