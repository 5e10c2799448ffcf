/*
 * The GVP data editor (Tool › GVP 2.0, opened after UserGVPLogin). On the left the buildings of the
 * project's GVP (GVP.myBuildingList: add, rename, delete; the one picked is the selected building
 * the function dialogs add to); on the right the device list in GVP mode (MainDeviceList with myGVP
 * and the main control whose floor view it refreshes), whose Bus, KNX and Modbus buttons add the
 * GVP's functions. setCurrentProject points an open editor at the project's GVP again.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    /// <summary>
    /// Keeps the GVP's buildings in a list on the left and a GVP-mode device list on the right.
    /// Each building is wrapped in a BuildingItem for the ListBox. The building flagged isSelected
    /// is the one the list selects, and every selection change rewrites that flag across the whole
    /// list, so only the picked building keeps it. Deleting only sets isDelet, so the building
    /// stays in myBuildingList but is hidden. setCurrentProject may be called again on an open
    /// editor and swaps in a new device list.
    /// </summary>
    public class FrmGVP : Form
    {
        private GVP GVPTmp;
        private UserMainControl UserMainControlTmp;
        private FrmMain FrmMainTmp;
        private MainDeviceList MainDeviceListTmp;
        private Panel pnlBuilding;
        private ListBox lstBuilding;
        private TextBox txtBuilding;
        private CustomButton btnAdd;
        private CustomButton btnRename;
        private CustomButton btnDelete;

        /// <summary>
        /// 编辑中的公司工程
        /// </summary>
        public CompanyProject CompanyProjectTmp { get; private set; }

        public FrmGVP(GVP gvp, CompanyProject project, UserMainControl mainControl, FrmMain frmMain)
        {
            FrmMainTmp = frmMain;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // This needs pnlList and lstBuilding, which InitializeComponent has just created.
            setCurrentProject(gvp, project, mainControl);
        }

        public void setCurrentProject(GVP gvp, CompanyProject project, UserMainControl mainControl)
        {
            GVPTmp = gvp;
            CompanyProjectTmp = project;
            UserMainControlTmp = mainControl;
            // The previous device list is taken off the panel and disposed before its replacement
            // is added, so only one list is ever docked there.
            if (MainDeviceListTmp != null)
            {
                pnlList.Controls.Remove(MainDeviceListTmp);
                MainDeviceListTmp.Dispose();
            }
            MainDeviceListTmp = new MainDeviceList(project, mainControl);
            MainDeviceListTmp.myGVP = gvp;
            MainDeviceListTmp.UserGVPControlTmp = mainControl;
            MainDeviceListTmp.Dock = DockStyle.Fill;
            pnlList.Controls.Add(MainDeviceListTmp);
            ShowBuildingList();
            // Called from the constructor, the form is not yet visible, so it is only activated
            // when an already open editor is re-pointed.
            if (!Visible) return;
            Activate();
        }

        private void ShowBuildingList()
        {
            lstBuilding.Items.Clear();
            // Buildings flagged as deleted stay in the list but are not shown.
            foreach (BuildingStruct building in GVPTmp.myBuildingList.Where(p => !p.isDelet))
            {
                lstBuilding.Items.Add(new BuildingItem(building));
                // Setting SelectedIndex raises lstBuilding_SelectedIndexChanged, which reasserts
                // this building's flag and copies its name into the text box.
                if (building.isSelected) lstBuilding.SelectedIndex = lstBuilding.Items.Count - 1;
            }
        }

        private void lstBuilding_SelectedIndexChanged(object sender, EventArgs e)
        {
            BuildingItem item = lstBuilding.SelectedItem as BuildingItem;
            // Every building's flag is rewritten; with nothing selected (item null), all of them
            // become false.
            foreach (BuildingStruct building in GVPTmp.myBuildingList)
                building.isSelected = item != null && building == item.Building;
            // The name is copied into the text box so Rename starts from the current name.
            if (item != null) txtBuilding.Text = item.Building.Room;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string strName = txtBuilding.Text.Trim();
            // A blank or whitespace-only name is ignored.
            if (strName == "") return;
            BuildingStruct building = new BuildingStruct();
            building.Room = strName;
            GVPTmp.myBuildingList.Add(building);
            // The new building becomes the only selected one, so the rebuild selects it in the
            // list.
            foreach (BuildingStruct tmp in GVPTmp.myBuildingList) tmp.isSelected = tmp == building;
            ShowBuildingList();
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            BuildingItem item = lstBuilding.SelectedItem as BuildingItem;
            string strName = txtBuilding.Text.Trim();
            if (item == null || strName == "") return;
            item.Building.Room = strName;
            // The list is rebuilt so it shows the new name; the selection returns because
            // isSelected was not touched.
            ShowBuildingList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            BuildingItem item = lstBuilding.SelectedItem as BuildingItem;
            if (item == null) return;
            item.Building.isDelet = true;
            // The flag is cleared so a hidden building is not left selected; after the rebuild
            // nothing is selected.
            item.Building.isSelected = false;
            ShowBuildingList();
        }

        private void FrmGVP_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Focus goes back to the main window unless that window has already been disposed.
            if (FrmMainTmp != null && !FrmMainTmp.IsDisposed) FrmMainTmp.Activate();
        }

        /// <summary>
        /// 列表中的一栋楼
        /// </summary>
        private class BuildingItem
        {
            public BuildingStruct Building { get; private set; }
            public BuildingItem(BuildingStruct building) { Building = building; }
            /// <summary>
            /// This supplies the text the ListBox shows for the item.
            /// </summary>
            public override string ToString() { return Building.Room; }
        }

        private Panel pnlList;

        /// <summary>
        /// Gives the Add, Rename and Delete buttons the same flat 70×26 look.
        /// </summary>
        private static CustomButton NewButton(string name, string text, int x, int y)
        {
            CustomButton button = new CustomButton();
            button.Cursor = Cursors.Hand;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(70, 26);
            button.Text = text;
            return button;
        }

        private void InitializeComponent()
        {
            this.pnlBuilding = new Panel();
            this.pnlList = new Panel();
            this.lstBuilding = new ListBox();
            this.txtBuilding = new TextBox();
            this.btnAdd = NewButton("btnAdd", "Add", 8, 40);
            this.btnRename = NewButton("btnRename", "Rename", 82, 40);
            this.btnDelete = NewButton("btnDelete", "Delete", 156, 40);
            this.pnlBuilding.SuspendLayout();
            this.SuspendLayout();
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnRename.Click += new EventHandler(this.btnRename_Click);
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // txtBuilding
            // 
            this.txtBuilding.Location = new Point(8, 10);
            this.txtBuilding.Name = "txtBuilding";
            this.txtBuilding.Size = new Size(218, 23);
            // 
            // lstBuilding
            // 
            this.lstBuilding.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lstBuilding.IntegralHeight = false;
            this.lstBuilding.Location = new Point(8, 74);
            this.lstBuilding.Name = "lstBuilding";
            this.lstBuilding.Size = new Size(218, 600);
            this.lstBuilding.SelectedIndexChanged += new EventHandler(this.lstBuilding_SelectedIndexChanged);
            // 
            // pnlBuilding
            // 
            this.pnlBuilding.Controls.Add(this.txtBuilding);
            this.pnlBuilding.Controls.Add(this.btnAdd);
            this.pnlBuilding.Controls.Add(this.btnRename);
            this.pnlBuilding.Controls.Add(this.btnDelete);
            this.pnlBuilding.Controls.Add(this.lstBuilding);
            this.pnlBuilding.Dock = DockStyle.Left;
            this.pnlBuilding.Name = "pnlBuilding";
            this.pnlBuilding.Size = new Size(234, 682);
            // 
            // pnlList
            // 
            this.pnlList.Dock = DockStyle.Fill;
            this.pnlList.Name = "pnlList";
            // 
            // FrmGVP
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(1200, 682);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlBuilding);
            this.Name = "FrmGVP";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GVP";
            this.FormClosed += new FormClosedEventHandler(this.FrmGVP_FormClosed);
            this.pnlBuilding.ResumeLayout(false);
            this.pnlBuilding.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
