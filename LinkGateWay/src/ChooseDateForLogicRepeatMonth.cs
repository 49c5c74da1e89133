/*
 * Draws a month-day picker with days 1 to 31 in seven columns and toggles a day's number string in
 * CycleObjTmp.value when its cell is clicked. OnPaint and OnMouseDown compute cells with the same
 * formula, so the hit areas line up with what is drawn. After a toggle the panel repaints and
 * raises SelectedEven.
 */
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;

namespace LinkGateWay
{
    [ToolboxItem(false)]
    public class ChooseDateForLogicRepeatMonth : UserPaintPanel
    {
        /// <summary>
        /// Holds the selected days as decimal strings "1" to "31". When it or its value is null, no
        /// day is highlighted and clicks change nothing.
        /// </summary>
        public GateWayCommon.CycleObj CycleObjTmp { get; set; }

        // 选中日期触发事件
        public event EventHandler SelectedEven;

        // 构造函数
        public ChooseDateForLogicRepeatMonth()
        { }

        // 绘制
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            for (byte i = 0; i < 31; i++)
            {
                // Day i+1 sits at column i%7 and row i/7. For example, day 11 (i=10) in a
                // 280-pixel-wide panel gets x=3*40+1=121 and y=1*32+12=44.
                var rec = new Rectangle(i % 7 * (this.Width / 7) + 1, i / 7 * 32 + 12, this.Width / 7 + 1, 26);
                // Matching is by string, so a day counts as selected only if exactly "11" (for
                // example) is present.
                if(CycleObjTmp != null && CycleObjTmp.value != null && CycleObjTmp.value.Contains((i+1).ToString()))
                {
                    using (Brush  b = new SolidBrush(ControlCommonCscont.SelectedColorBlue))
                    {
                        e.Graphics.FillRectangle(b, rec);
                    }

                    using (StringFormat strFormat = new StringFormat())
                    {
                        strFormat.LineAlignment = StringAlignment.Center;
                        strFormat.Alignment = StringAlignment.Center;

                        using (Brush b = new SolidBrush(Color.White))
                        {
                            e.Graphics.DrawString((i + 1).ToString(), Font, b, rec, strFormat);
                        }
                    }
                }
                else
                {
                    using (StringFormat strFormat = new StringFormat())
                    {
                        strFormat.LineAlignment = StringAlignment.Center;
                        strFormat.Alignment = StringAlignment.Center;

                        using (Brush b = new SolidBrush(this.ForeColor))
                        {
                            e.Graphics.DrawString((i + 1).ToString(), Font, b, rec, strFormat);
                        }
                    }
                }
            }
            // Turns anti-aliasing back off before the shared Graphics is handed back.
            e.Graphics.SmoothingMode = SmoothingMode.None;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            for (byte i = 0; i < 31; i++)
            {
                // Cells are one pixel narrower than the painted ones, so neighbouring hit areas
                // don't overlap and a click selects at most one day.
                var rec = new Rectangle(i % 7 * (this.Width / 7) + 1, i / 7 * 32 + 12, this.Width / 7, 26);
                if (rec.Contains(e.X,e.Y))
                {
                    if(CycleObjTmp != null && CycleObjTmp.value != null )
                    {
                        if (CycleObjTmp.value.Contains((i + 1).ToString()))
                            CycleObjTmp.value.Remove((i + 1).ToString());
                        else
                            CycleObjTmp.value.Add((i + 1).ToString());
                    }
                    // Runs even when CycleObjTmp is null, so the event still fires without any
                    // state change.
                    Invalidate();
                    if (SelectedEven != null)
                        SelectedEven(this, e);
                }
            }
        }

    }
}
