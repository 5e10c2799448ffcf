/*
 * The RS232-to-bus page of an RS232 module: the module's RS232 commands (RS232.myRS232ToBus), each
 * a byte string the module listens for and the bus targets it then sends. Commands are added
 * (numbered after the last) and deleted here and edited in the command grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// The Add and Delete buttons sit in a top strip over an RS233CommandDataGridView that shows
    /// and edits RS232Tmp.myRS232ToBus. Changes here are flagged on the project through
    /// isProjectInfoChanged rather than per command.
    /// </summary>
    [ToolboxItem(false)]
    public class UserRS232ToBusControl : CustomUserControl
    {
        private RS232 RS232Tmp;
        private ProjectStruct ProjectStructTmp;
        private UserConfigControl UserConfigControlTmp;
        private UserMainControl UserMainControlTmp;

        private Panel pnlButton;
        private Button btnAdd;
        private Button btnDelete;
        public RS233CommandDataGridView RS233CommandDataGridViewTmp;

        public UserRS232ToBusControl(RS232 temp, ProjectStruct project, UserConfigControl config, UserMainControl main, RS233CommandDataGridView.ViewType type)
        {
            RS232Tmp = temp;
            ProjectStructTmp = project;
            UserConfigControlTmp = config;
            UserMainControlTmp = main;
            pnlButton = new Panel { Dock = DockStyle.Top, Height = 40, Name = "pnlButton" };
            btnAdd = new Button { Name = "btnAdd", Text = "Add", Location = new Point(8, 5), Size = new Size(84, 30) };
            btnDelete = new Button { Name = "btnDelete", Text = "Delete", Location = new Point(100, 5), Size = new Size(84, 30) };
            btnAdd.Click += btnAdd_Click;
            btnDelete.Click += btnDelete_Click;
            pnlButton.Controls.Add(btnAdd);
            pnlButton.Controls.Add(btnDelete);
            RS233CommandDataGridViewTmp = new RS233CommandDataGridView(type) { Dock = DockStyle.Fill };
            // Adding the Fill grid before the Top panel lets the panel dock first and take its
            // strip. The grid then fills only the space left below the buttons.
            Controls.Add(RS233CommandDataGridViewTmp);
            Controls.Add(pnlButton);
            Name = "UserRS232ToBusControl";
            Size = new Size(800, 500);
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); ShowInfo(); };
        }

        public void ShowInfo()
        {
            // Sorting happens only for display; the list itself keeps its insertion order.
            RS233CommandDataGridViewTmp.ShowInfo(RS232Tmp.myRS232ToBus.OrderBy(p => p.LoopID));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            RS232ToBus command = new RS232ToBus(RS232Tmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
            // Takes one past the highest LoopID, or 1 when the list is empty. With LoopIDs 1, 2
            // and 5 the new command gets 6; gaps left by deletions are not reused.
            command.LoopID = RS232Tmp.myRS232ToBus.Select(p => p.LoopID).DefaultIfEmpty(0).Max() + 1;
            command.FunctionEnable = 1;
            RS232Tmp.myRS232ToBus.Add(command);
            // The project flag is set because the new command has no save flag of its own set
            // here.
            ProjectStructTmp.isProjectInfoChanged = true;
            ShowInfo();
        }

        /// <summary>
        /// Removes the command of each row that holds a selected cell and then redraws.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // 列表无行头，选中的是单元格：删除其所在的命令
            foreach (DataGridViewRow row in RS233CommandDataGridViewTmp.SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningRow).Distinct().ToList())
                RS232Tmp.myRS232ToBus.Remove((RS232ToBus)row.Cells[RS233CommandDataGridViewTmp.clObject.Index].Value);
            // Distinct removes a row once even when several of its cells are selected. ToList
            // takes the rows before the list changes. The flag is set even if nothing was
            // selected.
            ProjectStructTmp.isProjectInfoChanged = true;
            ShowInfo();
        }
    }
}
