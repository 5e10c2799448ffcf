/*
 * The common grid of an RS232 module's third-party functions (fresh-air units, humidifiers,
 * sensors): enable, number, name, type, three IDs, subnet and device ID and a value, each row
 * keeping its function in the hidden clObject column. Type, IDs, subnet and device are bytes of
 * the function's third-party configuration; a subclass says which byte each column edits and
 * where the configuration is. Edits go back into the function and flag it for saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class RS232ThirdPartDataGridView : BaseDataGirdViewControl
    {
        protected readonly RS232 RS232Tmp;
        protected readonly ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Shared with subclasses; true only while ShowFunctions fills the rows, so the edit
        /// handler and a nested ShowFunctions call both return at once.
        /// </summary>
        protected bool isLoad;

        public CustomCheckBoxColumn clEnable;
        public DataGridViewTextBoxColumn clNo;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clType;
        public DataGridViewTextBoxColumn clID1;
        public DataGridViewTextBoxColumn clID2;
        public DataGridViewTextBoxColumn clID3;
        public DataGridViewTextBoxColumn clSubnetID;
        public DataGridViewTextBoxColumn clDeviceID;
        public DataGridViewTextBoxColumn clValue;
        public DataGridViewTextBoxColumn clObject;

        public RS232ThirdPartDataGridView(RS232 temp, ProjectStruct project)
        {
            RS232Tmp = temp;
            ProjectStructTmp = project;
            clEnable = new CustomCheckBoxColumn();
            clNo = new DataGridViewTextBoxColumn();
            clName = new DataGridViewTextBoxColumn();
            clType = new DataGridViewTextBoxColumn();
            clID1 = new DataGridViewTextBoxColumn();
            clID2 = new DataGridViewTextBoxColumn();
            clID3 = new DataGridViewTextBoxColumn();
            clSubnetID = new DataGridViewTextBoxColumn();
            clDeviceID = new DataGridViewTextBoxColumn();
            clValue = new DataGridViewTextBoxColumn();
            clObject = new DataGridViewTextBoxColumn();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            ColumnHeadersHeight = 26;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersVisible = false;
            // This order fixes each column's index; clObject comes last and holds the function
            // object behind each row, so the edit handler can find what a row stands for.
            Columns.AddRange(new DataGridViewColumn[] { clEnable, clNo, clName, clType, clID1, clID2, clID3, clSubnetID, clDeviceID, clValue, clObject });
            SetColumn(clEnable, "clEnable", "Enable", false, true);
            SetColumn(clNo, "clNo", "No.", true, true);
            SetColumn(clName, "clName", "Remark", false, true);
            SetColumn(clType, "clType", "Type", false, true);
            // The ID, subnet and device columns start hidden; Value and the unnamed clObject are
            // read-only and hidden, so only Enable, Remark and Type are editable while these stay
            // hidden.
            SetColumn(clID1, "clID1", "ID1", false, false);
            SetColumn(clID2, "clID2", "ID2", false, false);
            SetColumn(clID3, "clID3", "ID3", false, false);
            SetColumn(clSubnetID, "clSubnetID", "Subnet ID", false, false);
            SetColumn(clDeviceID, "clDeviceID", "Device ID", false, false);
            SetColumn(clValue, "clValue", "Value", true, false);
            SetColumn(clObject, "clObject", "", true, false);
            CellValueChanged += ThirdPart_CellValueChanged;
            // Rows at odd indexes (1, 3, 5 …) get a light grey background, giving alternating row
            // colours.
            RowsAdded += (s, e) =>
            {
                if (e.RowIndex % 2 != 0) Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            };
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        private static void SetColumn(DataGridViewColumn column, string name, string header, bool readOnly, bool visible)
        {
            column.Name = name;
            column.HeaderText = header;
            column.ReadOnly = readOnly;
            column.Visible = visible;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// 各列（类型、ID1、ID2、ID3、子网、设备）对应第三方配置的字节
        /// </summary>
        protected virtual int[] ConfigIndex
        {
            // Entry i gives the configuration byte edited by ConfigColumns[i], so by default Type
            // edits byte 0 and Device ID byte 5. An override must keep at least six entries in the
            // same column order.
            get { return new int[] { 0, 1, 2, 3, 4, 5 }; }
        }

        /// <summary>
        /// 功能的第三方配置
        /// </summary>
        protected virtual IList<byte> GetConfig(FunctionBasic function)
        {
            // The returned list is both read for display and modified in place by the edit
            // handler, so an override must return the list that is kept on the function.
            return function.ThirdPartConfig;
        }

        private DataGridViewColumn[] ConfigColumns
        {
            // The order must match ConfigIndex; the edit handler finds a column's position in this
            // array and uses it to look up the byte.
            get { return new DataGridViewColumn[] { clType, clID1, clID2, clID3, clSubnetID, clDeviceID }; }
        }

        /// <summary>
        /// 显示各功能
        /// </summary>
        protected void ShowFunctions(IEnumerable<FunctionBasic> list)
        {
            // A call made while rows are already loading returns without changing the grid.
            if (isLoad) return;
            isLoad = true;
            Rows.Clear();
            foreach (FunctionBasic function in list)
            {
                IList<byte> config = GetConfig(function);
                object[] row = new object[Columns.Count];
                row[clEnable.Index] = function.FunctionEnable == 1;
                row[clNo.Index] = function.LoopID;
                row[clName.Index] = function.Name;
                for (int i = 0; i < ConfigColumns.Length; i++)
                    row[ConfigColumns[i].Index] = ConfigIndex[i] < config.Count ? config[ConfigIndex[i]].ToString() : "0";
                row[clObject.Index] = function;
                Rows.Add(row);
            }
            isLoad = false;
        }

        private void ThirdPart_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            FunctionBasic function = this[clObject.Index, e.RowIndex].Value as FunctionBasic;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            if (function == null || value == null) return;
            string str = value.ToString();
            // The checkbox value is compared as text in lower case, so True becomes 1 and anything
            // else 0.
            if (e.ColumnIndex == clEnable.Index)
                function.FunctionEnable = (byte)(str.ToLower() == "true" ? 1 : 0);
            else if (e.ColumnIndex == clName.Index)
            {
                function.Name = str;
                function.isSaveName = true;
            }
            else
            {
                // No., Value and the hidden object column are not configuration columns, so edits
                // to them return here.
                int i = Array.IndexOf(ConfigColumns, Columns[e.ColumnIndex]);
                if (i < 0) return;
                IList<byte> config = GetConfig(function);
                while (config.Count <= ConfigIndex[i]) config.Add(0);
                // The text and the cell are passed to IsNumStringMode with the bounds 0 and 255,
                // and its result is converted to the byte that is stored.
                config[ConfigIndex[i]] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(str, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                function.isSaveThirdPartConfig = true;
            }
        }
    }
}
