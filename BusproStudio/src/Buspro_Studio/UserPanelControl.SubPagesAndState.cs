/*
 * The wall-panel page's fields that no half declares: the sub-pages and grids it creates for the
 * panel's functions (one per kind of page, created when first shown), the selected page and button,
 * the load flags its handlers test, and the layout of the panel preview that pnlPanelView_Paint
 * draws (the picture of the panel model, its keys and captions). The model pictures are missing
 * art: each is a blank placeholder image.
 */
using System.Drawing;
using DeviceCommon;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// 按键列表
        /// </summary>
        private ButtonDataGridView ButtonDataGridViewTmp;
        /// <summary>
        /// Selected-row index of the button grid; it starts at 0, which is the first row.
        /// </summary>
        private int ButtonDataGridViewTmpCurrentSelectIndex = 0;
        /// <summary>
        /// 按键目标
        /// </summary>
        private TargetDataGridView TargetDataGridViewTmp;
        /// <summary>
        /// 门铃指示灯目标
        /// </summary>
        private TargetDataGridView DryContactLEDTargets;
        /// <summary>
        /// The button whose targets are read. btnRead_Click sets it from the current row's clObject
        /// cell, and Frm_TaskEventWithoutParam later calls ReadTargets on it inside the loading
        /// dialog. It stays null until the first read, so the assignment in btnRead_Click must come
        /// before FrmLoading.ShowDialog.
        /// </summary>
        private ButtonBasic CurrentSelectedButtonBasic;
        /// <summary>
        /// 当前选择的页面
        /// </summary>
        private byte CurrentSelectedPage = 0;
        /// <summary>
        /// While true, dgvBackChannel_CellValueChanged, chbAll_CheckedChanged and chbList_ItemCheck
        /// return before touching PanelBasicTmp. Filling the controls therefore neither rewrites
        /// SleepGroupList nor sets isSaveSleepGroup. chbAll_CheckedChanged still toggles chbList's
        /// visibility first.
        /// </summary>
        private bool isLoad;
        private bool isLoadControl;
        private bool isLoadTarget;
        /// <summary>
        /// 读取目标的范围
        /// </summary>
        private int Range1, Range2, Range3;
        /// <summary>
        /// Base height that tabConfig_SelectedIndexChanged restores on every tab change. Only the
        /// speech-panel branch can raise it, and only when a visible hosted control reaches lower.
        /// The base tab replaces it outright with the base-type control's height plus the title
        /// height.
        /// </summary>
        private int NormalHeigt = 600;
        private string strDescription = "";
        /// <summary>
        /// Each hosted sub-page below starts null. The tab handler tests
        /// UserGateWayBusProFunctionControlTmp, UserSceneControlTmp and UserPanleBaseTypeTmp for
        /// null before it reads their size or visibility.
        /// </summary>
        private DimmerDataGirdView DimmerDataGirdViewTmp;
        private DoorBellMechianSwitchOffDelay DoorBellMechianSwitchOffDelayTmp;
        private DoorbellTouchGrade DoorbellTouchGradeTmp;
        private EnviroOverview EnviroOverviewTmp;
        private FrmDLPCombinationWays FrmDLPCombinationWaysTmp;
        private HotelRoomBasicInfo HotelRoomBasicInfoTmp;
        private MetalPanelACControl MetalPanelACControlTmp;
        private MetalPanelFHControl MetalPanelFHControlTmp;
        private MetalPanelFreshAirControl MetalPanelFreshAirControlTmp;
        private MetalPanelMusicControl MetalPanelMusicControlTmp;
        private MetalPanelOverview MetalPanelOverviewTmp;
        private MetalPanelOverviewWithIconSetting MetalPanelOverviewWithIconSettingTmp;
        private RelayDataGridView RelayDataGridViewTmp;
        private UserDLPBrightness UserDLPBrightnessTmp;
        private UserDLPFreshAirControl UserDLPFreshAirControlTmp;
        private UserDLPIRReceiver UserDLPIRReceiverTmp;
        private UserDLPMusicControl UserDLPMusicControlTmp;
        private UserDLPSleepSetting UserDLPSleepSettingTmp;
        private UserDLPSoundControl UserDLPSoundControlTmp;
        private UserDLPStandbyPage UserDLPStandbyPageTmp;
        private UserDLPTemperatureDisplayType UserDLPTemperatureDisplayTypeTmp;
        private UserEnviroLinkPage UserEnviroLinkPageTmp;
        private UserEnviroPanelPassworInfo UserEnviroPanelPassworInfoTmp;
        private UserEnviroPanelStyle UserEnviroPanelStyleTmp;
        private UserFangZhiPanelUIVersion UserFangZhiPanelUIVersionTmp;
        private UserFyOledDisplayType UserFyOledDisplayTypeTmp;
        private UserGateWayBusProFunctionControl UserGateWayBusProFunctionControlTmp;
        private UserGateWayNetworkInfo UserGateWayNetworkInfoTmp;
        private UserMetalCurtainControl UserMetalCurtainControlTmp;
        private UserMetalLightControl UserMetalLightControlTmp;
        private UserMetalOtherPageControl UserMetalOtherPageControlTmp;
        private UserMetalPanelDecorativeLight UserMetalPanelDecorativeLightTmp;
        private UserMetalPanelFuncSelectedHighLight UserMetalPanelFuncSelectedHighLightTmp;
        private UserMetalPanelLightRingDisplayMode UserMetalPanelLightRingDisplayModeTmp;
        /// <summary>
        /// This field and the next share one type but are separate references, so the ordinary and
        /// system password pages hold their own instances.
        /// </summary>
        private UserMetalPanelPassworInfo UserMetalPanelPassworInfoTmp;
        private UserMetalPanelPassworInfo UserMetalPanelSystemPassworInfoTmp;
        private UserMetalSceneControl UserMetalSceneControlTmp;
        private UserPanelBackChannelStandbyDisplay UserPanelBackChannelStandbyDisplayTmp;
        private UserPanelBrightness UserPanelBrightnessTmp;
        private UserPanelPageControl UserPanelPageControlTmp;
        private UserPanelPasswordInfo UserPanelPasswordInfoTmp;
        private UserPanelSensorSourceInfo UserPanelSensorSourceInfoTmp;
        private UserPanelStandbyForeSatin UserPanelStandbyForeSatinTmp;
        private UserPanleBaseType UserPanleBaseTypeTmp;
        /// <summary>
        /// Qualified with LinkGateWay because it is the scene control the speech-panel branch of
        /// tabConfig_SelectedIndexChanged sizes against, after the gateway function control.
        /// </summary>
        private LinkGateWay.UserSceneControl UserSceneControlTmp;
        private userDLPACControl userDLPACControlTmp;
        private userDLPFHControl userDLPFHControlTmp;
        private userDLPOtherSetting userDLPOtherSettingTmp;
        private userDryContactLEDControl userDryContactLEDControlTmp;
        private userMetalPanelEnviromentSetting userMetalPanelEnviromentSettingTmp;

        #region 面板预览
        private int CornerRadius = 8;
        private float ModelTop = 36f;
        /// <summary>
        /// Side of the square that dgvBackChannel_CellMouseClick places at x 0, y 4 in a cell.
        /// Rectangle.Contains excludes the right and bottom edges, so with 14 a click at x 13, y 17
        /// opens the colour picker and one at x 14 does not.
        /// </summary>
        private int f5 = 14;
        private int f7 = 12;
        /// <summary>
        /// Centres text both horizontally and vertically within whatever rectangle it is drawn
        /// into.
        /// </summary>
        private StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        /// <summary>
        /// These four preview rectangles currently share one position and size, 280 by 280 at (30,
        /// 70), the same size as BlankPanelPicture.
        /// </summary>
        private Rectangle PanelViewRect = new Rectangle(30, 70, 280, 280);
        private Rectangle Panel48ViewRect = new Rectangle(30, 70, 280, 280);
        private Rectangle DLPRect1 = new Rectangle(30, 70, 280, 280);
        private Rectangle DLPRect2 = new Rectangle(30, 70, 280, 280);
        /// <summary>
        /// The three shortcut points sit on one row at y 110, 80 pixels apart: x 60, 140, 220.
        /// </summary>
        private Point FZShortCut1 = new Point(60, 110), FZShortCut2 = new Point(140, 110), FZShortCut3 = new Point(220, 110);
        /// <summary>
        /// Six 30-by-30 key squares in a two-by-three grid. Columns are at x 60, 150 and 240, 90
        /// apart, and rows at y 200 and 260, 60 apart. Each square therefore leaves a 60-pixel
        /// horizontal and 30-pixel vertical gap to its neighbour.
        /// </summary>
        private Rectangle FZButton1 = new Rectangle(60, 200, 30, 30), FZButton2 = new Rectangle(150, 200, 30, 30), FZButton3 = new Rectangle(240, 200, 30, 30);
        private Rectangle FZButton4 = new Rectangle(60, 260, 30, 30), FZButton5 = new Rectangle(150, 260, 30, 30), FZButton6 = new Rectangle(240, 260, 30, 30);
        private float FYDLPF1 = 70f, FYDLPF2 = 200f, FYDLPF3 = 250f, FYDLPF4 = 290f;
        /// <summary>
        /// NormalDLPRect2 spans x 50 to 70, so it ends exactly where NormalDLPRect1 begins on the
        /// same 20-pixel row at y 141.
        /// </summary>
        private Rectangle NormalDLPRect1 = new Rectangle(70, 141, 200, 20), NormalDLPRect2 = new Rectangle(50, 141, 20, 20);
        private int NormalDLPF1 = 110, NormalDLPF2 = 110, NormalDLPF3 = 26, NormalDLPF4 = 26;
        /// <summary>
        /// TouchDLPRect2 has the same bounds as NormalDLPRect1. TouchDLPRect3 starts at the same x
        /// 50 as NormalDLPRect2 but is 110 wide and 22 high.
        /// </summary>
        private Rectangle TouchDLPRect2 = new Rectangle(70, 141, 200, 20), TouchDLPRect3 = new Rectangle(50, 141, 110, 22), TouchDLPRect4 = new Rectangle(60, 320, 60, 20);
        private int TouchDLPF2 = 110, TouchDLPF4 = 26, TouchDLPF5 = 110, TouchDLPF6 = 26, TouchDLPF7 = 60;
        /// <summary>
        /// A 60-by-60 key square whose top-left corner is at (60, 120).
        /// </summary>
        private Rectangle EnviroPanelButtonRect = new Rectangle(60, 120, 60, 60);
        private int EnviroDistance1 = 20, EnviroDistance2 = 20;
        /// <summary>
        /// 灵敏度单元格的减、加按钮
        /// </summary>
        private Rectangle CountLeftRect = new Rectangle(4, 4, 16, 16), CountRightRect = new Rectangle(60, 4, 16, 16);

        /// <summary>
        /// Static and readonly, so one 280-by-280 bitmap is created once for the class and shared
        /// by every instance of this control.
        /// </summary>
        private static readonly Image BlankPanelPicture = new Bitmap(280, 280);
        /// <summary>
        /// This field and every picture field after it hold a reference to that same shared bitmap
        /// object until one of them is assigned a different image.
        /// </summary>
        private Image PicFy1_Image = BlankPanelPicture;
        private Image pic48_Image = BlankPanelPicture;
        private Image picBingChuanEnviro_Image = BlankPanelPicture;
        private Image picBingChuanSeries_Image = BlankPanelPicture;
        private Image picChameleonSeriesEnviro_Image = BlankPanelPicture;
        private Image picChameleonSeries_Image = BlankPanelPicture;
        private Image picColorACPanel_Image = BlankPanelPicture;
        private Image picEnviro_Image = BlankPanelPicture;
        private Image picFAN8B_Image = BlankPanelPicture;
        private Image picFT06V11_Image = BlankPanelPicture;
        private Image picFT06WK_Image = BlankPanelPicture;
        private Image picFT06_Image = BlankPanelPicture;
        private Image picFY21V1B_Image = BlankPanelPicture;
        private Image picFY21V2B_Image = BlankPanelPicture;
        private Image picFY21V3B_Image = BlankPanelPicture;
        private Image picFY21V4B_Image = BlankPanelPicture;
        private Image picFY21V8B_Image = BlankPanelPicture;
        private Image picFYEnviroment_Image = BlankPanelPicture;
        private Image picFYOLED_Image = BlankPanelPicture;
        private Image picFZ04V11_Image = BlankPanelPicture;
        private Image picFZ04_Image = BlankPanelPicture;
        private Image picFZ06_Image = BlankPanelPicture;
        private Image picFZ08V11_Image = BlankPanelPicture;
        private Image picFZ08WK_Image = BlankPanelPicture;
        private Image picFZ08_Image = BlankPanelPicture;
        private Image picFZ1_Image = BlankPanelPicture;
        private Image picFZ2_Image = BlankPanelPicture;
        private Image picFZ_Image = BlankPanelPicture;
        private Image picFy2_Image = BlankPanelPicture;
        private Image picFy4_Image = BlankPanelPicture;
        private Image picGlacierFlagshipPanel_Image = BlankPanelPicture;
        private Image picMHBRF_1010_Image = BlankPanelPicture;
        private Image picMHB_1010_Image = BlankPanelPicture;
        private Image picMHIC_Image = BlankPanelPicture;
        private Image picMPDT1B_Image = BlankPanelPicture;
        private Image picMPL43C_46_Image = BlankPanelPicture;
        private Image picMPTB01RF_Image = BlankPanelPicture;
        private Image picMPTC03_46_Image = BlankPanelPicture;
        private Image picMPTC03_48_Image = BlankPanelPicture;
        private Image picMetalMulti_Image = BlankPanelPicture;
        private Image picNormalDLP46_Image = BlankPanelPicture;
        private Image picNormalDLP48_Image = BlankPanelPicture;
        private Image picNormal_Image = BlankPanelPicture;
        private Image picTouchDLP_Image = BlankPanelPicture;
        private Image picXSD2B_Image = BlankPanelPicture;
        private Image picXSD4B_Image = BlankPanelPicture;
        private Image picXSD6B_Image = BlankPanelPicture;
        private Image picXSDEnviroPanel_Image = BlankPanelPicture;
        private Image picXTKnobControlWallMounted_Image = BlankPanelPicture;
        private Image picY1_Image = BlankPanelPicture;
        private Image picY2_Image = BlankPanelPicture;
        private Image picYANV1B_Image = BlankPanelPicture;
        private Image picYANV2B_Image = BlankPanelPicture;
        private Image picYANV4B_Image = BlankPanelPicture;
        private Image picYANV6B_Image = BlankPanelPicture;
        private Image picYanEnviroPanel_Image = BlankPanelPicture;
        #endregion
    }
}
