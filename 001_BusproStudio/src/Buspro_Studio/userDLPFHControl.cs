/*
 * The floor-heating page of a DLP panel: one of the panel's floor heatings (PanelBasic.myPanleFHList,
 * CurrentSelectFH) with its heating type (isSaveHeatingType), working mode (isSavebytisWorkingMode),
 * temperature limits (isSaveLimit), the temperatures of its normal, day, night and away modes
 * (isSaveModeTemprature) and whether the temperature is shown (isSaveShowTemperatrueEnable).
 * PanelACTmp is the air conditioner the page was opened beside, as the panel page hands it on.
 */
using System.ComponentModel;
using System.Linq;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// DLP 地暖页
    /// </summary>
    [ToolboxItem(false)]
    public class userDLPFHControl : PanelFunctionFieldsControl
    {
        private PanelBasic PanelBasicTmp;
        private ProjectStruct ProjectStructTmp;
        private UserPanelControl UserPanelControlTmp;

        /// <summary>
        /// 当前选中的地暖
        /// </summary>
        public PanelFH CurrentSelectFH { get; set; }

        /// <summary>
        /// 面板的空调
        /// </summary>
        public PanelAC PanelACTmp { get; set; }

        public userDLPFHControl(PanelBasic temp, ProjectStruct project, UserPanelControl parent)
        {
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = parent;
            Name = "userDLPFHControl";
            AddChoice("Heating type", new[] { "Water", "Electric" }, () => CurrentSelectFH.HeatingType, v => { CurrentSelectFH.HeatingType = B(v); CurrentSelectFH.isSaveHeatingType = true; });
            AddNumber("Working mode", 0, 255, () => CurrentSelectFH.WorkingMode, v => { CurrentSelectFH.WorkingMode = B(v); CurrentSelectFH.isSavebytisWorkingMode = true; });
            AddNumber("Low limit", 0, 255, () => CurrentSelectFH.FhLowLimit, v => { CurrentSelectFH.FhLowLimit = B(v); CurrentSelectFH.isSaveLimit = true; });
            AddNumber("High limit", 0, 255, () => CurrentSelectFH.FhHighLimit, v => { CurrentSelectFH.FhHighLimit = B(v); CurrentSelectFH.isSaveLimit = true; });
            AddNumber("Normal", 0, 255, () => CurrentSelectFH.FHStatusNormalTemperature, v => { CurrentSelectFH.FHStatusNormalTemperature = B(v); CurrentSelectFH.isSaveModeTemprature = true; });
            AddNumber("Day", 0, 255, () => CurrentSelectFH.FHStatusDayTemperature, v => { CurrentSelectFH.FHStatusDayTemperature = B(v); CurrentSelectFH.isSaveModeTemprature = true; });
            AddNumber("Night", 0, 255, () => CurrentSelectFH.FHStatusNightTemperature, v => { CurrentSelectFH.FHStatusNightTemperature = B(v); CurrentSelectFH.isSaveModeTemprature = true; });
            AddNumber("Away", 0, 255, () => CurrentSelectFH.FHStatusAwayTemperature, v => { CurrentSelectFH.FHStatusAwayTemperature = B(v); CurrentSelectFH.isSaveModeTemprature = true; });
            AddCheck("Show temperature", () => CurrentSelectFH.ShowTemperatrueEnable == 1, v => { CurrentSelectFH.ShowTemperatrueEnable = (byte)(v ? 1 : 0); CurrentSelectFH.isSaveShowTemperatrueEnable = true; });
        }

        public void ShowFHInfo()
        {
            if (PanelBasicTmp == null)
                return;
            if (CurrentSelectFH == null && PanelBasicTmp.myPanleFHList.Count > 0)
                CurrentSelectFH = PanelBasicTmp.myPanleFHList[0];
            SetSelectItems("Floor heating", PanelBasicTmp.myPanleFHList.Select(p => p.LoopID + " " + p.Name), PanelBasicTmp.myPanleFHList.IndexOf(CurrentSelectFH));
            RefreshFields(CurrentSelectFH != null);
        }

        protected override void OnSelectChanged(int index)
        {
            CurrentSelectFH = PanelBasicTmp.myPanleFHList[index];
            RefreshFields(true);
        }
    }
}
