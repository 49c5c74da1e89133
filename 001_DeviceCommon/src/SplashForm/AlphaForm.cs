using System.Drawing;
using System.Windows.Forms;

namespace SplashForm
{
    /// <summary>
    /// A borderless form drawn on its BlendedBackground picture.
    /// </summary>
    public class AlphaForm : Form
    {
        public AlphaForm()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// The form's background picture.
        /// </summary>
        public Bitmap BlendedBackground
        {
            get { return BackgroundImage as Bitmap; }
            set { BackgroundImage = value; }
        }
    }
}
