/*
 * Decides from the requested page whether the key settings or the sleep group are read or saved,
 * and fixes the order of the steps. Reading fetches the modes and the dimming bits for the four
 * groups, then the remarks up to the highest button number, then each button's targets. Saving
 * writes the group settings in full when saving everything or when their aggregate flag is set,
 * and then each button's remark and targets. The first step that fails returns false and skips the
 * rest.
 */
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 普通面板、DLP 面板与插卡取电的按键页（按键模式、调光、备注与目标）和休眠组页的读写
    /// </summary>
    public partial class PanelBasic
    {
        /// <summary>
        /// 休眠组标签请求的页面（UserPanelControl.GetDownloadOrUploadPageIndex：1280 + 27）
        /// </summary>
        public const DeviceReadPageDefine PanelSleepGroupPage = (DeviceReadPageDefine)(1280 + 27);

        /// <summary>
        /// 按键标签请求的页面：按键页，或页面条尚无页面时的页面总览
        /// </summary>
        private static bool IsKeyPage(DeviceReadPageDefine PageIndex)
        {
            return PageIndex == DeviceReadPageDefine.PanelButton || PageIndex == DeviceReadPageDefine.PanelPageOverview;
        }

        /// <summary>
        /// 读取按键页：已有按键的模式、调光使能与记忆、备注，以及各按键已有目标号内的目标
        /// </summary>
        protected bool ReadPanelKeys(DeviceReadPageDefine PageIndex)
        {
            // Any other page returns true without a request, so callers can pass every page
            // through.
            if (PageIndex != DeviceReadPageDefine.AllInfo && !IsKeyPage(PageIndex)) return true;
            if (myButtonList.Count == 0) return true;
            for (byte group = 0; group < 4; group++)
                if (!ReadButtonMode(group) || !ReadButtonDimmingEnableAndDimmingMemoryEnable(group)) return false;
            // The aggregate flags are cleared only after all four groups were read; the group
            // reads clear the per-group flags themselves.
            isSaveButtonMode = false;
            isSaveButtonDimmingEnableAndMemory = false;
            // Max cannot throw here because the empty list returned above; the highest LoopID
            // bounds which remarks are requested.
            if (!ReadButtonRemark((byte)myButtonList.Max(p => p.LoopID))) return false;
            // ToList iterates a snapshot, so a change to myButtonList during ReadTargets does not
            // break the enumeration.
            foreach (ButtonBasic button in myButtonList.ToList())
            {
                if (button.KeyTargets.Count == 0) continue;
                // Targets 1 through the highest existing target ID are read for each button;
                // buttons without targets are skipped.
                if (!button.ReadTargets(this, 0, false, 1, button.KeyTargets.Max(p => p.ID))) return false;
            }
            return true;
        }

        /// <summary>
        /// 保存按键页：全部保存时写入全部按键，否则只写有修改标记的设置
        /// </summary>
        protected bool SavePanelKeys(DeviceReadPageDefine PageIndex)
        {
            bool all = PageIndex == DeviceReadPageDefine.AllInfo;
            if (myButtonList.Count == 0) return true;
            if (all || isSaveButtonMode)
            {
                for (byte group = 0; group < 4; group++)
                    if (!SaveButtonMode(group)) return false;
                isSaveButtonMode = false;
            }
            if (all || isSaveButtonDimmingEnableAndMemory)
            {
                for (byte group = 0; group < 4; group++)
                    if (!SaveButtonDimmingEnableAndDimmingMemoryEnable(group)) return false;
                isSaveButtonDimmingEnableAndMemory = false;
            }
            foreach (ButtonBasic button in myButtonList)
            {
                if ((all || button.isSaveName) && !button.SaveRemark(this)) return false;
                // Targets are handed to every button regardless of its flags; SaveTargets receives
                // the page and makes its own choice.
                if (!button.SaveTargets(this, PageIndex)) return false;
            }
            return true;
        }

        /// <summary>
        /// 读取休眠组（全部读取或休眠组页）
        /// </summary>
        protected bool ReadPanelSleepGroup(DeviceReadPageDefine PageIndex)
        {
            // This must match the page value that UserPanelControl computes, or the sleep group is
            // never read from that page.
            if (PageIndex != DeviceReadPageDefine.AllInfo && PageIndex != PanelSleepGroupPage) return true;
            return ReadSleepGroup();
        }
    }
}
