/*
 * The picker a scene page hands to the main control (AddControlEvent) to choose functions for a
 * scene; the panel and hotel-host pages add it to the main control. No file of the program creates
 * one yet, so it holds nothing of its own. It is shown inside the main control, not as a window.
 */
using System.Windows.Forms;

namespace LinkGateWay
{
    public class frmChooseFunctionToScene : Form
    {
        public frmChooseFunctionToScene()
        {
            TopLevel = false;
        }
    }
}
