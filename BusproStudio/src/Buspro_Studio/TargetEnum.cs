/*
 * Declares, nested in TargetDataGridView, the enum choosing where a target list's rows come from.
 */
namespace Buspro_Studio
{
    public partial class TargetDataGridView
    {
        /// <summary>
        /// 目标列表显示的来源：按键目标，或只作记录的音乐目标（离线也显示）
        /// </summary>
        public enum TargetEnum
        {
            Button,
            MusicTarge,
        }
    }
}
