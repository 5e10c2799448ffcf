/*
 * The ballast tab of the dimmer page for DALI2 modules: the same ballast list as UserDALIBallasts,
 * redrawn by the page (showBallasts with isLoad raised); a double-clicked ballast opens its
 * information beside the main window (FrmMain.ShowDALI2BallastInfo).
 */
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class UserDALI2Ballasts : UserDALIBallasts
    {
        public UserDALI2Ballasts(Dimmer dimmer, UserConfigControl userConfigControl)
            : base(dimmer)
        {
            dgvBallasts.CellDoubleClick += DgvBallasts_CellDoubleClick;
        }

        private void DgvBallasts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || CurrentBallast == null || BusproConst.FrmMainTmp == null) return;
            BusproConst.FrmMainTmp.ShowDALI2BallastInfo(CurrentBallast, DimmerTmp);
        }
    }
}
