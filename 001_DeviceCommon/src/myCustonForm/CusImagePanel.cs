using System.Drawing;
using System.Windows.Forms;

namespace myCustonForm
{
    /// <summary>
    /// A panel that shows a picture and acts as a button.
    /// </summary>
    public class CusImagePanel : Panel
    {
        /// <summary>
        /// The picture drawn on the panel.
        /// </summary>
        public Image Image
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Center; }
        }

        /// <summary>
        /// True where the panel closes its form.
        /// </summary>
        public bool isCloseButton { get; set; }

        /// <summary>
        /// True where the panel lights up under the mouse.
        /// </summary>
        public bool isShowMouseEnter { get; set; }
    }
}
