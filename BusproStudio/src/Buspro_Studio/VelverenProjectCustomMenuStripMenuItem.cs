/*
 * Adds a building structure slot to a project menu item and reports each mouse down before the
 * normal handling runs. The report text joins the parent item's text and this item's text. Each
 * part is swapped for its Chinese form when LanguageID is 0.
 */
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class BusproProjectCustomMenuStripMenuItem : CustomMenuStripMenuItem
    {
        [Browsable(false)]
        public BuildingStruct BuildingStructTmp { get; set; }

        public BusproProjectCustomMenuStripMenuItem()
        {
        }

        public BusproProjectCustomMenuStripMenuItem(string text)
            : base(text)
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            #region<埋点>

            // No report is sent for items whose owner is not a CustomMenuStripMenuItem, which
            // includes top-level items.
            if (OwnerItem != null && OwnerItem is CustomMenuStripMenuItem)
            {
                string strHint = (OwnerItem as CustomMenuStripMenuItem).Text;
                if (ControlCommonCscont.LanguageID == 0)
                {
                    // The Chinese text comes from the first English match; if nothing matches, the
                    // original text is kept.
                    if (ControlCommonCscont.WholeTextsList.Where(p => p.English == strHint).Count() > 0)
                        strHint = ControlCommonCscont.WholeTextsList.Where(p => p.English == strHint).FirstOrDefault().Chinese;
                }

                string strTmp = Text;
                if (ControlCommonCscont.LanguageID == 0)
                {
                    if (ControlCommonCscont.WholeTextsList.Where(p => p.English == strTmp).Count() > 0)
                        strTmp = ControlCommonCscont.WholeTextsList.Where(p => p.English == strTmp).FirstOrDefault().Chinese;
                }

                // For example, a parent "File" and an item "Open" with no matches give
                // "File-Open".
                BusproConst.FrmMainTmp.BuriedPointFormOperation(ControlCommonCscont.myLanguageList[2004].Chinese, this, true, strHint + "-" + strTmp);
            }

            #endregion

            // This runs in every case, so the normal mouse-down behaviour still follows the
            // report.
            base.OnMouseDown(e);
        }
    }
}
