using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// The program's radio button, which may stand on a transparent back colour.
    /// </summary>
    public class CustomRadioButton : RadioButton
    {
        public CustomRadioButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
