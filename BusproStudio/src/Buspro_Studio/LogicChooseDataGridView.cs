/*
 * The logic page's block list: one row per block of the logic module (number, remark, whether it
 * has conditions), the block object in the hidden clObject column for the page's handlers. A
 * remark edit goes to the block's Name and marks it for saving. SendStatusCMD asks the device for
 * a block's live table status (0xDA3C, block number high byte first, as the page's test timer
 * sends it); the answer arrives on UDPReceive.CMD_DA3DQueue, which the page reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    class LogicChooseDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// LogicTmp can be null; listing then shows nothing, and SendStatusCMD sends nothing.
        /// </summary>
        private readonly Logic LogicTmp;
        /// <summary>
        /// Suppresses remark write-back while ShowDryContactlInfo is filling rows.
        /// </summary>
        private bool isLoad;

        public DataGridViewTextBoxColumn clIndex;
        public DataGridViewTextBoxColumn clRemark;
        public DataGridViewTextBoxColumn clCondition;
        public DataGridViewTextBoxColumn clObject;

        /// <summary>
        /// The columns are built before the display-text loader is registered.
        /// </summary>
        public LogicChooseDataGridView(Logic temp)
        {
            LogicTmp = temp;
            Initialize();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// 按逻辑块列出：块号、备注、有无触发条件
        /// </summary>
        public void ShowDryContactlInfo()
        {
            isLoad = true;
            Rows.Clear();
            if (LogicTmp != null)
            {
                foreach (Logic.LogicBlock block in LogicTmp.myLogicBlock)
                {
                    // The condition text comes from language entry 914 when the block has any
                    // table entries, and from entry 915 when it has none.
                    string condition = ControlCommonCscont.myLanguageList[block.TableList.Count > 0 ? 914 : 915].CurrentDisplay;
                    // Values follow the column order, and the block object goes into the hidden
                    // clObject column.
                    Rows.Add(new object[] { block.LoopID.ToString(), block.Name, condition, block });
                }
            }
            isLoad = false;
        }

        /// <summary>
        /// 读取一个逻辑块的实时状态（0xDA3C，块号高字节在前）
        /// </summary>
        public void SendStatusCMD(Logic.LogicBlock block)
        {
            // Nothing is sent without a logic device or a block.
            if (LogicTmp == null || block == null) return;
            // The block number is split into two bytes, high first. For example, LoopID 300
            // becomes {1, 44}, since 300/256 = 1 and 300%256 = 44.
            byte[] data = new byte[] { (byte)(block.LoopID / 256), (byte)(block.LoopID % 256) };
            // The request is addressed to the logic module's own subnet, device ID and IP.
            HDLUDP.AddBufToSndList(ref data, 0xDA3C, LogicTmp.SubnetID, LogicTmp.DeviceID, false, false, false, LogicTmp.DeviceIP, LogicTmp);
        }

        private void LogicChooseDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only remark edits made by the user are written back. Rows filled during loading and
            // the other columns are ignored.
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clRemark.Index) return;
            Logic.LogicBlock block = this[clObject.Index, e.RowIndex].Value as Logic.LogicBlock;
            if (block == null) return;
            object value = this[e.ColumnIndex, e.RowIndex].Value;
            // A cleared remark becomes an empty string, and isSaveName marks the name to be
            // written.
            block.Name = value == null ? "" : value.ToString();
            block.isSaveName = true;
        }

        void Initialize()
        {
            this.clIndex = new DataGridViewTextBoxColumn();
            this.clRemark = new DataGridViewTextBoxColumn();
            this.clCondition = new DataGridViewTextBoxColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            // The header height is fixed at 26 because height resizing is disabled.
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = 26;
            MultiSelect = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Dock = DockStyle.Fill;
            // The columns are added before their properties are set, which works because the same
            // column objects are configured afterwards.
            Columns.AddRange(new DataGridViewColumn[] { this.clIndex, this.clRemark, this.clCondition, this.clObject });
            this.clIndex.Name = "clIndex";
            this.clIndex.HeaderText = "No.";
            this.clIndex.ReadOnly = true;
            // The fill weights 20/50/30 split the width among the visible columns.
            this.clIndex.FillWeight = 20F;
            this.clRemark.Name = "clRemark";
            this.clRemark.HeaderText = "Remark";
            this.clRemark.FillWeight = 50F;
            this.clCondition.Name = "clCondition";
            this.clCondition.HeaderText = "Condition";
            this.clCondition.ReadOnly = true;
            this.clCondition.FillWeight = 30F;
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            // The handler is attached last, after all columns exist.
            this.CellValueChanged += new DataGridViewCellEventHandler(this.LogicChooseDataGridView_CellValueChanged);
        }
    }
}
