namespace DeviceCommon
{
    /// <summary>
    /// A cloud account known to the program.
    /// </summary>
    public class AccountInfo
    {
        public bool isSignIned { get; set; }
    }
}
