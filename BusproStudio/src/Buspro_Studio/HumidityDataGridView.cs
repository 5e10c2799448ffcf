/*
 * The humidifiers an RS232 module serves (its third-party page for those types): the rows the
 * page hands it, edited through the common third-party grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class HumidityDataGridView : RS232ThirdPartDataGridView
    {
        public HumidityDataGridView(RS232 temp, ProjectStruct project)
            : base(temp, project)
        {
        }

        public void ShowChannelInfo(List<HumidityFunction> list)
        {
            ShowFunctions(list.Cast<FunctionBasic>());
        }
    }
}
