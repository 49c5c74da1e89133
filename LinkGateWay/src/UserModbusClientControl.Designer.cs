namespace LinkGateWay
{
    partial class UserModbusClientControl
    {
        /// <summary> 
        /// 清除任何使用中的資源.
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        private void pnlHint_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            using (System.Drawing.Brush pageBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(241, 241, 241)))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.FillPolygon(pageBrush, new System.Drawing.PointF[] { new System.Drawing.PointF(12, 0), new System.Drawing.PointF(12, 17), new System.Drawing.PointF(0, 8.5f) });
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }
        }
        private void cbFunction1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (isLoad) return;
            ShowFunctionList();
        }

        private void txtSearch_AccountChanged(object sender, System.EventArgs e)
        {
            ShowFunctionList();
        }
    }
}
