/*
 * Draws the colour pictures in code on first read and keeps each bitmap in a private static field,
 * so every later read returns the same instance; Check and Uncheck hand on the shared control
 * library's images.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace LinkGateWay.Properties
{
    /// <summary>
    /// The program's pictures, drawn in code: the check boxes, the colour picker mark and the
    /// colour choice mark.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Stays null until ic_color133 is first read; the bitmap is then shared, so callers must
        /// not dispose it.
        /// </summary>
        private static Bitmap ic_color;
        private static Bitmap color_select;

        public static Bitmap Check
        {
            get { return CommonUserControl.Properties.Resources.Check; }
        }

        public static Bitmap Uncheck
        {
            get { return CommonUserControl.Properties.Resources.Uncheck; }
        }

        /// <summary>
        /// A colour wheel: six coloured sectors in a circle.
        /// </summary>
        public static Bitmap ic_color133
        {
            get
            {
                if (ic_color == null)
                {
                    ic_color = new Bitmap(33, 34);
                    Color[] colors = { Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta };
                    using (Graphics g = Graphics.FromImage(ic_color))
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        // Each sector starts at i × 60 degrees and spans 60, so the six cover the
                        // whole circle; i = 2 draws lime from 120 to 180 degrees.
                        for (int i = 0; i < colors.Length; i++)
                        {
                            using (Brush brush = new SolidBrush(colors[i]))
                                g.FillPie(brush, 2, 3, 28, 28, i * 60, 60);
                        }
                    }
                }
                return ic_color;
            }
        }

        /// <summary>
        /// A framed white square: the chosen colour's mark.
        /// </summary>
        public static Bitmap Color_select
        {
            get
            {
                if (color_select == null)
                {
                    color_select = new Bitmap(33, 34);
                    using (Graphics g = Graphics.FromImage(color_select))
                    {
                        // The fill comes before the 2 px border so the border is drawn on top;
                        // both use the same 24 × 24 square at (4,5).
                        g.FillRectangle(Brushes.White, 4, 5, 24, 24);
                        using (Pen pen = new Pen(CommonUserControl.ControlCommonCscont.BorderColor, 2))
                            g.DrawRectangle(pen, 4, 5, 24, 24);
                    }
                }
                return color_select;
            }
        }
    }
}
