/*
 * How many controls a function bound in a target template writes into a key: one per selectable
 * control of an air conditioner (at most ten, the AC control types the template walks through), a
 * floor heating or a music function, else one.
 */
using System;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// 目标模板中一个功能要写的控制数：空调、地热、音乐按其各自的可选控制项，其余为1
        /// </summary>
        public static byte GetbytTargetTemplatePanelConrtolCount(FunctionBasic FunctionBasicTmp)
        {
            if (FunctionBasicTmp is ACCommon)
                return (byte)Math.Min(10, CsConst.ArayACPanelControlTargetType.Length);
            if (FunctionBasicTmp is FHFunctionBasic)
                return (byte)CsConst.ArayFHPanelControlTargetType.Length;
            if (FunctionBasicTmp is MusicBasicFunction)
                return (byte)CsConst.ArayMusicControlTargetType.Length;
            return 1;
        }
    }
}
