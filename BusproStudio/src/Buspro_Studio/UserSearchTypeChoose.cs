/*
 * The drop-down under the tool bar's search button: it chooses what a search looks for, bus
 * devices and/or hotel devices (CommonHelper.isSearchBusproDevice / isSearchHotelDevice). It
 * closes when it loses focus; the main window then makes sure one of the two stays chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class UserSearchTypeChoose : Form
    {
        private CheckBox chbBuspro;
        private CheckBox chbHotel;

        public UserSearchTypeChoose()
        {
            InitializeComponent();
            chbBuspro.Checked = CommonHelper.isSearchBusproDevice;
            chbHotel.Checked = CommonHelper.isSearchHotelDevice;
            chbBuspro.CheckedChanged += (s, e) => CommonHelper.isSearchBusproDevice = chbBuspro.Checked;
            chbHotel.CheckedChanged += (s, e) => CommonHelper.isSearchHotelDevice = chbHotel.Checked;
        }

        private void InitializeComponent()
        {
            this.chbBuspro = new CheckBox();
            this.chbHotel = new CheckBox();
            this.SuspendLayout();
            this.chbBuspro.Location = new Point(8, 8);
            this.chbBuspro.Size = new Size(160, 24);
            this.chbBuspro.Name = "chbBuspro";
            this.chbBuspro.Text = "Bus devices";
            this.chbHotel.Location = new Point(8, 36);
            this.chbHotel.Size = new Size(160, 24);
            this.chbHotel.Name = "chbHotel";
            this.chbHotel.Text = "Hotel devices";
            this.BackColor = Color.White;
            this.ClientSize = new Size(176, 68);
            this.Controls.Add(this.chbBuspro);
            this.Controls.Add(this.chbHotel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Name = "UserSearchTypeChoose";
            this.ResumeLayout(false);
        }
    }
}
