namespace DeviceCommon
{
    /// <summary>
    /// The company project a gateway page may be opened from; the pages only hold it.
    /// </summary>
    public class CompanyProject
    {
    }
}
