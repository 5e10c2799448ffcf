/*
 * Builds a fixed four-column template grid: a hidden check column, read-only number and name
 * columns filled 5:10, and a hidden object column. Rows cannot be added, deleted or resized, and a
 * click selects the whole row.
 */
using CommonUserControl;
using System.ComponentModel;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 情景模式的模板列表：每行为选择框、序号、模板名称和模板对象（隐藏列 clobject）
    /// </summary>
    [ToolboxItem(false)]
    public class TargetTemplateDataGridView : BaseDataGirdViewControl
    {
        public CustomCheckBoxColumn clCheck;
        public DataGridViewTextBoxColumn clIndex;
        public DataGridViewTextBoxColumn clName;
        public DataGridViewTextBoxColumn clobject;

        public TargetTemplateDataGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化网格
        /// </summary>
        private void InitializeComponent()
        {
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clobject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // clCheck
            // 
            this.clCheck.HeaderText = "";
            this.clCheck.MinimumWidth = 40;
            this.clCheck.Name = "clCheck";
            this.clCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCheck.Visible = false;
            // 
            // clIndex
            // 
            this.clIndex.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.clIndex.FillWeight = 5F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.MinimumWidth = 54;
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clName
            // 
            this.clName.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.clName.FillWeight = 10F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clobject
            // 
            this.clobject.HeaderText = "";
            this.clobject.Name = "clobject";
            this.clobject.Visible = false;
            // 
            // TargetTemplateDataGridView
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.RowHeadersVisible = false;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clCheck, this.clIndex, this.clName, this.clobject });
        }
    }
}
