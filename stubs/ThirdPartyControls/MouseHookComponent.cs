// Stand-in for Microsoft.Win32.MouseHookComponent (a third-party global mouse hook that no
// registry serves): reports the mouse buttons pressed inside the program's own windows, with the
// control under the mouse, through a message filter.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Win32
{
    public delegate void MouseHookEventHandler(object sender, MouseHookEventArgs e);

    public class MouseHookComponent : Component, IMessageFilter
    {
        private const int WM_LBUTTONDOWN = 0x0201, WM_RBUTTONDOWN = 0x0204, WM_MBUTTONDOWN = 0x0207;

        public event MouseHookEventHandler MouseDown;

        public MouseHookComponent(IContainer container)
        {
            container?.Add(this);
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            MouseButtons button = m.Msg == WM_LBUTTONDOWN ? MouseButtons.Left
                : m.Msg == WM_RBUTTONDOWN ? MouseButtons.Right
                : m.Msg == WM_MBUTTONDOWN ? MouseButtons.Middle : MouseButtons.None;
            if (button != MouseButtons.None)
                MouseDown?.Invoke(this, new MouseHookEventArgs(button, Control.FromChildHandle(m.HWnd)));
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }
    }
}
