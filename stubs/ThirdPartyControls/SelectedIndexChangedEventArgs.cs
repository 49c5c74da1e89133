// Stand-in for NeoTabControlLibrary (third-party, no registry serves it): the arguments of a
// NeoTabWindow's change of page.
using System;

namespace NeoTabControlLibrary
{
    public class SelectedIndexChangedEventArgs : EventArgs
    {
    }
}
