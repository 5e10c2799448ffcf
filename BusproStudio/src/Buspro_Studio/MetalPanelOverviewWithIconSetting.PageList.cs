/*
 * Handler for page-list cell value changes; its body is empty, so edits change nothing here.
 */
using CommonUserControl;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class MetalPanelOverviewWithIconSetting : CustomUserControl
    {
        private void PageList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
