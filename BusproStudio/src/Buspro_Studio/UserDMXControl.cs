/*
 * The DMX device's page. Of it the program names only the channel ranges by which the page's
 * channel grid (DMXDataGirdView) filters its rows: all channels, or one block of the 512 DMX
 * channels.
 */
using System.ComponentModel;
using CommonUserControl;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserDMXControl : CustomUserControl
    {
        /// <summary>
        /// 通道显示范围
        /// </summary>
        public enum DMXChannelDisplayType
        {
            All,
            Chn1To64,
            Chn65To128,
            Chn129To192,
            Chn193To256,
            Chn257To320,
            Chn321To384,
            Chn385To458,
            Chn459To512
        }
    }
}
