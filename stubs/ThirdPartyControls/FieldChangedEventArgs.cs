// Stand-in for IPAddressControlLib (a third-party control library that no registry serves):
// the arguments of a field's change in its controls.
using System;

namespace IPAddressControlLib
{
    public delegate void FieldChangedEventHandler(object sender, FieldChangedEventArgs e);

    public class FieldChangedEventArgs : EventArgs
    {
    }
}
