using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// The title bar of a borderless form: dragging it moves the form.
    /// </summary>
    public class TitlePanle : Panel
    {
        private System.Drawing.Point downPoint;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            downPoint = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Form form = FindForm();
            if (e.Button == MouseButtons.Left && form != null)
                form.Location = new System.Drawing.Point(form.Left + e.X - downPoint.X, form.Top + e.Y - downPoint.Y);
        }
    }
}
