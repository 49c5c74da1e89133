using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A page title in a tool strip: the chosen one is drawn blue and underlined, and choosing it
    /// clears the other titles of its strip.
    /// </summary>
    public class CustomLabelToolStripMenuItemBase : ToolStripMenuItem
    {
        private bool selected;

        /// <summary>
        /// The page that the title opens.
        /// </summary>
        public ControlCommonCscont.PanelPageDefine PanelPageDefine { get; set; }

        /// <summary>
        /// The space between the underline and the strip's bottom.
        /// </summary>
        public int BottomPadding { get; set; }

        public bool isSelected
        {
            get { return selected; }
            set
            {
                selected = value;
                if (value && Owner != null)
                {
                    foreach (ToolStripItem item in Owner.Items)
                    {
                        if (item != this && item is CustomLabelToolStripMenuItemBase other && other.selected)
                        {
                            other.selected = false;
                            other.Invalidate();
                        }
                    }
                }
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color color = selected ? ControlCommonCscont.SelectedColorBlue : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(Point.Empty, Size), color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (selected)
            {
                using (Brush brush = new SolidBrush(ControlCommonCscont.SelectedColorBlue))
                    e.Graphics.FillRectangle(brush, 0, Height - 2 - BottomPadding, Width, 2);
            }
        }
    }
}
