/*
 * The air-conditioner page of a DLP panel: one of the panel's air conditioners (PanelBasic.myPanelACList,
 * CurrentSelectAC) with the HVAC it controls (enable, subnet and device; marks isSaveHVACInfo), whether
 * the temperature is shown (isSaveShowTemperatrueEnable), swing and power saving (isSavePowerAndSwing,
 * isSaveEnenergy) and the cool, heat and auto temperature ranges (TeamperatureRange; isSaveTemperatureRange).
 */
using System.ComponentModel;
using System.Linq;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// DLP 空调页
    /// </summary>
    [ToolboxItem(false)]
    public class userDLPACControl : PanelFunctionFieldsControl
    {
        private PanelBasic PanelBasicTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;

        /// <summary>
        /// 当前选中的空调
        /// </summary>
        public PanelAC CurrentSelectAC { get; set; }

        public userDLPACControl(PanelBasic temp, ProjectStruct project, UserPanelControl parent)
        {
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = parent;
            Name = "userDLPACControl";
            AddCheck("Enable", () => CurrentSelectAC.Enable == 1, v => { CurrentSelectAC.Enable = (byte)(v ? 1 : 0); CurrentSelectAC.isSaveHVACInfo = true; });
            AddNumber("HVAC subnet ID", 0, 255, () => CurrentSelectAC.HVACSubnetID, v => { CurrentSelectAC.HVACSubnetID = B(v); CurrentSelectAC.isSaveHVACInfo = true; });
            AddNumber("HVAC device ID", 0, 255, () => CurrentSelectAC.HVACDevID, v => { CurrentSelectAC.HVACDevID = B(v); CurrentSelectAC.isSaveHVACInfo = true; });
            AddCheck("Show temperature", () => CurrentSelectAC.ShowTemperatrueEnable == 1, v => { CurrentSelectAC.ShowTemperatrueEnable = (byte)(v ? 1 : 0); CurrentSelectAC.isSaveShowTemperatrueEnable = true; });
            AddCheck("Swing", () => CurrentSelectAC.SwingEnable == 1, v => { CurrentSelectAC.SwingEnable = (byte)(v ? 1 : 0); CurrentSelectAC.isSavePowerAndSwing = true; CurrentSelectAC.isSaveEnenergy = true; });
            AddCheck("Power saving", () => CurrentSelectAC.PowerSaveEnable == 1, v => { CurrentSelectAC.PowerSaveEnable = (byte)(v ? 1 : 0); CurrentSelectAC.isSavePowerAndSwing = true; CurrentSelectAC.isSaveEnenergy = true; });
            string[] range = { "Cool low", "Cool high", "Heat low", "Heat high", "Auto low", "Auto high" };
            for (int i = 0; i < range.Length; i++)
            {
                int index = i;
                AddNumber(range[i], 0, 255, () => At(CurrentSelectAC.TeamperatureRange, index), v => { Put(CurrentSelectAC.TeamperatureRange, index, v); CurrentSelectAC.isSaveTemperatureRange = true; });
            }
        }

        public void ShowAcInfo()
        {
            if (PanelBasicTmp == null)
                return;
            if (CurrentSelectAC == null && PanelBasicTmp.myPanelACList.Count > 0)
                CurrentSelectAC = PanelBasicTmp.myPanelACList[0];
            SetSelectItems("Air conditioner", PanelBasicTmp.myPanelACList.Select(p => p.LoopID + " " + p.Name), PanelBasicTmp.myPanelACList.IndexOf(CurrentSelectAC));
            RefreshFields(CurrentSelectAC != null);
        }

        protected override void OnSelectChanged(int index)
        {
            CurrentSelectAC = PanelBasicTmp.myPanelACList[index];
            RefreshFields(true);
        }
    }
}
