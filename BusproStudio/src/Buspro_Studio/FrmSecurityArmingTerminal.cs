/*
 * The arming-terminal dialog of the security page: the devices that may arm and disarm the chosen
 * area (enable, subnet, device, remark) in a grid that edits the area's list directly; the area
 * reports each change, which the page marks to be written.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// The grid edits the area's own objects, so there is no copy to apply or roll back; OK only
    /// closes the dialog.
    /// </summary>
    public class FrmSecurityArmingTerminal : Form
    {
        private ProjectStruct ProjectStructTmp;
        private SecurityModule SecurityModuleTmp;
        private SecurityArea SecurityAreaTmp;
        private DataGridView dgvTerminal;
        private Button btnClose;

        public FrmSecurityArmingTerminal(ProjectStruct project, SecurityModule module, SecurityArea area)
        {
            ProjectStructTmp = project;
            SecurityModuleTmp = module;
            SecurityAreaTmp = area;
            InitializeComponent();
            // With a null area the grid stays unbound and the title unset, so the dialog opens
            // empty.
            if (SecurityAreaTmp != null)
            {
                this.Text = SecurityAreaTmp.LoopID + " " + SecurityAreaTmp.Name;
                // The BindingSource wraps the area's list itself, so each cell edit writes
                // straight into that list's entries.
                dgvTerminal.DataSource = new BindingSource { DataSource = SecurityAreaTmp.myByPassSettingArmingSetting };
            }
        }

        /// <summary>
        /// Builds a text column bound by DataPropertyName and named "cl" plus the property, e.g.
        /// "SubnetID" gives "clSubnetID".
        /// </summary>
        private static DataGridViewTextBoxColumn Column(string property, string header, bool readOnly = false)
        {
            return new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, ReadOnly = readOnly, Name = "cl" + property };
        }

        /// <summary>
        /// With AutoGenerateColumns off, only the five listed properties get columns, and ID cannot
        /// be edited. Rows cannot be added or deleted, so the area's list keeps its length.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            dgvTerminal = new DataGridView
            {
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                Location = new Point(12, 12),
                Size = new Size(520, 260),
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                Name = "dgvTerminal"
            };
            dgvTerminal.Columns.AddRange(new DataGridViewColumn[] { Column("ID", "ID", true), Column("Enable", "Enable"), Column("SubnetID", "Subnet ID"), Column("DeviceID", "Device ID"), Column("Remark", "Remark") });
            this.Controls.Add(dgvTerminal);
            btnClose = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(452, 282), Size = new Size(80, 25), Anchor = AnchorStyles.Right | AnchorStyles.Bottom, Name = "btnClose" };
            this.Controls.Add(btnClose);
            this.AcceptButton = btnClose;
            this.ClientSize = new Size(544, 317);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSecurityArmingTerminal";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
