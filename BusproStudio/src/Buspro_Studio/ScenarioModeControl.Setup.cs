/*
 * Builds the scenario screen from two grids that are created in code rather than in the designer.
 * The constructor adds them to the designer's two panels and wires their events. They are filled
 * from the project in CurrentSelectProject. The Load handler does the first fill and sizing. Later
 * project changes refill the template list through the property setter, but only once the window
 * handle exists.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// 情景模式：构造、当前项目和设计器字段（InitializeComponent 在 ScenarioModeControl.Designer.cs）
    /// </summary>
    public partial class ScenarioModeControl : CustomUserControl
    {
        public event EventHandler CloseEvent;

        /// <summary>
        /// Both references come in through the constructor and are kept for the life of the
        /// control.
        /// </summary>
        private CompanyProject CompanyProjectTmp;
        private UserMainControl UserMainControlTmp;
        private bool isLoad = false;

        /// <summary>
        /// A null project is allowed; ShowTargetTemplateList then leaves both grids empty.
        /// </summary>
        private ProjectStruct _CurrentSelectProject;
        /// <summary>
        /// 当前项目；更换项目时重新显示它的模板列表
        /// </summary>
        public ProjectStruct CurrentSelectProject
        {
            get { return _CurrentSelectProject; }
            set
            {
                _CurrentSelectProject = value;
                // Before the handle exists the value is only stored, and UserDeviceList_Load fills
                // the grid from it later, so setting the project before the control is shown is
                // not lost.
                if (IsHandleCreated) ShowTargetTemplateList();
            }
        }

        public ScenarioModeControl(CompanyProject CompanyProjectTmp, UserMainControl UserMainControlTmp)
        {
            // This must run first: the context menus and panels used below are created inside
            // InitializeComponent and would still be null before it.
            InitializeComponent();
            this.CompanyProjectTmp = CompanyProjectTmp;
            this.UserMainControlTmp = UserMainControlTmp;

            // The grid sits at (12, 48), below the header label at y 12, inside pnlScenario1; its
            // context menu supplies the copy, paste and delete items.
            TargetTemplateListTmp = new TargetTemplateDataGridView();
            TargetTemplateListTmp.ContextMenuStrip = cmsTargetTemplate;
            TargetTemplateListTmp.Location = new Point(12, 48);
            TargetTemplateListTmp.Name = "TargetTemplateListTmp";
            TargetTemplateListTmp.SelectionChanged += new EventHandler(TargetTemplateListTmp_SelectionChanged);
            TargetTemplateListTmp.LocationChanged += new EventHandler(TargetTemplateListTmp_LocationChanged);
            pnlScenario1.Controls.Add(TargetTemplateListTmp);

            // The function grid mirrors the template grid's position inside pnlScenario2 and also
            // gets row added and removed handlers.
            TargetTemplateFunctionList = new FunctionDataGridView();
            TargetTemplateFunctionList.isScenarioMode = true;
            TargetTemplateFunctionList.ContextMenuStrip = cmsTargetFunctionList;
            TargetTemplateFunctionList.Location = new Point(12, 48);
            TargetTemplateFunctionList.Name = "TargetTemplateFunctionList";
            TargetTemplateFunctionList.LocationChanged += new EventHandler(TargetTemplateFunctionList_LocationChanged);
            TargetTemplateFunctionList.RowsAdded += new DataGridViewRowsAddedEventHandler(SetThisHeight_RowsAdded);
            TargetTemplateFunctionList.RowsRemoved += new DataGridViewRowsRemovedEventHandler(FunctionMainGrid_RowsRemoved);
            pnlScenario2.Controls.Add(TargetTemplateFunctionList);
        }

        private void UserDeviceList_Load(object sender, EventArgs e)
        {
            // Language is switched before rows are added, and both size calls run last, once the
            // grids hold their rows.
            SwitchLanguage();
            ShowTargetTemplateList();
            SetTargetTemplateListTmpSize();
            SetTargetTemplateFunctionListSize();
        }

        /// <summary>
        /// 显示当前项目的全部模板
        /// </summary>
        private void ShowTargetTemplateList()
        {
            // Both grids are cleared before the null check, so switching to a null or different
            // project never leaves rows from the previous one.
            TargetTemplateListTmp.Rows.Clear();
            TargetTemplateFunctionList.Rows.Clear();
            if (CurrentSelectProject == null) return;
            // Templates go to AddNeWTargetTemplate in the order they appear in the project's list.
            foreach (TargetTemplate temp in CurrentSelectProject.myTargetTemplate)
                AddNeWTargetTemplate(temp);
        }

        /// <summary>
        /// The two context menus are constructed with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TargetTemplateDataGridView TargetTemplateListTmp;
        private FunctionDataGridView TargetTemplateFunctionList;
        private Label lbS1;
        private CustomRoundPathPanel pnlScenario2;
        private UserStringComboBox txtScenario;
        private CustomButton btnAddFunctionToTemplate;
        private Label lbScenario2;
        private CustomRoundPathPanel pnlScenario1;
        private CustomButton btnAdd;
        private Label lbScenario1;
        private UserPaintPanel userPaintPanel1;
        private Label label1;
        private CustomProgressWithRadian customProgressWithRadian1;
        private ContextMenuStrip cmsTargetTemplate;
        private ToolStripMenuItem tsmCopy;
        private ToolStripMenuItem tsmPast;
        private ToolStripMenuItem tsmDeletTargetTemplate;
        private ContextMenuStrip cmsTargetFunctionList;
        private ToolStripMenuItem tsmCopyScenarioFunction;
        private ToolStripMenuItem tsmPasteScenarioFunction;
        private ToolStripMenuItem tsmDelFunction;
        private ColorDialog colorDialog1;
        private CustomButton btnCancel;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
    }
}
