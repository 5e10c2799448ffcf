/*
 * A dialog of the program that the main window names among the dialogs it brings back to the
 * front when it is activated (FrmMain_Activated). No file of the program opens it, so it holds
 * nothing of its own.
 */
using System.Windows.Forms;

namespace Buspro_Studio
{
    public class FrmRelayMutes : Form
    {
    }
}
