using System.Drawing;
using System.Drawing.Drawing2D;

namespace CommonUserControl.Properties
{
    /// <summary>
    /// The library's pictures, drawn in code: the ticked and the empty check box.
    /// </summary>
    public static class Resources
    {
        private static Bitmap check;
        private static Bitmap uncheck;

        /// <summary>
        /// A ticked 14x14 check box.
        /// </summary>
        public static Bitmap Check
        {
            get { return check ?? (check = DrawCheckBox(true)); }
        }

        /// <summary>
        /// An empty 14x14 check box.
        /// </summary>
        public static Bitmap Uncheck
        {
            get { return uncheck ?? (uncheck = DrawCheckBox(false)); }
        }

        private static Bitmap DrawCheckBox(bool isChecked)
        {
            Bitmap bitmap = new Bitmap(14, 14);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (Brush back = new SolidBrush(isChecked ? ControlCommonCscont.SelectedColorBlue : Color.White))
                    g.FillRectangle(back, 0, 0, 13, 13);
                using (Pen edge = new Pen(isChecked ? ControlCommonCscont.SelectedColorBlue : ControlCommonCscont.BorderColor))
                    g.DrawRectangle(edge, 0, 0, 13, 13);
                if (isChecked)
                {
                    using (Pen tick = new Pen(Color.White, 2))
                        g.DrawLines(tick, new[] { new Point(3, 7), new Point(6, 10), new Point(11, 4) });
                }
            }
            return bitmap;
        }
    }
}
