/*
 * The grids of a metal panel's curtain and "other" pages: one row per function of the page's list
 * (MatalMultiFunction.myCommonCurtain / myCommonOther) with its number, enable and name, and on the
 * "other" page the device and channel the key is bound to. An edit writes the value back into the
 * function and marks isSaveChannelPropertie (enable, binding) or isSaveName (name).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Hidden from the designer toolbox; the constructor builds all six columns in code.
    /// </summary>
    [ToolboxItem(false)]
    public class MetalChannelGridView : DataGridView
    {
        /// <summary>
        /// Called again on each ShowChannelInfo, so the rows reflect the function list current at
        /// that moment, not one captured at construction.
        /// </summary>
        private readonly Func<IList<FunctionBasic>> getFunctions;
        /// <summary>
        /// Set once: it hides the subnet, device and channel columns and also gates whether edits
        /// in them are written back.
        /// </summary>
        private readonly bool isShowBinding;
        /// <summary>
        /// True while ShowChannelInfo fills the rows, so the CellValueChanged events raised during
        /// the fill are ignored instead of marking functions as changed.
        /// </summary>
        private bool isLoad;
        private readonly DataGridViewTextBoxColumn clID = new DataGridViewTextBoxColumn { HeaderText = "No.", Name = "clID", ReadOnly = true, Width = 50 };
        private readonly DataGridViewCheckBoxColumn clEnable = new DataGridViewCheckBoxColumn { HeaderText = "Enable", Name = "clEnable", Width = 60 };
        private readonly DataGridViewTextBoxColumn clName = new DataGridViewTextBoxColumn { HeaderText = "Name", Name = "clName", Width = 160 };
        private readonly DataGridViewTextBoxColumn clSubnet = new DataGridViewTextBoxColumn { HeaderText = "Subnet ID", Name = "clSubnet", Width = 80 };
        private readonly DataGridViewTextBoxColumn clDevice = new DataGridViewTextBoxColumn { HeaderText = "Device ID", Name = "clDevice", Width = 80 };
        private readonly DataGridViewTextBoxColumn clChannel = new DataGridViewTextBoxColumn { HeaderText = "Channel", Name = "clChannel", Width = 80 };

        public MetalChannelGridView(Func<IList<FunctionBasic>> functions, bool showBinding)
        {
            getFunctions = functions;
            isShowBinding = showBinding;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            Columns.AddRange(new DataGridViewColumn[] { clID, clEnable, clName, clSubnet, clDevice, clChannel });
            clSubnet.Visible = clDevice.Visible = clChannel.Visible = showBinding;
            // A check box click only makes the cell dirty; committing at once raises
            // CellValueChanged immediately instead of only after the cell loses focus.
            CurrentCellDirtyStateChanged += (s, e) => { if (IsCurrentCellDirty && CurrentCell is DataGridViewCheckBoxCell) CommitEdit(DataGridViewDataErrorContexts.Commit); };
            CellValueChanged += Grid_CellValueChanged;
        }

        public void ShowChannelInfo()
        {
            isLoad = true;
            // Rows are rebuilt from scratch each time, so any unsaved text typed into a cell is
            // discarded.
            Rows.Clear();
            foreach (FunctionBasic f in getFunctions())
            {
                // Enable shows as checked only for value 1; any other value shows unchecked.
                // Binding values are filled in even when their columns are hidden.
                int row = Rows.Add(f.LoopID.ToString(), f.FunctionEnable == 1, f.Name, f.BindFunctionSubnetID.ToString(), f.BindFunctionDeviceID.ToString(), f.BindFunctionChannelID.ToString());
                // The Tag links the row to its function, so an edit reaches the right object
                // without looking it up by position.
                Rows[row].Tag = f;
            }
            isLoad = false;
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell has row index -1 and has no function behind it.
            if (isLoad || e.RowIndex < 0)
                return;
            FunctionBasic f = Rows[e.RowIndex].Tag as FunctionBasic;
            if (f == null)
                return;
            object value = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (e.ColumnIndex == clEnable.Index)
            {
                f.FunctionEnable = (byte)(Convert.ToBoolean(value) ? 1 : 0);
                f.isSaveChannelPropertie = true;
            }
            else if (e.ColumnIndex == clName.Index)
            {
                // An emptied name cell has a null value and is stored as an empty string.
                f.Name = value == null ? "" : value.ToString();
                f.isSaveName = true;
            }
            else if (isShowBinding)
            {
                int number;
                // Only whole numbers 0 to 255 are accepted; for example "300" or "abc" fail, and
                // the grid is reloaded from the functions, restoring the old value.
                if (value == null || !int.TryParse(value.ToString(), out number) || number < 0 || number > 255)
                {
                    ShowChannelInfo();
                    return;
                }
                // Subnet and device are stored as bytes and channel as an int, all within the
                // range checked above.
                if (e.ColumnIndex == clSubnet.Index) f.BindFunctionSubnetID = (byte)number;
                else if (e.ColumnIndex == clDevice.Index) f.BindFunctionDeviceID = (byte)number;
                else if (e.ColumnIndex == clChannel.Index) f.BindFunctionChannelID = number;
                // An accepted binding edit sets the same save flag as an enable change.
                f.isSaveChannelPropertie = true;
            }
        }
    }
}
