/*
 * Lists the project's device functions in dgvFunction and keeps the list in step with the device
 * dropdown and the blank-remark filter. LoadDeviceInfo fills ProjectDeviceList and cbDevice in the
 * same order. Item 0 of the dropdown means "no device", so dropdown index n maps to list entry
 * n-1. Both filter handlers store their choice in ProjectDeviceFilterTmp and then call
 * StarThreadLoadList. Layout handlers chain together: a resize moves btnAdd, and btnAdd's move
 * then places btnOff.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using myCustonForm;
using System.Data;

namespace DeviceCommon
{
    public partial class CommonFunctionControl : CustomUserControl
    {
        private void pnlFunction2_SizeChanged(object sender, EventArgs e)
        {
            // The grid starts at offset LineTop and keeps a 12 px margin at the bottom of the panel.
            dgvFunction.Top = (int)LineTop;
            dgvFunction.Width = pnlFunction2.Width - (int)LineLeft;
            dgvFunction.Height = pnlFunction2.Height - dgvFunction.Top - 12;
        }



        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            txtSearch_ImageClickEvent(sender, e);
        }

        private void UserFunctionControl_SizeChanged(object sender, EventArgs e)
        {
            SetbtnOnLeft();
        }
        void SetbtnOnLeft()
        {
            // Keeps btnAdd 12 px from the right edge; this move fires btnAdd_LocationChanged,
            // which repositions btnOff.
            btnAdd.Left = Width - btnAdd.Width - 12;
        }

        private void dgvFunction_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // The row is marked checked before the type test, so a double-click checks any row,
            // even one that opens no dialog.
            dgvFunction[dgvFunction.clFunctionCheck.Index, e.RowIndex].Value = true;
            if ((dgvFunction.Rows[e.RowIndex].Cells[dgvFunction.clFunctionObj.Index].Value is ACCommon ||
                dgvFunction.Rows[e.RowIndex].Cells[dgvFunction.clFunctionObj.Index].Value is MusicBasicFunction ||
                dgvFunction.Rows[e.RowIndex].Cells[dgvFunction.clFunctionObj.Index].Value is FHFunctionBasic
                ) &&
                    dgvFunction.Rows[e.RowIndex].Cells[dgvFunction.clFunctionObj.Index].Value != null)
            {
                DeviceBasic myDeviceBasicTmp = (DeviceBasic)dgvFunction.Rows[e.RowIndex].Cells[dgvFunction.clFunctionDeviceObjec.Index].Value;
                FunctionBasic myFunctionBasicTmp = (FunctionBasic)dgvFunction.Rows[e.RowIndex].Cells[dgvFunction.clFunctionObj.Index].Value;

                // The dialog is shown non-modally and topmost, so the grid stays usable and
                // several dialogs can be open at once.
                FrmChoosePanelControlAttribu myFrmChoosePanelControlAttribu = new FrmChoosePanelControlAttribu(myDeviceBasicTmp, myFunctionBasicTmp);
                myFrmChoosePanelControlAttribu.TopMost = true;
                myFrmChoosePanelControlAttribu.Show();
            }
        }



        private void pic1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Paints the selection ellipse only while no project device is selected. For a 30 px
            // tall box, inflate is 4*30/30 = 4, giving an ellipse inset 4 px on each side.
            if (!isProjectDevcieSelected)
            {
                using (System.Drawing.Brush selectBrush = new SolidBrush(ControlCommonCscont.ProjectSelectedColor))
                {
                    int inflate = 4 * pic1.Height / 30;
                    Rectangle location = new Rectangle(inflate, inflate, pic1.Width - 2 * inflate, pic1.Height - 2 * inflate);
                    e.Graphics.FillEllipse(selectBrush, location);
                }
            }

            // The image is drawn 2 px in from every edge, so a 30x30 box draws it at (2,2) with a
            // size of 26x26.
            Rectangle r = new Rectangle(0, 0, pic1.Width, pic1.Height);
            r.Offset(2, 2);
            r.Width -= 4;
            r.Height -= 4;
            e.Graphics.DrawImage(pic1.Image, r);
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extended window style bit into whatever the base class already set.
                cp.ExStyle |= 0x00000080;
                return cp;
            }
        }

        private void tsmSubnetID_Click(object sender, EventArgs e)
        {
            // isLoad stays set while every row's check cell is flipped, and is cleared only after
            // the last row.
            isLoad = true;
            for (int i = 0; i < dgvFunction.Rows.Count; i++)
            {
                if (dgvFunction.Rows[i].Cells[dgvFunction.clFunctionCheck.Index].Value.ToString().ToLower() == "true")
                {
                    dgvFunction.Rows[i].Cells[dgvFunction.clFunctionCheck.Index].Value = false;
                }
                else
                {
                    dgvFunction.Rows[i].Cells[dgvFunction.clFunctionCheck.Index].Value = true;
                }
            }

            isLoad = false;
        }

        private void lbAdd_LinkClicked(object sender, EventArgs e)
        {
            // Raises the event with the grid as sender, so handlers can read its checked rows;
            // with no subscribers nothing happens.
            if (AddOnEvent != null) AddOnEvent(dgvFunction, e);
        }

        private void btnOff_Click(object sender, EventArgs e)
        {
            if (AddOffEvent != null) AddOffEvent(dgvFunction, e);
        }
        public void LoadDeviceInfo()
        {
            // isLoadDeviceList makes cbDevice_SelectedIndexChanged ignore the index changes made
            // while filling the list.
            isLoadDeviceList = true;
            cbDevice.Items.Clear();
            ProjectDeviceList.Clear();
            cbDevice.Items.Add(ControlCommonCscont.myLanguageList[335].CurrentDisplay);

            if (ProjectStructTmp != null)
            {
                // Sorted by subnet, then device ID, then remark. For devices 1-5 and 1-3, device
                // 1-3 becomes item 1 and device 1-5 item 2, each shown as "subnet-device(remark)".
                var sortedDeviceList = ProjectStructTmp.myDeviceList.OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Remark).ToList();
                for (int i = 0; i < sortedDeviceList.Count; i++)
                {
                    DeviceBasic d1 = sortedDeviceList[i];
                    ProjectDeviceList.Add(d1);
                    cbDevice.Items.Add(d1.SubnetID.ToString() + "-" + d1.DeviceID.ToString() + "(" + d1.Remark + ")");
                    if (d1.Equals(this.ProjectDeviceFilterTmp.DeviceBasicTmp))
                    {
                        // Reselects the device already stored in the filter; i+1 skips the "all"
                        // entry at index 0.
                        cbDevice.SelectedIndex = i + 1;
                    }
                }
                // Falls back to item 0 when the stored device is no longer in the project.
                if (cbDevice.SelectedIndex < 0) cbDevice.SelectedIndex = 0;
            }
            isLoadDeviceList = false;
        }


        private void cbDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoadDeviceList) return;
            if (cbDevice.SelectedIndex < 0) return;
            if (cbDevice.SelectedIndex == 0)
                ProjectDeviceFilterTmp.DeviceBasicTmp = null;
            else
            {
                // Guards the n-1 lookup: choosing item 3 reads ProjectDeviceList[2], which needs
                // at least 3 entries.
                if (ProjectDeviceList.Count >= cbDevice.SelectedIndex)
                    ProjectDeviceFilterTmp.DeviceBasicTmp = ProjectDeviceList[cbDevice.SelectedIndex - 1];
            }
           StarThreadLoadList();
        }

        private void lbHint_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Draws a 12x12 icon 8 px from the left, centred vertically. For a 24 px label that
            // places it at y = 6.
            e.Graphics.DrawImage(picTmp.Image, 8, (lbHint.Height - 12) / 2, 12, 12);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
        }

        private void lbFunctionHint_Click(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }

        private void userStringComboBox1_ShowListEvent(object obj, bool ShowList)
        {
            // Reruns the search with the current text whenever the list is shown.
            txtSearch_TextChanged(txtSearch, null);
        }

        private void lbFilterRemark_CheckedChanged(object sender, EventArgs e)
        {

            // Flips the stored flag instead of reading the control's state, so the two match only
            // if every change fires this handler exactly once.
            if (ProjectDeviceFilterTmp.FilterEmptyRemark)
            {
                ProjectDeviceFilterTmp.FilterEmptyRemark = false;
            }
            else
            {
                ProjectDeviceFilterTmp.FilterEmptyRemark = true;
            }
            StarThreadLoadList();

        }

        private void btnAdd_LocationChanged(object sender, EventArgs e)
        {
            btnOff.Left = btnAdd.Left - btnOff.Width - 4; //自動對齊前一個button
        }

        private void pnlTitle_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the hint to leave 8 px at the right of the title bar.
            lbHint.Width = pnlTitle.Width - lbHint.Left - 8;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
