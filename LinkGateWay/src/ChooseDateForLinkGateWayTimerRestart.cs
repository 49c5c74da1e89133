/*
 * Draws 31 numbered 40×40 cells in rows of ten and shades those whose number text is found in
 * RestartInfoStructTmp.parameters. A click on a cell adds or removes that number's string in the
 * same collection, repaints, and raises SelectedEven. Painting and clicking share that collection.
 * When the struct or its parameters is null, no cell is shaded and clicks only repaint and raise
 * the event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CommonUserControl;
using static LinkGateWay.GateWayCommon;

namespace LinkGateWay
{
 
  
    // 数据控件
  
    [ToolboxItem(false)]

    public class ChooseDateForLinkGateWayTimerRestart : UserPaintPanel
    {
        
        /// <summary>
        /// Set from outside; clicks change its parameters collection in place, so the owner sees
        /// each change at once.
        /// </summary>
        public RestartInfoStruct RestartInfoStructTmp { get; set; }
        
        /// <summary>
        /// Raised once per click that lands on a cell, with the mouse arguments passed through.
        /// </summary>
        public event EventHandler SelectedEven;


              public ChooseDateForLinkGateWayTimerRestart() 
        { 
            

           
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            for(byte ikk=0;ikk<31;ikk++)
            {
                // Index 12 gives x = 2*40 = 80 and y = 1*40 = 40, so day 13 sits in row two,
                // column three; index 30 (day 31) is alone in row four.
                Rectangle rect=new Rectangle(ikk%10*40,ikk/10*40,40,40);
                // The fill is drawn first so the border and number are painted over it.
                if (RestartInfoStructTmp != null && RestartInfoStructTmp.parameters != null&&RestartInfoStructTmp.parameters.Contains((ikk+1).ToString()))
                {
                    using (Brush brush = new SolidBrush(ControlCommonCscont.SelectedColorBlue))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                    }
                }
                using (Pen pen = new Pen(ControlCommonCscont.BorderColor))
                {
                    e.Graphics.DrawRectangle(pen, rect);
                }
                using (StringFormat format = new StringFormat())
                {
                    format.LineAlignment = StringAlignment.Center;
                    format.Alignment = StringAlignment.Center;
                    using (Brush brush = new SolidBrush(ForeColor))
                    {
                        e.Graphics.DrawString((ikk+1).ToString(), Font, brush, rect, format);
                    }
                }
               

            }
            e.Graphics.SmoothingMode = SmoothingMode.None;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (byte ikk = 0; ikk < 31; ikk++)
            {
                Rectangle rect = new Rectangle(ikk % 10 * 40, ikk / 10 * 40, 40, 40);
                // Must use the same layout as OnPaint. Rectangle.Contains excludes the right and
                // bottom edges, so a point matches at most one cell.
                if (rect.Contains(e.X,e.Y))
                {
                    if (RestartInfoStructTmp != null && RestartInfoStructTmp.parameters != null)
                    {
                        if (RestartInfoStructTmp.parameters.Contains((ikk + 1).ToString()))
                            RestartInfoStructTmp.parameters.Remove((ikk + 1).ToString());
                        else
                            RestartInfoStructTmp.parameters.Add((ikk + 1).ToString());
                    }
                    // Repaints even when parameters is null and nothing changed.
                    Invalidate();
                    if (SelectedEven != null) SelectedEven(this, e);
                }
            }
        }
    }
}
