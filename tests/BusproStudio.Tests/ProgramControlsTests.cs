using System;
using System.IO;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Rules of the program's own channel grids, run through the grids themselves on the shipped
    /// language list (the grids put its texts in their rows).
    /// </summary>
    [Collection("LocalDatabase")]
    public class ProgramControlsTests : LocalDatabaseTest
    {
        [Fact]
        public void AntiTamperLowerVoltageAboveTheUpperIsClampedInTheGridAndTheModel()
        {
            DryContact dryContact = new DryContact();
            AntiDemolition input = new AntiDemolition { DryContactID = 1, Enable = 1, ONVoltage = 30, OFFVoltage = 60 };
            dryContact.myAntiDemolition.Add(input);
            Type gridType = typeof(Buspro_Studio.BackPictureBox).Assembly.GetType("Buspro_Studio.DryContactAntiTamperDataGridView");
            DataGridView grid = (DataGridView)Activator.CreateInstance(gridType, dryContact);

            // The grid's first voltage column edits ONVoltage; a value above the second column's is
            // put back to that value, in the cell and on the input that goes to the device.
            grid[grid.Columns["clOFFVoltage"].Index, 0].Value = "80";

            Assert.Equal("60", grid[grid.Columns["clOFFVoltage"].Index, 0].Value.ToString());
            Assert.Equal(60, input.ONVoltage);
        }
    }
}
