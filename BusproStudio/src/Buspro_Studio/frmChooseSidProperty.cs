/*
 * The property dialog of one gateway function (double-click on the gateway's function list): its
 * name, and for each attribute with level settings (attrKeyConfigs, e.g. a sensor's temperature)
 * the levels the gateway shows it in: from, to, colour and description. OK writes the edits into the
 * function and marks it to be sent with the gateway's next save (isSaveInfo); Cancel leaves it.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Edits a gateway function's name and per-attribute level tables in working copies, and writes
    /// them back only on OK. The constructor copies each attribute's levels into EditLevels and
    /// lists the attributes in cbKey. Switching attributes first stores the grid rows of the one
    /// being left (KeepGridLevels), then loads the next. OK commits the cell being edited, stores
    /// the grid once more, replaces each attribute's level list and flags the function. Cancel only
    /// closes, so the copies are dropped.
    /// </summary>
    public class frmChooseSidProperty : Form
    {
        private ProjectStruct ProjectStructTmp;
        private GateWayCommon GateWayCommonTmp;
        private GateWayCommon.sidObject SidObjectTmp;
        private Label lbName;
        private TextBox txtName;
        private ComboBox cbKey;
        private DataGridView dgvLevel;
        private DataGridViewTextBoxColumn clStart;
        private DataGridViewTextBoxColumn clEnd;
        private DataGridViewTextBoxColumn clColor;
        private DataGridViewTextBoxColumn clDesc;
        private CustomButton btnOK;
        private CustomButton btnCancel;

        /// <summary>
        /// 编辑中的各属性等级（确定时写回）
        /// </summary>
        private Dictionary<GateWayCommon.SidObjAdditionalConfigs, List<GateWayCommon.SidObjAdditionalLevelConfigs>> EditLevels =
            new Dictionary<GateWayCommon.SidObjAdditionalConfigs, List<GateWayCommon.SidObjAdditionalLevelConfigs>>();
        /// <summary>
        /// The attribute whose levels the grid shows now; it stays null until the first selection,
        /// so KeepGridLevels has nothing to store at that point.
        /// </summary>
        private GateWayCommon.SidObjAdditionalConfigs CurrentConfig;

        public frmChooseSidProperty(ProjectStruct project, GateWayCommon gateway, GateWayCommon.sidObject sid)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            SidObjectTmp = sid;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            Text = sid.name + " " + sid.StrZone(gateway, project);
            txtName.Text = sid.name;
            if (sid.attrKeyConfigs != null)
            {
                foreach (GateWayCommon.SidObjAdditionalConfigs config in sid.attrKeyConfigs)
                {
                    // Each level is copied into a new object, so grid edits reach the function
                    // only through btnOK_Click. The attribute object itself is the key, so two
                    // attributes with the same key text stay apart.
                    EditLevels[config] = config.configs.Select(p => new GateWayCommon.SidObjAdditionalLevelConfigs { start = p.start, end = p.end, color = p.color, desc = p.desc }).ToList();
                    // The item text is the key plus its unit in brackets; with no unit it is the
                    // key alone. Items follow attrKeyConfigs order, so a combo index is also the
                    // list index used in cbKey_SelectedIndexChanged.
                    cbKey.Items.Add(config.key + (string.IsNullOrEmpty(config.unit) ? "" : " (" + config.unit + ")"));
                }
            }
            // With no attribute levels, the dialog offers only the name.
            cbKey.Visible = dgvLevel.Visible = cbKey.Items.Count > 0;
            // Setting index 0 raises SelectedIndexChanged, which fills the grid with the first
            // attribute's levels.
            if (cbKey.Items.Count > 0) cbKey.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the grid rows back into a fresh list and makes it the stored entry for
        /// CurrentConfig, dropping the earlier list.
        /// </summary>
        private void KeepGridLevels()
        {
            if (CurrentConfig == null) return;
            List<GateWayCommon.SidObjAdditionalLevelConfigs> levels = new List<GateWayCommon.SidObjAdditionalLevelConfigs>();
            foreach (DataGridViewRow row in dgvLevel.Rows)
            {
                // The blank row for adding is skipped, so an untouched placeholder never becomes
                // an empty level.
                if (row.IsNewRow) continue;
                // Convert.ToString turns an empty cell (null value) into an empty string, so each
                // stored field is a string.
                levels.Add(new GateWayCommon.SidObjAdditionalLevelConfigs
                {
                    start = Convert.ToString(row.Cells[clStart.Index].Value),
                    end = Convert.ToString(row.Cells[clEnd.Index].Value),
                    color = Convert.ToString(row.Cells[clColor.Index].Value),
                    desc = Convert.ToString(row.Cells[clDesc.Index].Value),
                });
            }
            EditLevels[CurrentConfig] = levels;
        }

        private void cbKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            KeepGridLevels();
            // This must run after KeepGridLevels. Otherwise the rows still on screen would be
            // stored under the newly chosen attribute instead of their own.
            CurrentConfig = SidObjectTmp.attrKeyConfigs[cbKey.SelectedIndex];
            dgvLevel.Rows.Clear();
            foreach (GateWayCommon.SidObjAdditionalLevelConfigs level in EditLevels[CurrentConfig])
                dgvLevel.Rows.Add(level.start, level.end, level.color, level.desc);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Ends any edit in progress, so a value still being typed is in its cell before
            // KeepGridLevels reads the rows.
            dgvLevel.EndEdit();
            KeepGridLevels();
            string strName = txtName.Text.Trim();
            // A blank or whitespace-only name keeps the old one.
            if (strName != "") SidObjectTmp.name = strName;
            foreach (KeyValuePair<GateWayCommon.SidObjAdditionalConfigs, List<GateWayCommon.SidObjAdditionalLevelConfigs>> item in EditLevels)
                item.Key.configs = item.Value;
            SidObjectTmp.isSaveInfo = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Bottom-right anchored dialog button. x sets its left edge, and all buttons sit at y 372
        /// in the 410-high client area, so they follow the bottom-right corner when the form
        /// resizes.
        /// </summary>
        private static CustomButton NewButton(string name, string text, int x)
        {
            CustomButton button = new CustomButton();
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(x, 372);
            button.Name = name;
            button.Size = new Size(72, 26);
            button.Text = text;
            return button;
        }

        private void InitializeComponent()
        {
            this.lbName = new Label();
            this.txtName = new TextBox();
            this.cbKey = new ComboBox();
            this.dgvLevel = new DataGridView();
            this.clStart = new DataGridViewTextBoxColumn();
            this.clEnd = new DataGridViewTextBoxColumn();
            this.clColor = new DataGridViewTextBoxColumn();
            this.clDesc = new DataGridViewTextBoxColumn();
            this.btnOK = NewButton("btnOK", "OK", 356);
            this.btnCancel = NewButton("btnCancel", "Cancel", 436);
            ((ISupportInitialize)(this.dgvLevel)).BeginInit();
            this.SuspendLayout();
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lbName
            // 
            this.lbName.Location = new Point(12, 15);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(80, 23);
            this.lbName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(96, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(412, 23);
            // 
            // cbKey
            // 
            this.cbKey.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbKey.Location = new Point(12, 44);
            this.cbKey.Name = "cbKey";
            this.cbKey.Size = new Size(220, 23);
            this.cbKey.SelectedIndexChanged += new EventHandler(this.cbKey_SelectedIndexChanged);
            // 
            // columns
            // 
            this.clStart.HeaderText = "From";
            this.clStart.Name = "clStart";
            this.clEnd.HeaderText = "To";
            this.clEnd.Name = "clEnd";
            this.clColor.HeaderText = "Color";
            this.clColor.Name = "clColor";
            this.clDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clDesc.HeaderText = "Description";
            this.clDesc.Name = "clDesc";
            // 
            // dgvLevel
            // 
            this.dgvLevel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvLevel.BackgroundColor = Color.White;
            this.dgvLevel.Columns.AddRange(new DataGridViewColumn[] { this.clStart, this.clEnd, this.clColor, this.clDesc });
            this.dgvLevel.Location = new Point(12, 76);
            this.dgvLevel.Name = "dgvLevel";
            this.dgvLevel.RowHeadersVisible = false;
            this.dgvLevel.Size = new Size(496, 286);
            // 
            // frmChooseSidProperty
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(520, 410);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cbKey);
            this.Controls.Add(this.dgvLevel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseSidProperty";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.dgvLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
