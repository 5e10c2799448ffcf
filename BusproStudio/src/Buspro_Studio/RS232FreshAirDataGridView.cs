/*
 * The fresh-air units an RS232 module serves (its third-party page for those types): the rows
 * the page hands it, edited through the common third-party grid. PortID is the module port the
 * units hang on (0 when the module has one port); the page chooses the rows by it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class RS232FreshAirDataGridView : RS232ThirdPartDataGridView
    {
        /// <summary>
        /// 新风所在的串口（0 为模块只有一个串口）
        /// </summary>
        public int PortID { get; set; }

        public RS232FreshAirDataGridView(RS232 temp, ProjectStruct project)
            : base(temp, project)
        {
        }

        public void ShowChannelInfo(List<FreshAirBasic> list)
        {
            ShowFunctions(list.Cast<FunctionBasic>());
        }
    }
}
