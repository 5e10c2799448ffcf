/*
 * The universal switch picker the logic table page opens: a borderless window listing the logic
 * module's own universal switches by number and name. Clicking one reports its number through
 * SureEvent and closes the picker.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmInternalUV : Form
    {
        /// <summary>
        /// The argument passed is the chosen switch's LoopID.
        /// </summary>
        public delegate void SureDelegate(int roomGuid);
        public event SureDelegate SureEvent;

        private ListBox lbUV;

        public FrmInternalUV(Logic logic)
        {
            InitializeComponent();
            if (logic != null)
            {
                // Switches are listed in LoopID order; a null logic leaves the list empty.
                foreach (UniversalFunction uv in logic.myUvList.OrderBy(p => p.LoopID))
                    lbUV.Items.Add(new UVItem(uv));
            }
        }

        /// <summary>
        /// A click that leaves no item selected does nothing and keeps the picker open.
        /// </summary>
        private void lbUV_Click(object sender, EventArgs e)
        {
            UVItem item = lbUV.SelectedItem as UVItem;
            if (item == null) return;
            if (SureEvent != null) SureEvent(item.UV.LoopID);
            this.Close();
        }

        /// <summary>
        /// Losing focus closes the picker, so clicking elsewhere dismisses it without a report.
        /// </summary>
        private void FrmInternalUV_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 列表中的通用开关：显示 编号 名称
        /// </summary>
        private class UVItem
        {
            /// <summary>
            /// Wraps a switch so the ListBox shows "LoopID Name", e.g. "3 Hall", while the switch
            /// stays reachable for the report.
            /// </summary>
            public readonly UniversalFunction UV;

            public UVItem(UniversalFunction uv)
            {
                UV = uv;
            }

            public override string ToString()
            {
                return UV.LoopID + " " + UV.Name;
            }
        }

        /// <summary>
        /// StartPosition is Manual, so whoever opens the picker sets its location.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbUV = new ListBox();
            this.SuspendLayout();
            this.lbUV.Dock = DockStyle.Fill;
            this.lbUV.IntegralHeight = false;
            this.lbUV.Name = "lbUV";
            this.lbUV.Click += new EventHandler(this.lbUV_Click);
            this.ClientSize = new Size(260, 400);
            this.Controls.Add(this.lbUV);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmInternalUV";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Deactivate += new EventHandler(this.FrmInternalUV_Deactivate);
            this.ResumeLayout(false);
        }
    }
}
