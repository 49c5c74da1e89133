// Stand-in for Microsoft.Win32.MouseHookEventArgs (part of a third-party global mouse hook that no
// registry serves): the button pressed and the control under the mouse.
using System;
using System.Windows.Forms;

namespace Microsoft.Win32
{
    public class MouseHookEventArgs : EventArgs
    {
        public MouseHookEventArgs(MouseButtons button, Control control)
        {
            Button = button;
            Control = control;
        }

        public MouseButtons Button { get; }

        public Control Control { get; }
    }
}
