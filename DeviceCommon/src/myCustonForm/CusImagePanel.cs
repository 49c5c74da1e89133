using System;
using System.Drawing;
using System.Windows.Forms;

namespace myCustonForm
{
    /// <summary>
    /// A panel that shows a picture and acts as a button.
    /// </summary>
    public class CusImagePanel : Panel
    {
        private Color backColor;

        /// <summary>
        /// The picture drawn on the panel.
        /// </summary>
        public Image Image
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Center; }
        }

        /// <summary>
        /// True where a click closes the panel's form.
        /// </summary>
        public bool isCloseButton { get; set; }

        /// <summary>
        /// True where the panel lights up under the mouse.
        /// </summary>
        public bool isShowMouseEnter { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (isShowMouseEnter)
            {
                backColor = BackColor;
                BackColor = Color.FromArgb(229, 241, 251);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (isShowMouseEnter)
                BackColor = backColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A close button whose picture the resources leave out shows a cross, else it can't be seen.
            if (isCloseButton && Image == null)
            {
                int d = Math.Min(Width, Height) / 4;
                e.Graphics.DrawLine(Pens.DimGray, Width / 2 - d, Height / 2 - d, Width / 2 + d, Height / 2 + d);
                e.Graphics.DrawLine(Pens.DimGray, Width / 2 - d, Height / 2 + d, Width / 2 + d, Height / 2 - d);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (isCloseButton)
                FindForm()?.Close();
        }
    }
}
