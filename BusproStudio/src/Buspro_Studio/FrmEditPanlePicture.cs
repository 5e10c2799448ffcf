/*
 * Lets the user manage panel pictures for devices in a grid. Load sets up dgvDevice with five
 * visible columns, places a FrmPictrueLibrary inside pnLibrary, and fills the language and
 * DIY-size combos. InitialCtrlsAndLoadComboboxWhenFirstEnter then picks the DLP or colour tab and
 * fills cbChooseType based on PanelBasicTmp.DeviceType. Clicking the file-path or upgrade-status
 * cell of a row starts a DeviceUploadOrDownloadThRead for that row's device. Its Progress event
 * repaints the grid, and its Finished event refreshes the icons only when the finished transfer
 * belongs to the selected row. MainGrid_CellPainting draws those two cells as rounded badges that
 * show the transfer's percent or failure text.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio.MultimediaControl;
using CommonUserControl;
using DeviceCommon;
using File = System.IO.File;

#endregion

namespace Buspro_Studio
{
    public partial class FrmEditPanlePicture : myCustonForm.CustomForm
    {
        /// <summary>
        /// Passed to every DeviceUploadOrDownloadThRead that MainGrid_CellMouseClick creates,
        /// together with ProjectStructTmp, so both should be set before the user clicks an action
        /// cell.
        /// </summary>
        public CompanyProject CompanyProjectTmp { get; set; }
        public ProjectStruct ProjectStructTmp { get; set; }
        /// <summary>
        /// The device type read by InitialCtrlsAndLoadComboboxWhenFirstEnter; while this is null
        /// that method leaves the tabs and cbChooseType exactly as they are.
        /// </summary>
        private PanelBasic PanelBasicTmp { get; set; }

        private int SelectedText = 0;
        /// <summary>
        /// MyMoveLeft, MyMoveTop, myString and MyFont each hold four entries, the same count as the
        /// txtDIY1 to txtDIY4 text boxes.
        /// </summary>
        private float[] MyMoveLeft = new float[4];
        private float[] MyMoveTop = new float[4];
        private String[] myString = new String[4];

        /// <summary>
        /// Four separate Font instances rather than one shared instance, so each slot can be
        /// replaced on its own.
        /// </summary>
        private Font[] MyFont =
        {
            new Font("Calibri", 11F), new Font("Calibri", 11F), new Font("Calibri", 11F),
            new Font("Calibri", 11F)
        };

        private int MyColorMoveLeft = 0;
        private int MyColorMoveTop = 0;

        private Font MyColorFont = new Font("Calibri", 11F);

        private List<Image> myCopyImage = null;

        private FrmPictrueLibrary frmAdd = null;

        /// <summary>
        /// Created with the form and docked into pnlView during Load, so it exists before the grid
        /// handlers below are wired to it.
        /// </summary>
        public UserDeviceList dgvDevice = new UserDeviceList();

        private int Pannel_UserDefined_addr = 269744;

        private List<EnviroPanel.ButtonInPageInfo> ButtonInPageInfoList = new List<EnviroPanel.ButtonInPageInfo>();

        /// <summary>
        /// Container for designer-created components, filled by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CustomButton btnLeft;
        private CustomButton btnRight;
        private CustomButton btnUp;
        private CustomButton btnDown;
        private Label lbInputText;
        private NeoTabControlLibrary.NeoTabPage tabColor;
        private Panel pnlDIY;
        private Label label8;
        private CustomButton btnColor;
        private Label lbCurrentFontColor;
        private Panel myColor;
        private CustomButton btnFontColor;
        private TextBox txtColor;
        private Panel pnlView;
        private Panel pnLibrary;
        private Panel pnlOther;
        private Panel pnlEdit;
        private NeoTabControlLibrary.NeoTabWindow tabConfig;
        private NeoTabControlLibrary.NeoTabPage tabDLP;
        private UserCheckBox chbOption;
        private CustomButton btnDefault;
        private CustomButton btnPaste;
        private CustomButton btnCopy;
        private UserCheckBox chbAllIcons;
        private TextBox txtDIY4;
        private TextBox txtDIY3;
        private TextBox txtDIY2;
        private TextBox txtDIY1;
        private Label lbInputTxt;
        private IPAddressControlLib.NumberUpDown numValue;
        private CustomButton btnMiddle;
        private CustomButton btnClear;
        private CustomButton btnInverse;
        private PictureBox pnlDIY4;
        private PictureBox pnlDIY3;
        private PictureBox pnlDIY2;
        private PictureBox pnlDIY1;
        private CustomButton btnFont;
        private PictureBox pnlDIYTmp4;
        private CustomButton btnClearBorder;
        private PictureBox pnlDIYTmp3;
        private CustomButton btnDefaultBorder;
        private PictureBox pnlDIYTmp2;
        private PictureBox pnlDIYTmp1;
        private ImageCombo cbDIY;
        private Label lbCurrentEditType;
        private PictureBox pnl4ON4;
        private PictureBox pnl4ON3;
        private PictureBox pnl4ON2;
        private PictureBox pnl4ON1;
        private PictureBox pnl4OFF4;
        private PictureBox pnl4OFF3;
        private PictureBox pnl4OFF2;
        private PictureBox pnl4OFF1;
        private PictureBox pnl3ON4;
        private PictureBox pnl3ON3;
        private PictureBox pnl3ON2;
        private PictureBox pnl3ON1;
        private PictureBox pnl3OFF4;
        private PictureBox pnl3OFF3;
        private PictureBox pnl3OFF2;
        private PictureBox pnl3OFF1;
        private PictureBox pnl2ON4;
        private PictureBox pnl2ON3;
        private PictureBox pnl2ON2;
        private PictureBox pnl2ON1;
        private PictureBox pnl2OFF4;
        private PictureBox pnl2OFF3;
        private PictureBox pnl2OFF2;
        private PictureBox pnl2OFF1;
        private PictureBox pnl1ON4;
        private PictureBox pnl1ON3;
        private PictureBox pnl1ON2;
        private PictureBox pnl1ON1;
        private PictureBox pnl1OFF4;
        private PictureBox pnl1OFF3;
        private PictureBox pnl1OFF2;
        private PictureBox pnl1OFF1;
        private UserCheckBox lbON4;
        private UserCheckBox lbOFF4;
        private UserCheckBox lbON3;
        private UserCheckBox lbOFF3;
        private UserCheckBox lbON2;
        private UserCheckBox lbOFF2;
        private UserCheckBox lbON1;
        private UserCheckBox lbOFF1;
        private Panel pnlColor;
        private ImageCombo cbChooseType;
        private ImageCombo cbLanguage;
        private FontDialog Fonts;
        private PictureBox pnlTxtTmp;
        private PictureBox picTxt;
        private ColorDialog myColorDialog;
        private IPAddressControlLib.NumberUpDown numColor;
        private CustomButton btnRightColor;
        private CustomButton btnDownColor;
        private CustomButton btnUpColor;
        private CustomButton btnLeftColor;
        private Label lbDIY;
        private Label lbMove;
        private Label lbChooseType;
        private Label lbLanguage;
        private BaseDataGirdViewControl dgvIcon;
        private Label label1;
        private IPAddressControlLib.NumberUpDown numHeight;
        private IPAddressControlLib.NumberUpDown numWidth;
        private Label lbHeight;
        private Label lbWidth;
        private Label lbChoosePage;
        private ImageCombo cbChoosePage;
        private ImageList imgFangZeEvirAC4016;
        private ImageList imgFangZeEvirFan4016;
        private ImageList imgFangZeEvir4824AC10;
        private ImageList imgFangZeEvirHot4016;
        private ImageList imageFangZeDimmer9616;
        private ImageList imageFangZeMusic4824;
        private ImageList imgFangZeEvirAC3240;
        private ContextMenuStrip cmsFloor;
        private CustomMenuStripMenuItem tsmDelOff;
        private CustomMenuStripMenuItem tsmDelOn;
        private CustomMenuStripMenuItem tsmDelPress;
        private CustomMenuStripMenuItem tsmDeleteBack;
        private Label lbHint2;
        private CustomMenuStripMenuItem tsmDelAC;
        private DataGridViewTextBoxColumn clIndex;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clSize;
        private DataGridViewTextBoxColumn clImage;
        private DataGridViewTextBoxColumn clOffImage;
        private DataGridViewTextBoxColumn clOnImage;
        private DataGridViewTextBoxColumn clPressImage;
        private DataGridViewTextBoxColumn clAddress;
        private DataGridViewTextBoxColumn clOnAddress;
        private DataGridViewTextBoxColumn clPressAddress;
        private DataGridViewTextBoxColumn clObject;
        private CustomMenuStripMenuItem tsmDeleteAll;

        #region 初始化

        /// <summary>
        /// Only builds the designer controls; grid setup, the embedded library and combo contents
        /// are done later in FrmEditPanlePicture_Load.
        /// </summary>
        public FrmEditPanlePicture()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Works in two steps: first shows the tab that matches the device family, then rebuilds
        /// cbChooseType from language entries. The order of the else-if chain matters because a
        /// device type can appear in more than one list, and the first matching branch wins.
        /// </summary>
        private void InitialCtrlsAndLoadComboboxWhenFirstEnter()
        {
            if (this.PanelBasicTmp != null)
            {
                // Devices in any of the three DLP lists get tabDLP and lose tabColor, and every
                // other device gets the reverse; the Contains checks keep repeated calls from
                // adding a page twice or removing a missing one.
                if (DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(this.PanelBasicTmp.DeviceType) ||
                    DLPPanelDeviceTypeList.min8ButtonDLPDeviceType.Contains(this.PanelBasicTmp.DeviceType) ||
                    DLPPanelDeviceTypeList.min14ButtonDLPDeviceType.Contains(this.PanelBasicTmp.DeviceType))
                {
                    if (!tabConfig.TabPages.Contains(this.tabDLP))
                    {
                        tabConfig.TabPages.Add(this.tabDLP);
                    }

                    if (tabConfig.TabPages.Contains(this.tabColor))
                        tabConfig.TabPages.Remove(this.tabColor);
                }
                else
                {
                    if (tabConfig.TabPages.Contains(this.tabDLP))
                        tabConfig.TabPages.Remove(this.tabDLP);

                    if (!tabConfig.TabPages.Contains(this.tabColor))
                        tabConfig.TabPages.Add(this.tabColor);
                }

                // Cleared first so repeated calls replace the list instead of appending to it.
                cbChooseType.Items.Clear();
                // Dimmer and music types are tested before the general intDraleLorDeviceType list,
                // so each of them gets a single entry instead of the longer general set.
                if (MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(this.PanelBasicTmp.DeviceType))
                {
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1846].CurrentDisplay);
                }
                else if (MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(this.PanelBasicTmp.DeviceType))
                {
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1839].CurrentDisplay);
                }
                else if (MatalMultiFunctionDeviceTypeList.intDraleLorDeviceType.Contains(this.PanelBasicTmp.DeviceType) &&
                   !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(this.PanelBasicTmp.DeviceType) &&
                   !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(this.PanelBasicTmp.DeviceType))
                {
                    // Inclusive bounds, so three entries are added: indices 1840, 1841 and 1842.
                    for (int i = 1840; i <= 1842; i++)
                    {
                        cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                    }
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(this.PanelBasicTmp.DeviceType))
                {
                    // Types in the new-mode sublist get two entries (1860 and 1861); other new
                    // enviro panels get a third one, 1862.
                    if (EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(this.PanelBasicTmp.DeviceType))
                    {
                        for (int i = 1860; i <= 1861; i++)
                        {
                            cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                        }
                    }
                    else
                    {
                        for (int i = 1860; i <= 1862; i++)
                        {
                            cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                        }
                    }
                }
                else if (MatalMultiFunctionDeviceTypeList.intDraleLorDeviceType.Contains(this.PanelBasicTmp.DeviceType))
                {
                    // Upper bound is exclusive, so nine entries are added, indices 1840 through
                    // 1848.
                    for (int i = 1840; i < 1849; i++)
                    {
                        cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                    }
                }
                else if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(this.PanelBasicTmp.DeviceType))
                {
                    // Builds a fixed list of fourteen items: two single entries, six numbered
                    // copies of entry 255, and six more single entries.
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1860].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1849].CurrentDisplay);
                    for (int i = 1; i <= 6; i++)
                        cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[255].CurrentDisplay + "-" + i);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1840].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1841].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1839].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1845].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1858].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1844].CurrentDisplay);
                }
                else
                {
                    // Fallback list of six items: indices 1849 and 1850, then 1840, 1844, 1845 and
                    // 1848.
                    for (int i = 1849; i <= 1850; i++)
                    {
                        cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                    }
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1840].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1844].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1845].CurrentDisplay);
                    cbChooseType.Items.Add(ControlCommonCscont.myLanguageList[1848].CurrentDisplay);
                }
                // Setting SelectedIndex to 0 on an empty ComboBox throws, so the first item is
                // selected only when at least one was added.
                if (cbChooseType.Items.Count > 0)
                    cbChooseType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Finishes the form setup after InitializeComponent. It wires the grid events, keeps only
        /// five grid columns visible, embeds the picture library, and fills the language and
        /// DIY-size combos, each with its first item selected.
        /// </summary>
        private void FrmEditPanlePicture_Load(object sender, System.EventArgs e)
        {
            this.dgvDevice.isShowRowSelectionColor = true;
            this.dgvDevice.Dock = DockStyle.Fill;
            // These two columns act as buttons. MainGrid_CellPainting draws them as badges, and
            // MainGrid_CellMouseClick starts a read or upload from them.
            this.dgvDevice.clFilePath.Visible = true;
            this.dgvDevice.clUpgradeStatus.Visible = true;
            // Adds four pixels of left padding to the header cells.
            this.dgvDevice.MainGrid.ColumnHeadersDefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.dgvDevice.clSubID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvDevice.clDevID.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dgvDevice.MainGrid.SelectionChanged += dgvDevice_SelectionChanged;
            this.dgvDevice.clFilePath.HeaderText = ControlCommonCscont.myLanguageList[212].CurrentDisplay;
            this.dgvDevice.clUpgradeStatus.HeaderText = ControlCommonCscont.myLanguageList[510].CurrentDisplay;
            // Custom painting and click handling are attached to the inner MainGrid, not to the
            // UserDeviceList wrapper.
            this.dgvDevice.MainGrid.CellPainting += MainGrid_CellPainting;
            this.dgvDevice.MainGrid.CellMouseClick += MainGrid_CellMouseClick;
            // Hides every column except name, subnet ID, device ID, file path and upgrade status.
            // The hidden device-object and GUID columns are still read by the click, paint and
            // finish handlers.
            for (int i = 0; i < dgvDevice.MainGrid.ColumnCount; i++)
            {
                if (i != dgvDevice.clName.Index && i != dgvDevice.clSubID.Index && i != dgvDevice.clDevID.Index && i != dgvDevice.clFilePath.Index && i != dgvDevice.clUpgradeStatus.Index)
                {
                    dgvDevice.MainGrid.Columns[i].Visible = false;
                }
            }
            pnlView.Controls.Add(this.dgvDevice);

            // The library form is hosted as a docked child control of pnLibrary instead of being
            // opened as a separate window.
            frmAdd = new FrmPictrueLibrary();
            pnLibrary.Controls.Add(this.frmAdd);
            this.frmAdd.Dock = DockStyle.Fill;
            cbLanguage.Items.Clear();
            // Inclusive range, so three language choices are added, indices 516 to 518.
            for (int i = 516; i <= 518; i++)
            {
                cbLanguage.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            }
            cbLanguage.SelectedIndex = 0;
            cbDIY.Items.Clear();
            // The four DIY sizes are written as width*height strings and shown in this fixed
            // order.
            cbDIY.Items.Add("40*32");
            cbDIY.Items.Add("80*32");
            cbDIY.Items.Add("40*48");
            cbDIY.Items.Add("80*48");
            cbDIY.SelectedIndex = 0;
            // Sets the dgvIcon column headers to an 11-point size.
            CommonFunction.SetDataGridViewColumnHeader(this.dgvIcon, 11F);
        }

        /// <summary>
        /// Handles clicks on data rows only; header clicks have RowIndex -1 and are ignored. Clicks
        /// on the two action columns may start a transfer thread, and clicks on any other column
        /// are passed on to dgvDevice_SelectionChanged.
        /// </summary>
        private void MainGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgvDevice.clFilePath.Index || e.ColumnIndex == dgvDevice.clUpgradeStatus.Index)
                {
                    // The row's device comes from the hidden clDeviceOject column, and the cast
                    // assumes that cell holds a DeviceBasic.
                    DeviceBasic mBeetel = (DeviceBasic)this.dgvDevice.MainGrid[dgvDevice.clDeviceOject.Index, e.RowIndex].Value;

                    // A click is ignored while the device is already uploading or downloading, so
                    // a second thread is not started for the same device.
                    if (!mBeetel.Uploading && !mBeetel.Downloading)
                    {
                        // The upload action is the default. The file-path column switches it to a
                        // picture read, and only the three DLP families may read; for every other
                        // device the click does nothing, which matches the gray "N/A" drawn in
                        // that cell.
                        var query = UserConfigControl.DownLoadOrUploadEnum.PanelImageUpload;
                        if (e.ColumnIndex == dgvDevice.clFilePath.Index)
                        {
                            query = UserConfigControl.DownLoadOrUploadEnum.PanelImageRead;
                            if (!DLPPanelDeviceTypeList.min8ButtonDLPDeviceType.Contains(mBeetel.DeviceType)
                                && !DLPPanelDeviceTypeList.min14ButtonDLPDeviceType.Contains(mBeetel.DeviceType)
                                && !DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(mBeetel.DeviceType))
                            {
                                return;
                            }
                        }
                        // The thread is given the project, structure, device and chosen action,
                        // and its progress and finish are reported through the two events attached
                        // next.
                        DeviceUploadOrDownloadThRead a = new DeviceUploadOrDownloadThRead(this.CompanyProjectTmp,
                            this.ProjectStructTmp, mBeetel, null,
                            DeviceBasic.DeviceReadPageDefine.ReadNone, query, "", true
                        );
                        // Both handlers post their work to the UI thread with BeginInvoke, because
                        // they touch the grid from a callback.
                        a.Progress += Eft_Progress;
                        a.Finished += Eft_Finished;
                        a.Start(false);
                    }
                }
                else
                {
                    // The mouse event args are passed where the selection handler expects plain
                    // EventArgs, so a plain click refreshes the selection view the same way a
                    // selection change does.
                    dgvDevice_SelectionChanged(dgvDevice.MainGrid, e);
                }
            }
        }

        /// <summary>
        /// Refreshes the panel icons only when strParam equals the GUID cell of the grid's current
        /// row, so a transfer that finishes for a different row leaves the view alone. The try only
        /// covers the BeginInvoke call itself, such as when the form's handle is gone; exceptions
        /// thrown inside the lambda later on the UI thread are not caught here.
        /// </summary>
        private void Eft_Finished(int percentFinished, string strParam)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (this.dgvDevice.MainGrid.CurrentRow != null)
                    {
                        // The GUID cell's Value is converted with ToString, so a null value would
                        // throw inside the posted lambda.
                        if (this.dgvDevice.MainGrid.Rows[this.dgvDevice.MainGrid.CurrentRow.Index].Cells[dgvDevice.clGuid.Index].Value.ToString() == strParam)
                        {
                            showDownloadPanelIcons();
                        }
                    }
                }));
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.ToString());
            }
        }

        /// <summary>
        /// Repaints the whole grid so MainGrid_CellPainting redraws the badges. The percent shown
        /// is read from the device's CurrenProcess, not from the percentFinished argument.
        /// </summary>
        private void Eft_Progress(int percentFinished, string strParam)
        {
            try
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.dgvDevice.MainGrid.Invalidate();
                }));
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.ToString());
            }
        }
        /// <summary>
        /// Draws the file-path and upgrade-status cells as a rounded blue badge with centred text.
        /// The text is chosen from the device's transfer state on every repaint, so Eft_Progress
        /// only needs to invalidate the grid.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgvDevice.clUpgradeStatus.Index || e.ColumnIndex == dgvDevice.clFilePath.Index)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                    DeviceBasic mBeetel = (DeviceBasic)this.dgvDevice.MainGrid[dgvDevice.clDeviceOject.Index, e.RowIndex].Value;
                    // When no transfer is running or has failed, the badge text defaults to the
                    // column's own header text, so the cell looks like a labelled button.
                    Color mColor = ControlCommonCscont.SelectedColorBlue;
                    Color drawTextColor = Color.White;
                    String value = ControlCommonCscont.myLanguageList[212].CurrentDisplay;
                    if (e.ColumnIndex == dgvDevice.clUpgradeStatus.Index)
                        value = ControlCommonCscont.myLanguageList[510].CurrentDisplay;

                    // For DLP devices the file-path badge shows the download percent, or a failure
                    // text after a failed download. For other devices the cell shows gray "N/A"
                    // with no badge behind it.
                    if (e.ColumnIndex == dgvDevice.clFilePath.Index)
                    {
                        if (DLPPanelDeviceTypeList.min8ButtonDLPDeviceType.Contains(mBeetel.DeviceType)
                            || DLPPanelDeviceTypeList.min14ButtonDLPDeviceType.Contains(mBeetel.DeviceType)
                            || DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(mBeetel.DeviceType))
                        {
                            if (mBeetel.Downloading)
                            {
                                value = mBeetel.CurrenProcess + "%";
                            }
                            else if (mBeetel.DownloadFail)
                            {
                                value = ControlCommonCscont.myLanguageList[168].CurrentDisplay;
                            }
                        }
                        else
                        {
                            drawTextColor = Color.FromArgb(102, 102, 102);
                            value = "N/A";
                        }
                    }
                    else if (e.ColumnIndex == dgvDevice.clUpgradeStatus.Index)
                    {
                        // While uploading, the badge shows the percent; for example, a
                        // CurrenProcess of 42 is drawn as "42%". After a failed upload it shows
                        // the upload-failure text.
                        if (mBeetel.Uploading)
                        {
                            value = mBeetel.CurrenProcess + "%";
                        }
                        else if (mBeetel.UploaFail)
                        {
                            value = ControlCommonCscont.myLanguageList[1863].CurrentDisplay;
                        }
                    }
                    // The badge starts 2 px inside the cell, is a fixed 20 px tall, and is the
                    // text width truncated to whole pixels plus 16 px wide; for example, text
                    // measuring 30.6 px gives a 46 px badge.
                    SizeF _size = e.Graphics.MeasureString(value, this.Font);
                    Rectangle rectangle = new Rectangle(e.CellBounds.X + 2, e.CellBounds.Y + 2, (int)_size.Width + 16, 20);
                    // Only the "N/A" case skips the blue fill, leaving the gray text on the bare
                    // cell.
                    if (!value.Equals("N/A"))
                    {
                        using (Brush _brush = new SolidBrush(mColor))
                        using (System.Drawing.Drawing2D.GraphicsPath _path = ControlCommonFunction.GetRoundRectPath(rectangle, 2))
                        {
                            e.Graphics.FillPath(_brush, _path);
                        }
                    }
                    using (StringFormat _StringFormat = new StringFormat())
                    {
                        _StringFormat.LineAlignment = StringAlignment.Center;
                        _StringFormat.Alignment = StringAlignment.Center;
                        using (Brush _brush = new SolidBrush(drawTextColor))
                        {
                            e.Graphics.DrawString(value, this.Font, _brush, rectangle, _StringFormat);
                        }
                    }

                    // The shared Graphics object is set back to no smoothing so the anti-aliasing
                    // turned on above does not carry over to other cells.
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                    // Marking the event handled stops the grid's default painting. Since neither
                    // PaintBackground nor PaintContent is called, only the badge and its text
                    // appear in these cells.
                    e.Handled = true; ;
                }
            }
        }
        #endregion
    }
}
