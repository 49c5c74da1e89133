using System.Drawing;
using System.Windows.Forms;

namespace SplashForm
{
    /// <summary>
    /// A borderless form drawn on its BlendedBackground picture.
    /// </summary>
    public class AlphaForm : Form
    {
        /// <summary>
        /// The window of the blended background where the system draws layered windows; the
        /// designers keep its size and its offset from the form in it, and the form itself draws
        /// the background.
        /// </summary>
        protected Form m_layeredWnd = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false };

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

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_layeredWnd.Dispose();
            base.Dispose(disposing);
        }
    }
}
