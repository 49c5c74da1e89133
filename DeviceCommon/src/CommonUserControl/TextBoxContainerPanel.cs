namespace CommonUserControl
{
    /// <summary>
    /// The rounded frame drawn around a text box.
    /// </summary>
    public class TextBoxContainerPanel : CustomRoundPathPanel
    {
    }
}
