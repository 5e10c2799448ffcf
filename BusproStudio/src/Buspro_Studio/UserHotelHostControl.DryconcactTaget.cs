/*
 * Nested private holder that pairs an integer ID with an object of any type, visible only inside
 * UserHotelHostControl.
 */
using CommonUserControl;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class UserHotelHostControl : CustomUserControl
    {
        private class DryconcactTaget
        {
            public int ID { get; set; }
            public object obj { get; set; }
        }
    }
}
