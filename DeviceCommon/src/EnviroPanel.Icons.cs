/*
 * Reads the panel's per-page icon lists into myPageInfo and turns those pages into button layout
 * entries. ReadPageInfo requests pages from 1 upward and stops at a failed request, a reply under
 * 26 bytes, a reply that does not echo the requested page, or a page whose icon bytes are all
 * zero. Each page read reuses or adds a PageInfo and refills its IConList. GetPanelStypeButtonInfo
 * can run that scan first.
 */
using System.Collections.Generic;
using System.Linq;

namespace DeviceCommon
{
    /// <summary>
    /// 彩屏面板：面板图片编辑读取页面（每页的图标列表）与按页的按键布局。
    /// 读取页面的操作码不在代码中，取命名常量（请求为页号，回复第 25 字节为页号、其后为图标列表）；从第 1 页读起，面板回复的页号不是所请求的页、或该页没有图标时结束。
    /// </summary>
    public partial class EnviroPanel
    {
        /// <summary>
        /// 读取一页的图标列表
        /// </summary>
        public const int ReadPageInfoCommand = 0xEF3C;

        /// <summary>
        /// 每页图标列表的字节数
        /// </summary>
        public const int PageIconCount = 16;

        /// <summary>
        /// 从面板读取各页的图标列表到 myPageInfo
        /// </summary>
        public bool ReadPageInfo()
        {
            for (int page = 1; page <= 255; page++)
            {
                byte[] buf = new byte[] { (byte)page };
                if (!HDLUDP.AddBufToSndList(ref buf, ReadPageInfoCommand, SubnetID, DeviceID, false, true, isWirelessDevice, DeviceIP, this, true, (byte)page))
                    return page > 1;
                // Pages already in myPageInfo beyond the point where the scan ends are left as
                // they were.
                if (buf.Length < 26 || buf[25] != page || !buf.Skip(26).Take(PageIconCount).Any(b => b != 0))
                    return true;
                PageInfo info = myPageInfo.Where(p => p.PageID == page).FirstOrDefault();
                if (info == null)
                {
                    info = new PageInfo();
                    info.PageID = (byte)page;
                    myPageInfo.Add(info);
                }
                info.IConList.Clear();
                // Takes up to 16 icon bytes, fewer if the reply is shorter.
                for (int i = 26; i < buf.Length && i < 26 + PageIconCount; i++)
                    info.IConList.Add(buf[i]);
            }
            return true;
        }

        /// <summary>
        /// 面板样式里每页的按键布局（每页一项）；isReadPageInfo 为真时先从面板读取页面
        /// </summary>
        public List<ButtonInPageInfo> GetPanelStypeButtonInfo(bool isReadPageInfo)
        {
            if (isReadPageInfo)
                ReadPageInfo();
            // The result of ReadPageInfo is not used; entries are built from whatever myPageInfo
            // holds, sorted by PageID.
            return myPageInfo.OrderBy(p => p.PageID).Select(p => new ButtonInPageInfo() { PageID = p.PageID, isHorizontal = false }).ToList();
        }
    }
}
