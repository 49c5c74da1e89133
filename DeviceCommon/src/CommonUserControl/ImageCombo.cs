using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A drop-down list that draws its own items (the designers set DrawMode.OwnerDrawFixed), each
    /// text MargeeLeft from the left, the chosen one in the selection blue.
    /// </summary>
    public class ImageCombo : ComboBox
    {
        public ImageCombo()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public Color BorderColorOut { get; set; } = ControlCommonCscont.BorderColor;

        public Color PathColor { get; set; } = Color.White;

        /// <summary>
        /// The index of the item or row that the box belongs to, for its owner's use.
        /// </summary>
        public int ItemIndex { get; set; }

        /// <summary>
        /// The space left of each item's text.
        /// </summary>
        public int MargeeLeft { get; set; } = 4;

        protected override void OnBackColorChanged(EventArgs e)
        {
            // Mono's combo box hands its colour on to its inner text box, which can't be
            // transparent; the box draws its own items, so a transparent colour stays here.
            if (BackColor.A == 255)
                base.OnBackColorChanged(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (Brush back = new SolidBrush(selected ? ControlCommonCscont.SelectedColorBlue : PathColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                Rectangle textRect = new Rectangle(e.Bounds.X + MargeeLeft, e.Bounds.Y, e.Bounds.Width - MargeeLeft, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, textRect, selected ? Color.White : Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            base.OnDrawItem(e);
        }
    }
}
