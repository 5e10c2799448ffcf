/*
 * The main window's menu bar: a MenuStrip drawn by CustomProfessionalRenderer, so its top-level
 * items get the shared hover colour and its drop-downs the flat white look.
 */
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class CustomMenuStripControl : MenuStrip
    {
        public CustomMenuStripControl()
        {
            this.Renderer = new CustomProfessionalRenderer();
        }
    }
}
