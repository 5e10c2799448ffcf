/*
 * The page choice of the panel image editor for the colour panels with the new page mode: the icon
 * grid lists the button icons of the chosen page (page = index + 1) that the panel holds, in the
 * row layout the other icon lists use, so pictures can be dropped on them.
 */
using System;
using System.Drawing;
using System.Linq;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class FrmEditPanlePicture
    {
        private void cbChoosePage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PanelBasicTmp == null || cbChoosePage.SelectedIndex < 0) return;
            byte PageID = (byte)(cbChoosePage.SelectedIndex + 1);
            dgvIcon.Rows.Clear();
            int n = 0;
            foreach (IconInfo icon in PanelBasicTmp.myIconInfo.Where(p => p.PageID == PageID && p.IconType == 1).OrderBy(p => p.IconIndex).ThenBy(p => p.LoopID))
            {
                Image imgP = null;
                if (icon.arayImageSource != null && icon.arayImageSource.Count > 0)
                    imgP = PublicFunction.BytesToImage(icon.arayImageSource.ToArray());
                n++;
                string display = "[" + CommonUserControl.ControlCommonCscont.myLanguageList[255].CurrentDisplay + "-" + PageID + "]" + CommonUserControl.ControlCommonCscont.myLanguageList[1216].CurrentDisplay + "-" + n;
                dgvIcon.Rows.Add(new object[] { dgvIcon.RowCount + 1, display, "46*46", imgP, null, null, null, icon.LoopID, icon.LoopID, icon.LoopID, icon });
            }
        }
    }
}
