namespace DeviceCommon
{
    /// <summary>
    /// A target that a device function controls.
    /// </summary>
    public class ControlTargets
    {
        /// <summary>
        /// What a target's value is: one to set, or a status to operate on.
        /// </summary>
        public enum TargetValueEnum
        {
            Set,
            OprateStatus,
        }
    }
}
