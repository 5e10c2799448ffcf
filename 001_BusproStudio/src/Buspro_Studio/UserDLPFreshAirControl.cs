/*
 * The fresh-air page of a DLP panel: one of the panel's fresh-air systems (PanelBasic.myPanelFreshAir,
 * PanelFreshAirTmp) with its display type (isSaveDisplayType), query setting (isSaveQuerySetting),
 * UV lamp (isSaveUVEnable) and temperature limits (isSaveLimit).
 */
using System.ComponentModel;
using System.Linq;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// DLP 新风页
    /// </summary>
    [ToolboxItem(false)]
    public class UserDLPFreshAirControl : PanelFunctionFieldsControl
    {
        protected PanelBasic PanelBasicTmp;
        protected ProjectStruct ProjectStructTmp;
        protected UserPanelControl UserPanelControlTmp;

        /// <summary>
        /// 当前选中的新风
        /// </summary>
        public PanelFreshAir PanelFreshAirTmp { get; set; }

        public UserDLPFreshAirControl(PanelBasic temp, UserPanelControl parent, ProjectStruct project)
        {
            PanelBasicTmp = temp;
            ProjectStructTmp = project;
            UserPanelControlTmp = parent;
            Name = "UserDLPFreshAirControl";
            AddNumber("Display type", 0, 255, () => PanelFreshAirTmp.DisplayType, v => { PanelFreshAirTmp.DisplayType = B(v); PanelFreshAirTmp.isSaveDisplayType = true; });
            AddCheck("Query", () => PanelFreshAirTmp.QueryEnable == 1, v => { PanelFreshAirTmp.QueryEnable = (byte)(v ? 1 : 0); PanelFreshAirTmp.isSaveQuerySetting = true; });
            AddCheck("UV lamp", () => PanelFreshAirTmp.UVEnable == 1, v => { PanelFreshAirTmp.UVEnable = (byte)(v ? 1 : 0); PanelFreshAirTmp.isSaveUVEnable = true; });
            AddNumber("Low limit", 0, 255, () => PanelFreshAirTmp.TemperatrueLowLimit, v => { PanelFreshAirTmp.TemperatrueLowLimit = B(v); PanelFreshAirTmp.isSaveLimit = true; });
            AddNumber("High limit", 0, 255, () => PanelFreshAirTmp.TemperatrueHighLimit, v => { PanelFreshAirTmp.TemperatrueHighLimit = B(v); PanelFreshAirTmp.isSaveLimit = true; });
        }

        public void ShowFreshAirInfo()
        {
            if (PanelBasicTmp == null)
                return;
            if (PanelFreshAirTmp == null && PanelBasicTmp.myPanelFreshAir.Count > 0)
                PanelFreshAirTmp = PanelBasicTmp.myPanelFreshAir[0];
            SetSelectItems("Fresh air", PanelBasicTmp.myPanelFreshAir.Select(p => p.LoopID + " " + p.Name), PanelBasicTmp.myPanelFreshAir.IndexOf(PanelFreshAirTmp));
            RefreshFields(PanelFreshAirTmp != null);
        }

        protected override void OnSelectChanged(int index)
        {
            PanelFreshAirTmp = PanelBasicTmp.myPanelFreshAir[index];
            RefreshFields(true);
        }
    }
}
