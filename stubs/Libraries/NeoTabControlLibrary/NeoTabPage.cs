// A small replacement of a third-party library for this build, written from its callers:
// a page of NeoTabWindow, a plain TabPage that can be marked closeable.
using System.Windows.Forms;

namespace NeoTabControlLibrary
{
    public class NeoTabPage : TabPage
    {
        /// <summary>
        /// Whether the page may be closed from its title. This replacement draws no close
        /// button (every caller sets NeoTabWindow.isDrawCloseButton to false).
        /// </summary>
        public bool IsCloseable { get; set; }
    }
}
