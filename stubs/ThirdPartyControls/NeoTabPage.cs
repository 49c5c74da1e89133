// Stand-in for NeoTabControlLibrary.NeoTabPage (third-party, no registry serves it): one page of a
// NeoTabWindow.
using System.Windows.Forms;

namespace NeoTabControlLibrary
{
    public class NeoTabPage : TabPage
    {
        /// <summary>
        /// True where the page's title may show a close button.
        /// </summary>
        public bool IsCloseable { get; set; }
    }
}
