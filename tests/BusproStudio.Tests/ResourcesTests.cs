using System.Drawing;
using CommonUserControl;
using Xunit;

namespace BusproStudio.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void ACheckedRadioButtonPaintsItsMarkFromTheProjectResources()
        {
            // OnPaint draws Properties.Resources.RadioCheck; a resource that is not embedded
            // under the name the designer class asks for throws here.
            using (var radio = new CustomRadioButton { Checked = true, Text = "x", Size = new Size(60, 20) })
            using (var bmp = new Bitmap(60, 20))
            {
                radio.DrawToBitmap(bmp, new Rectangle(0, 0, 60, 20));
            }
        }
    }
}
