/*
 * The light-icon picker the metal panel's light grid drops below an icon cell: the twelve light
 * icons of the panel (MetalPanel\LightIcon\Icon0-11.png for panels with twelve icons, else
 * OldIcon0-11.png), the current one marked. Clicking an icon reports the grid row and the icon
 * number through SelectIndexChangeEvent and closes the picker; it also closes when it loses
 * focus. The third argument, false at its only caller, does not change the list.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseLightIcon : Form
    {
        public delegate void SelectIndexDelegate(int RowIndex, int SelectedIndex);
        public event SelectIndexDelegate SelectIndexChangeEvent;

        /// <summary>
        /// 图标列表：CurrentSelectIndex 为选中的图标号
        /// </summary>
        public class IconList : FlowLayoutPanel
        {
            private int _CurrentSelectIndex = -1;

            public event Action<int> IconClick;

            public int CurrentSelectIndex
            {
                get { return _CurrentSelectIndex; }
                set
                {
                    _CurrentSelectIndex = value;
                    foreach (Control c in Controls)
                        c.BackColor = (int)c.Tag == value ? Color.FromArgb(204, 232, 255) : Color.White;
                }
            }

            public void AddIcon(int index, Image image)
            {
                PictureBox pic = new PictureBox
                {
                    Image = image,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Size = new Size(48, 48),
                    Margin = new Padding(4),
                    Tag = index,
                    Cursor = Cursors.Hand,
                };
                pic.Click += (s, e) => { if (IconClick != null) IconClick(index); };
                Controls.Add(pic);
            }
        }

        public IconList pIcList;
        private readonly int RowIndex;

        public FrmChooseLightIcon(MatalMultiFunction panel, int rowIndex, bool flag)
        {
            RowIndex = rowIndex;
            InitializeComponent();
            string name = panel != null && MatalMultiFunctionDeviceTypeList.intPanelWithLightIconCountIs12.Contains(panel.DeviceType) ? "Icon" : "OldIcon";
            for (int i = 0; i < 12; i++)
                pIcList.AddIcon(i, CommonFunction.GetImageFromFileStream("MetalPanel\\LightIcon\\" + name + i + ".png"));
            pIcList.IconClick += index =>
            {
                pIcList.CurrentSelectIndex = index;
                if (SelectIndexChangeEvent != null) SelectIndexChangeEvent(RowIndex, index);
                Close();
            };
            Deactivate += (s, e) => Close();
        }

        private void InitializeComponent()
        {
            this.pIcList = new IconList();
            this.SuspendLayout();
            this.pIcList.Dock = DockStyle.Fill;
            this.pIcList.BackColor = Color.White;
            this.pIcList.Name = "pIcList";
            this.ClientSize = new Size(4 * 56 + 8, 3 * 56 + 8);
            this.Controls.Add(this.pIcList);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmChooseLightIcon";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
