/*
 * The third-party sensors of an RS232 module: enable, number, name, sensor type and IDs, and the
 * current value the module last reported (RS232.ReadSensorCurrentValue fills it; the page redraws
 * the grid when a report comes in). A sensor's configuration is its own byte list: byte 0 is its
 * enable, bytes 1 and 2 its IDs and byte 3 its type, as ReadSensorCurrentValue reads them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class SensorDataGridView : RS232ThirdPartDataGridView
    {
        public SensorDataGridView(RS232 temp, ProjectStruct project)
            : base(temp, project)
        {
            clID1.Visible = true;
            clID2.Visible = true;
            clValue.Visible = true;
            CellFormatting += SensorDataGridView_CellFormatting;
            CellValueChanged += SensorDataGridView_CellValueChanged;
        }

        protected override int[] ConfigIndex
        {
            get { return new int[] { 3, 1, 2, 4, 5, 6 }; }
        }

        protected override IList<byte> GetConfig(FunctionBasic function)
        {
            return (function as SensorFunctionBasic).ThirdPartConfig;
        }

        /// <summary>
        /// 显示第三方数量以内的传感器
        /// </summary>
        public void ShowChannelInfo()
        {
            ShowFunctions(RS232Tmp.mySensorList.Where(p => p.LoopID <= RS232Tmp.ThirdPardConfigCount).Cast<FunctionBasic>());
        }

        private void SensorDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == clValue.Index && this[clObject.Index, e.RowIndex].Value is SensorFunctionBasic)
            {
                e.Value = (this[clObject.Index, e.RowIndex].Value as SensorFunctionBasic).strCurrentValue;
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// 传感器的启用同时写入其配置的第 0 字节（模块据此上报数值）
        /// </summary>
        private void SensorDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clEnable.Index) return;
            SensorFunctionBasic sensor = this[clObject.Index, e.RowIndex].Value as SensorFunctionBasic;
            if (sensor == null) return;
            if (sensor.ThirdPartConfig.Count == 0) sensor.ThirdPartConfig.Add(0);
            sensor.ThirdPartConfig[0] = sensor.FunctionEnable;
        }
    }
}
