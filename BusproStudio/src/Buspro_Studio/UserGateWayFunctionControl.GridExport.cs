/*
 * Keeps the hint label beside the switch control and exports the function grid to an Excel file.
 * The export runs in one handler: after the save dialog is confirmed, it gathers the header texts
 * of the eight exported columns and each row's cell values, turns them into a table through
 * ExcelHelp, writes that table and opens the written file. Any exception along that path is
 * traced to debug output and shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonUserControl;
using System.Diagnostics;
using DeviceCommon;

namespace Buspro_Studio
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserGateWayFunctionControl : CommonUserControl.CustomUserControl
    {
        private void MySwitch_SizeChanged(object sender, EventArgs e)
        {
            // This runs on every size change, so the hint stays 5 pixels right of the switch; for
            // example, a switch at Left 10 with Width 60 puts the hint at 75.
            this.lbHint.Left = this.MySwitch.Left + this.MySwitch.Width + 5;
        }

        private void tsmExportBuspro_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveFileDialog2.ShowDialog() == DialogResult.OK)
                {
                    var ListSendData = new List<object[]>();
                    var columnNames = new List<object>();
                    for (int i3 = 0; i3 < MainGrid.ColumnCount; i3++)
                    {
                        // Headers are collected in the grid's column order, and columns outside
                        // the eight exported ones are skipped.
                        if (i3 == clIndex.Index
                            || i3 == clName.Index
                            || i3 == clSrc.Index
                            || i3 == clType.Index
                            || i3 == clZone.Index
                            || i3 == clSubNetId.Index
                            || i3 == clDeviceId.Index
                            || i3 == clChannel.Index)
                        {
                            columnNames.Add(MainGrid.Columns[i3].HeaderText);
                        }
                    }

                    for (int i = 0; i < MainGrid.RowCount; i = i + 1)
                    {
                        // Cell values are read by column index in a fixed order, giving one object
                        // array per grid row.
                        object[] values =
                        {
                        MainGrid[clIndex.Index, i].Value,
                        MainGrid[clName.Index, i].Value,
                        MainGrid[clSrc.Index, i].Value,
                        MainGrid[clType.Index, i].Value,
                        MainGrid[clZone.Index, i].Value,
                        MainGrid[clSubNetId.Index, i].Value,
                        MainGrid[clDeviceId.Index, i].Value,
                        MainGrid[clChannel.Index, i].Value,
                    };
                        ListSendData.Add(values);
                    }

                    var dtTemp = ExcelHelp.GetDgvToTable(ListSendData, columnNames.ToArray());
                    // The .xls extension is always appended to the dialog's file name, and the
                    // same appended name is used below to launch the file, so both refer to one
                    // path.
                    ExcelHelp.StreamExport(dtTemp, saveFileDialog2.FileName + ".xls", false);
                    ProcessStartInfo app = new ProcessStartInfo();
                    app.FileName = saveFileDialog2.FileName + ".xls";
                    app.Arguments = "";
                    // Opening relies on the shell's file association for that path.
                    Process.Start(app);
                }
            }
            catch (Exception ex)
            {
                // Failures in the dialog, the export or the launch all end here, and the user sees
                // the error message.
                Debug.WriteLine(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, not on a finalizer
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
