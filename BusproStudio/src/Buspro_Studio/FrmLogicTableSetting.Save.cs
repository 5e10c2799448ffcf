/*
 * Commits the selected logic-table row. The row's form controls are first encoded into its 8-byte
 * block of TableInfo, then a description is built from the buffer and the row's condition byte is
 * read back. The grid row's enable tick and name are refreshed from these results, and a save hint
 * is shown until timer1 hides it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using SplashForm;

namespace Buspro_Studio
{
    public partial class FrmLogicTableSetting : AlphaForm
    {

        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (dgvTable.RowCount == 0)
                    return;
                if (dgvTable.CurrentRow == null)
                    return;
                UpdateBufferFormAccordinglyID(dgvTable.CurrentRow.Index);

                string[] dsc = PublicFunction.GetDescriptionsFromBuffer(ProjectStructTmp, TableInfo, LogicTmp);

                // Byte 18 + row × 8 holds the condition code that UpdateBufferFormAccordinglyID
                // has just written, so row 1 reads byte 26. The row counts as enabled only for
                // codes 1 to 14, or 1 to 15 for floor-heating device types.
                int gatewayListindex = 18 + dgvTable.CurrentRow.Index * 8;
                int largest = 14;
                if (BusRCUDeviceTypeList.HDLRCUDeviceWithLogicHasFloorHeating.Contains(LogicTmp.DeviceType))
                {
                    largest = 15;
                }

                bool isEnabled = (TableInfo.TableInfo[gatewayListindex] >= 1 && TableInfo.TableInfo[gatewayListindex] <= largest);

                isLoad = true;

                dgvTable.CurrentRow.Cells[clEnable.Index].Value = isEnabled;
                dgvTable.CurrentRow.Cells[clName.Index].Value = dsc[dgvTable.CurrentRow.Index];
                lbHintSave.Visible = true;
                lbHintSave.Location = new Point(610, 160);
                lbHintSave.Text = string.Format(ControlCommonCscont.myLanguageList[928].CurrentDisplay, dgvTable.CurrentRow.Index + 1);
                timer1.Enabled = true;
                isLoad = false;
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
            Cursor.Current = Cursors.Default;
        }

    }
}
