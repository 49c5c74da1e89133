using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// The base of the program's pages: a double-buffered user control.
    /// </summary>
    public class CustomUserControl : UserControl
    {
        public CustomUserControl()
        {
            DoubleBuffered = true;
        }
    }
}
