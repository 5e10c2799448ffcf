/*
 * The bus-to-RS232 page of an RS232 module: the entries (RS232.myBusToRS232, or myBusToRS485 for
 * the RS485 view) that send RS232 data when the module receives their switch command. Entries are
 * added (numbered after the last) and deleted here, edited and tested in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserBusToRS232Control : CustomUserControl
    {
        /// <summary>
        /// The module whose lists are edited; its DeviceGuid and the project's ProjectGuid stamp
        /// each new entry, and ProjectStructTmp receives the changed flag after each add or delete.
        /// </summary>
        private RS232 RS232Tmp;
        private ProjectStruct ProjectStructTmp;
        private UserConfigControl UserConfigControlTmp;

        private Panel pnlButton;
        private Button btnAdd;
        private Button btnDelete;
        public RS233UVDataGridView RS233UVDataGridViewTmp;

        public UserBusToRS232Control(RS232 temp, ProjectStruct project, UserConfigControl config, RS233UVDataGridView.ViewType type)
        {
            RS232Tmp = temp;
            ProjectStructTmp = project;
            UserConfigControlTmp = config;
            pnlButton = new Panel { Dock = DockStyle.Top, Height = 40, Name = "pnlButton" };
            btnAdd = new Button { Name = "btnAdd", Text = "Add", Location = new Point(8, 5), Size = new Size(84, 30) };
            btnDelete = new Button { Name = "btnDelete", Text = "Delete", Location = new Point(100, 5), Size = new Size(84, 30) };
            btnAdd.Click += btnAdd_Click;
            btnDelete.Click += btnDelete_Click;
            pnlButton.Controls.Add(btnAdd);
            pnlButton.Controls.Add(btnDelete);
            // The grid keeps the view type, and CurrentList reads it back from the grid, so this
            // argument alone decides whether Add and Delete touch myBusToRS232 or myBusToRS485.
            RS233UVDataGridViewTmp = new RS233UVDataGridView(temp, type) { Dock = DockStyle.Fill };
            // The grid is added before the button bar. WinForms docks from the last-added control,
            // so the bar takes its 40 pixels at the top first and the grid fills what is left.
            // Swapping the two adds would let the grid cover the bar.
            Controls.Add(RS233UVDataGridViewTmp);
            Controls.Add(pnlButton);
            Name = "UserBusToRS232Control";
            Size = new Size(800, 500);
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); ShowInfo(); };
        }

        private List<BusToRS232> CurrentList
        {
            get { return RS233UVDataGridViewTmp.ViewTypeTmp == RS233UVDataGridView.ViewType.BusToRS485UV ? RS232Tmp.myBusToRS485 : RS232Tmp.myBusToRS232; }
        }

        public void ShowInfo()
        {
            // The grid gets a LoopID-sorted sequence; the list itself stays in insertion order.
            RS233UVDataGridViewTmp.ShowInfo(CurrentList.OrderBy(p => p.LoopID));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            BusToRS232 uv = new BusToRS232(RS232Tmp.DeviceGuid, ProjectStructTmp.ProjectGuid);
            // The next number is one past the highest LoopID, not the count. LoopIDs 1, 2 and 5
            // give 6, an empty list gives 0 + 1 = 1, and gaps left by deletes are not reused.
            uv.LoopID = CurrentList.Select(p => p.LoopID).DefaultIfEmpty(0).Max() + 1;
            uv.FunctionEnable = 1;
            CurrentList.Add(uv);
            ProjectStructTmp.isProjectInfoChanged = true;
            ShowInfo();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Each row's clObject cell holds the entry the row shows. That entry is removed by
            // reference from the list, not from the grid, so enumerating SelectedRows is not
            // disturbed; ShowInfo then rebuilds the rows.
            foreach (DataGridViewRow row in RS233UVDataGridViewTmp.SelectedRows)
                CurrentList.Remove((BusToRS232)row.Cells[RS233UVDataGridViewTmp.clObject.Index].Value);
            // The project is flagged as changed even when no row was selected.
            ProjectStructTmp.isProjectInfoChanged = true;
            ShowInfo();
        }
    }
}
