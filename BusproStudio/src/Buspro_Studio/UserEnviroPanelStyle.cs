/*
 * Provides the panel-style settings page for one environment panel device. It fills a style
 * drop-down from fixed code-to-text tables chosen by the device type, writes the chosen code back
 * into the device object, and offers uploads of a style raw file, a password file, images and a
 * PKG firmware package. ShowInfo and the selection handler walk the same chain of device-type
 * tests in the same order: one turns the stored HKVersionPanelStyle code into a list entry, the
 * other turns the selected text back into a code, so the chains and tables must change together.
 * The isLoad flag mutes the handler while ShowInfo rebuilds the list. GetRawFilePath runs after
 * both and points row 0 of the upload grid at the raw file for the current code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using SplashForm;
using myCustonForm;

namespace Buspro_Studio
{
    /// <summary>
    /// Kept out of the designer toolbox; the page only works when it is created with a device and
    /// its owners through the four-argument constructor.
    /// </summary>
    [ToolboxItem(false)]
    public class UserEnviroPanelStyle : CustomUserControl
    {
        #region 变量及构造函数
        /// <summary>
        /// The device being edited. ShowInfo reads its code, style range and style count; the
        /// handler and upload buttons write the code, upload path and upload flags back into it.
        /// </summary>
        private EnviroPanel EnviroPanelTmp;
        /// <summary>
        /// Hosting control that carries out the raw, password and UI firmware uploads; this page
        /// only sets paths and flags on the device and then calls it.
        /// </summary>
        private UserConfigControl UserConfigControlTmp;
        /// <summary>
        /// Passed, together with the project struct below, only to the image upload dialog.
        /// </summary>
        private CompanyProject CompanyProjectTmp;
        private ProjectStruct ProjectStructTmp;

        private CustomRoundPathPanel pnlMain;
        private Label lbTarget;
        /// <summary>
        /// Style drop-down. Its items are the display texts of whichever tables match the device
        /// type, and its text is what the handler maps back to a code, so texts must be unique
        /// within one list.
        /// </summary>
        private ImageCombo cbStyle;
        private Label lbLink;
        private Label lbUploadRaw;
        /// <summary>
        /// Upload grid with exactly two rows added on load: row 0 is the style raw file, whose name
        /// and path GetRawFilePath fills, and row 1 is the password file with a fixed path.
        /// </summary>
        private BaseDataGirdViewControl dgvRaw;
        /// <summary>
        /// Starts the raw/password upload; it is disabled just before the upload is handed to the
        /// hosting control.
        /// </summary>
        private CustomButton btnStar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private CustomButton btnButtonPicture;
        private Label lbButtonWhiteAndBlack;
        /// <summary>
        /// Check column; its boxes decide which of the two rows are uploaded.
        /// </summary>
        private CustomCheckBoxColumn clCheck;
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clProcess;
        /// <summary>
        /// Hidden column holding each row's full file path; only row 0's path is read when
        /// uploading.
        /// </summary>
        private DataGridViewTextBoxColumn clPath;
        private Label lbS1;
        private CustomButton btnImage;
        /// <summary>
        /// Holds the image and UI firmware buttons. The designer hides it, and Load shows it only
        /// for device types without the black-and-white setting, where the raw file controls are
        /// hidden instead.
        /// </summary>
        private UserPaintPanel pnlGraniteEnviro;
        private CustomButton btnUI;

        /// <summary>
        /// Picker for the UI firmware package, limited to PKG files. In the tables below, each key
        /// is a style code as stored in the device and each value is the text shown in the
        /// drop-down; one code can have different texts in different tables, e.g. code 3 is 3-E1 in
        /// the first two and plain 3 in the last numeric one.
        /// </summary>
        public OpenFileDialog openFileDialog1;
        /// <summary>
        /// 酒店10.17款PLC内置面板风格
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeFor191 = new Dictionary<byte, string>()
        {
            {0,"0-B1"}, {1,"1-WB1"}, {2,"2-B6&L1+Toilet1"}, {3,"3-E1"}, {4,"4-E2"}, {5,"5-Toilet"}, {6,"6-BH1L&R"}, {7,"7-BH1L&R(no dimming)"}, {8,"8-BHC"}, {9,"9-B1(New)"},
            {10,"10-WB1(New)"}, {11,"11-L1+B/R(New)"}, {12,"12-L1+Toilet(New)"}, {13,"13-toilet(no dimming)"}, {14,"14-Spa"}
        };
        /// <summary>
        /// 酒店10.17款PLC内置面板风格
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeFor194 = new Dictionary<byte, string>()
        {
            {15,"0-B1"}, {16,"1-WB1"}, {12,"2-L1+Toilet1"},  {3,"3-E1"}, {18,"4-E2"}, {5,"5-Toilet"}, {13,"6-Toilet(Powder room)"},{24,"7-L1+B/R"},{17,"8-BH1L/R"}, {7,"9-BH1L&R(New)"},
            {20,"10-B1(New)"}, {21,"11-WB1(New)"},{11,"12-B6"}, {8,"13-BHC"}, {22,"14-L1+B/R K2"}, {23,"15-L1+B/R SU2"}
        };
        /// <summary>
        /// 酒店18款PLC内置面板风格,PanelTypeStyle大于25
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeWhenMaxPanelStyleCountOver25 = new Dictionary<byte, string>()
        {
            {25,"16-B1 K1SP1"},{26,"17-Toilet Powder Room2"},{27,"18-B6 Master BedRm"},{28,"19-WB1 K1SP1"},{29,"20-SU3 WB1"},{30,"21-SU3 Toilet A"},{31,"22-DND"},{33,"23-Master BedRm DND 2"},
            {34,"24-B6-1"}, {36,"25-E2b"}, {37,"26-BH1 GV"},{38,"27-B1"},{39,"28-Master"},{40,"29-Hallway 2"},{41,"30-B6-2"},{42,"31-B6-3"},{43,"32-AC"},{44,"33-Curtain"},
            {45,"34"},{46,"35"},{47,"36"},{48,"37"},{49,"38"},{50,"39"},{51,"40"},{52,"41"},{53,"42"},{54,"43"},{55,"44"},{56,"45"},{57,"46"},{58,"47"},{59,"48"},{60,"49-lighting(without TV)"},
            {61,"50"},{62,"51"},{63,"52"},{64,"53"},{65,"54"},{66,"55"},{67,"56"},{68,"57"},{69,"58"},{70,"59"},{71,"60"},{72,"61"},{73,"62"},{74,"63"},{75,"64"},{76,"65"},{77,"66"},{78,"67"},{14,"68-Spa"}
        };
        /// <summary>
        /// 支持16到49的面板
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeSupportFrm16To49 = new Dictionary<byte, string>()
        {
            {25,"16-B1 K1SP1"},{26,"17-Toilet Powder Room2"},{27,"18-B6 Master BedRm"},{28,"19-WB1 K1SP1"},{29,"20-SU3 WB1"},{30,"21-SU3 Toilet A"},{31,"22-DND"},{33,"23-Master BedRm DND 2"},
            {34,"24-B6-1"}, {36,"25-E2b"}, {37,"26-BH1 GV"},{38,"27-B1"},{39,"28-Master"},{40,"29-Hallway 2"},{41,"30-B6-2"},{42,"31-B6-3"},{43,"32-AC"},{44,"33-Curtain"},
            {45,"34"},{46,"35"},{47,"36"},{48,"37"},{49,"38"}, {14,"39-Spa"}
        };
        /// <summary>
        /// 支持50到99的面板
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeSupportFrm50To99 = new Dictionary<byte, string>()
        {
            {50,"39"},{51,"40"},{52,"41"},{53,"42"},{54,"43"},{55,"44"},{56,"45"},{57,"46"},{58,"47"},{59,"48"},{60,"49-lighting(without TV)"},
            {61,"50"},{62,"51"},{63,"52"},{64,"53"},{65,"54"},{66,"55"},{67,"56"},{68,"57"},{69,"58"},{70,"59"},{71,"60"},{72,"61"},{73,"62"},{74,"63"},{75,"64"},{76,"65"},{77,"66"},{78,"67"},
            {79,"69"},{80,"70"},{81,"71"},{82,"72"},{83,"73"},{84,"74"},{85,"75"},{86,"76"},{87,"77"},{95,"78"},{88,"79"},{89,"80"},{90,"81"},{91,"82"},{92,"83"},{93,"84"},{94,"85"},
            {96,"86"},{97,"87"},{98,"88"}
        };
        /// <summary>
        /// 支持79到99的面板
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeSupportFrm79To99 = new Dictionary<byte, string>()
        {
             {79,"69"}, {80,"70"}, {81,"71"}, {82,"72"}, {83,"73"}, {84,"74"}, {85,"75"}, {86,"76"},
            {87,"77"}, {95,"78"}
        };
        /// <summary>
        /// 支持100到114的面板
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeSupportFrm100To114 = new Dictionary<byte, string>()
        {
            {100,"0"}, {101,"1"}, {102,"2"},
            {103,"3"}, {104,"4"}, {105,"5"}, {106,"6"}, {107,"7"}, {108,"8"}, {109,"9"}, {110,"10"},
            {111,"11"}, {112,"12"}, {113,"13"}, {114,"14"}
        };
        /// <summary>
        /// 支持115到120的面板2025.4.14
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeSupportFrm115To120 = new Dictionary<byte, string>()
        {
            {115,"15"}, {118,"16"}, {116,"17"}, {119,"18"}, {120,"19"}, {117,"20"}
        };
        /// <summary>
        /// 面板2025.4.14
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeSupportForGranite = new Dictionary<byte, string>()
        {
            {3,"3"}, {5,"5"}, {7,"7"}, {8,"8"}, {11,"11"}, {12,"12"}, {13,"13"}, {14,"14"}, {15,"15"}, {16,"16"}, {17,"17"}, {18,"18"}, {20,"20"},
            {21,"21"}, {22,"22"}, {23,"23"}, {24,"24"}, {25,"25"}, {26,"26"}, {27,"27"}, {28,"28"}, {29,"29"}, {30,"30"}, {31,"31"}, {33,"33"}, {34,"34"}, {36,"36"}, {37,"37"}, {38,"38"}, {39,"39"},
            {40,"40"}, {41,"41"}, {42,"42"}, {43,"43"}, {44,"44"}, {45,"45"}, {46,"46"}, {47,"47"}, {48,"48"}, {49,"49"}, {50,"50"}, {51,"51"}, {52,"52"}, {53,"53"}, {54,"54"}, {55,"55"}, {56,"56"}, {57,"57"}, {58,"58"}, {59,"59"},
            {60,"60"}, {61,"61"}, {62,"62"}, {63,"63"}, {64,"64"}, {65,"65"}, {66,"66"}, {67,"67"}, {68,"68"}, {69,"69"}, {70,"70"}, {71,"71"}, {72,"72"}, {73,"73"}, {74,"74"}, {75,"75"}, {76,"76"}, {77,"77"}, {78,"78"}, {79,"79"},
            {80,"80"}, {81,"81"}, {82,"82"}, {83,"83"}, {84,"84"}, {85,"85"}, {86,"86"}, {87,"87"}, {88,"88"}, {89,"89"}, {90,"90"}, {91,"91"}, {92,"92"}, {93,"93"}, {94,"94"}, {95,"95"}, {96,"96"}, {97,"97"}, {98,"98"}, {100,"100"},
            {101,"101"}, {102,"102"}, {103,"103"}, {104,"104"}, {105,"105"}, {106,"106"}, {107,"107"}, {108,"108"}, {109,"109"}, {110,"110"}, {111,"111"}, {112,"112"}, {113,"113"}, {114,"114"}, {115,"115"},
            {116,"116"}, {117,"117"}, {118,"118"}, {119,"119"},{120,"120"}, {121,"121"}, {122,"122"}
        };
        /// <summary>
        /// 柬埔寨面板
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeCambodiaVersion = new Dictionary<byte, string>()
        {
            {206,CommonUserControl.ControlCommonCscont.myLanguageList[1942].CurrentDisplay},
            {207,CommonUserControl.ControlCommonCscont.myLanguageList[1943].CurrentDisplay},
            {208,CommonUserControl.ControlCommonCscont.myLanguageList[1944].CurrentDisplay},
            {209,CommonUserControl.ControlCommonCscont.myLanguageList[1945].CurrentDisplay}
        };
        /// <summary>
        /// 新的酒店面板
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeBaZhouHotel = new Dictionary<byte, string>()
        {
            {210,CommonUserControl.ControlCommonCscont.myLanguageList[2162].CurrentDisplay},
            {211,CommonUserControl.ControlCommonCscont.myLanguageList[2163].CurrentDisplay},
            {212,CommonUserControl.ControlCommonCscont.myLanguageList[2164].CurrentDisplay},
            {213,CommonUserControl.ControlCommonCscont.myLanguageList[2165].CurrentDisplay}
        };
        /// <summary>
        /// 职工房不设置窗帘按钮
        /// </summary> 
        Dictionary<byte, string> HKMPLCPanleTypeBaZhouHotelNew = new Dictionary<byte, string>()
        {
            {223,"14"}, {224,"15"}, {225,"16"}, {226,"17"}, {227,"18/19"}, {228,"20"}, {229,"21"}, {230,"22"},
            {231,"23/28"}, {232,"24"}, {233,"25"}, {234,"26"}, {235,"27"}, {236,"29"}, {237,"30"}, {238,"31"}, {239,"32"}, {240,"33"}
        };

        /// <summary>
        /// Set while ShowInfo clears and selects items. Both actions raise SelectedIndexChanged,
        /// and this flag makes the handler return, so a refill never writes a code back or clears
        /// the panel's buttons.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// Result of the style save run inside the loading dialog; it is cleared before each save
        /// so a true left over from an earlier save cannot hide a failure.
        /// </summary>
        bool isSaveSucceed = false;
        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Designer constructor; it leaves the device and its owners null, and ShowInfo does
        /// nothing when there is no device.
        /// </summary>
        public UserEnviroPanelStyle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the device and its owners before building the controls. Nothing reads them until
        /// the Load event, so they only need to be set before the page is shown.
        /// </summary>
        public UserEnviroPanelStyle(EnviroPanel temp, UserConfigControl userConfig, CompanyProject company, ProjectStruct project)
        {
            EnviroPanelTmp = temp;
            UserConfigControlTmp = userConfig;
            CompanyProjectTmp = company;
            ProjectStructTmp = project;
            InitializeComponent();
        }
        #endregion

        #region 窗体载入及关闭
        /// <summary>
        /// Runs once when the page first loads. It adjusts which controls the device type shows,
        /// then seeds the two upload rows, and only then calls ShowInfo, because GetRawFilePath
        /// (called from there) writes into row 0 and does nothing while the grid is empty.
        /// </summary>
        private void UserEnviroLinkPage_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);

            // Device types in this list have no black-and-white button setting and no raw upload
            // on this page; they get the image and firmware panel in the same area instead.
            if(EnviroPanelDeviceTypeList.EnviroPanelWithoutWhiteAndBlackSetting.Contains(EnviroPanelTmp.DeviceType))
            {
                lbButtonWhiteAndBlack.Visible = false;
                btnButtonPicture.Visible = false;
                lbS1.Visible = false;
                lbUploadRaw.Visible = false;
                dgvRaw.Visible = false;
                btnStar.Visible = false;
                pnlGraniteEnviro.Visible = true;

            }

            // Row 0 starts unchecked with no name or path until GetRawFilePath finds a style file.
            // The values follow the column order: check, name, progress, path.
            object[] ws = { false, "", "", "" };
            dgvRaw.Rows.Add(ws);
            // Row 1 is the password file: a localized name plus .raw, a fixed path under
            // StudioRawFile beside the executable, and unchecked by default.
            object[] hr = { false, ControlCommonCscont.myLanguageList[506].CurrentDisplay + ".raw", "", Application.StartupPath + "\\StudioRawFile\\password.raw" };
            dgvRaw.Rows.Add(hr);

            ShowInfo();
        }
        #endregion
        #region 显示信息
        /// <summary>
        /// Rebuilds the drop-down for the device type and selects the entry for the stored code.
        /// Each branch fills Items from one or two tables. Then, only if the code is a key in a
        /// table of that branch, it selects the item whose text equals that key's value; otherwise
        /// nothing is selected and GetRawFilePath empties row 0. Example: a type in the 100-to-114
        /// list with code 103 gets items 0 to 14 and selects text 3 at index 3. The handler also
        /// calls it to restore the old entry after a cancelled change.
        /// </summary>
        public  void ShowInfo()
        {
            // From here to the end every Clear and SelectedIndex change is ignored by the handler;
            // the flag drops only at the last line.
            isLoad = true;

            if (EnviroPanelTmp != null)
            {
                cbStyle.Items.Clear();

                // Branches are tested in this order and the first matching list decides the
                // tables. The handler tests the same lists in the same order, so a device type
                // always reads and writes through the same tables.
                if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList191.Contains(EnviroPanelTmp.DeviceType))
                {
                    cbStyle.Items.AddRange(HKMPLCPanleTypeFor191.Select(p => p.Value).ToArray());

                    if (HKMPLCPanleTypeFor191.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                    {
                        cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeFor191.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);                      
                    }
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList194.Contains(EnviroPanelTmp.DeviceType))
                {
                    //先支持79到99
                    if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList199.Contains(EnviroPanelTmp.DeviceType))
                    {
                        // Types in the 199 list are offered only codes 79 to 87 and 95, shown as
                        // texts 69 to 78.
                        cbStyle.Items.AddRange(HKMPLCPanleTypeSupportFrm79To99.Select(p => p.Value).ToArray());
                        if (HKMPLCPanleTypeSupportFrm79To99.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeSupportFrm79To99.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                    }
                    //再支持100到114
                    else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport100to114.Contains(EnviroPanelTmp.DeviceType))
                    {
                        cbStyle.Items.AddRange(HKMPLCPanleTypeSupportFrm100To114.Select(p => p.Value).ToArray());
                        if (HKMPLCPanleTypeSupportFrm100To114.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeSupportFrm100To114.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                    }
                    //再支持115到120
                    else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport115to120.Contains(EnviroPanelTmp.DeviceType))
                    {
                        // In the new way the list comes from the device's own style range instead
                        // of the fixed table. Every number above 100 is shown minus 100, so start
                        // 101 and end 120 give items 1 to 20; numbers up to 100 are shown
                        // unchanged.
                        if (EnviroPanelTmp.isNewStyleSetWay)
                        {
                            cbStyle.Items.Clear();
                            for (int i = EnviroPanelTmp.bytPanelStyleStart; i <= EnviroPanelTmp.bytPanelStyleEnd; i++)
                            {
                                if (i > 100)
                                {
                                    cbStyle.Items.Add((i - 100).ToString());
                                }
                                else
                                {
                                    cbStyle.Items.Add(i.ToString());
                                }
                            }   
                            
                        }
                        else
                        {
                            cbStyle.Items.AddRange(HKMPLCPanleTypeSupportFrm115To120.Select(p => p.Value).ToArray());

                        }
                        // In the new way, codes 115 to 120 get fixed indexes that follow the order
                        // of the 115-to-120 table: 115, 118, 116, 119, 120 and 117 at indexes 0 to
                        // 5. Any other code is treated as an offset from the range start.
                        if (EnviroPanelTmp.isNewStyleSetWay)
                        {
                            if (EnviroPanelTmp.HKVersionPanelStyle == 115)
                            {
                                cbStyle.SelectedIndex = 0;
                            }
                            else if (EnviroPanelTmp.HKVersionPanelStyle == 116)
                            {
                                cbStyle.SelectedIndex = 2;
                            }
                            else if (EnviroPanelTmp.HKVersionPanelStyle == 117)
                            {
                                cbStyle.SelectedIndex = 5;
                            }
                            else if (EnviroPanelTmp.HKVersionPanelStyle == 118)
                            {
                                cbStyle.SelectedIndex = 1;
                            }
                            else if (EnviroPanelTmp.HKVersionPanelStyle == 119)
                            {
                                cbStyle.SelectedIndex = 3;
                            }
                            else if (EnviroPanelTmp.HKVersionPanelStyle == 120)
                            {
                                cbStyle.SelectedIndex = 4;
                            }
                            else
                            {
                                // Example: start 101 and code 107 give index 6, which is item 7; a
                                // code below the start falls back to the first item.
                                if (EnviroPanelTmp.HKVersionPanelStyle >= EnviroPanelTmp.bytPanelStyleStart)
                                    cbStyle.SelectedIndex = EnviroPanelTmp.HKVersionPanelStyle - EnviroPanelTmp.bytPanelStyleStart;
                                else
                                {
                                    cbStyle.SelectedIndex = 0;
                                }
                            }
                            
                        }
                        else
                        {
                            // Old way: the code is matched through the fixed table, and it is left
                            // unselected when it is not a key there.
                            if (HKMPLCPanleTypeSupportFrm115To120.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                            {
                                cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeSupportFrm115To120.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                            }
                        }
                    }
                    else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport0to49.Contains(EnviroPanelTmp.DeviceType))
                    {
                        // These types list the first table followed by the 16-to-49 table. The
                        // code is looked up in the first table before the second, and because the
                        // texts of the two tables differ, any picked text maps back to exactly one
                        // code.
                        cbStyle.Items.AddRange(HKMPLCPanleTypeFor194.Select(p => p.Value).ToArray());
                        cbStyle.Items.AddRange(HKMPLCPanleTypeSupportFrm16To49.Select(p => p.Value).ToArray());
                        if (HKMPLCPanleTypeFor194.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeFor194.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                        else if (HKMPLCPanleTypeSupportFrm16To49.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeSupportFrm16To49.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                    }
                    else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport50to99.Contains(EnviroPanelTmp.DeviceType))
                    {
                        cbStyle.Items.AddRange(HKMPLCPanleTypeSupportFrm50To99.Select(p => p.Value).ToArray());
                        if (HKMPLCPanleTypeSupportFrm50To99.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeSupportFrm50To99.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                    }
                    //先支持酒店面板2025.4.14
                    else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport7First.Contains(EnviroPanelTmp.DeviceType))
                    {
                        cbStyle.Items.AddRange(HKMPLCPanleTypeSupportForGranite.Select(p => p.Value).ToArray());
                        if (HKMPLCPanleTypeSupportForGranite.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeSupportForGranite.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                    }
                    else
                    {
                        // Default for the remaining 194 types: the first table, plus the extended
                        // entries only when the device reports at least 25 styles.
                        cbStyle.Items.AddRange(HKMPLCPanleTypeFor194.Select(p => p.Value).ToArray());
                        if (EnviroPanelTmp.HKVersionPanelStyleCount >= 25)
                        {
                            cbStyle.Items.AddRange(HKMPLCPanleTypeWhenMaxPanelStyleCountOver25.Select(p => p.Value).ToArray());
                        }

                        if (HKMPLCPanleTypeFor194.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeFor194.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                        else if (HKMPLCPanleTypeWhenMaxPanelStyleCountOver25.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            // If the code is only in the extended table but the count is below 25,
                            // its text is not in Items, IndexOf returns -1, and the drop-down is
                            // left with no selection.
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeWhenMaxPanelStyleCountOver25.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                    }
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanleCambodiaDeviceTypeList.Contains(EnviroPanelTmp.DeviceType))
                {
                    // The four texts here come from the language list and are read when the
                    // control is constructed.
                    cbStyle.Items.AddRange(HKMPLCPanleTypeCambodiaVersion.Select(p => p.Value).ToArray());
                    if (HKMPLCPanleTypeCambodiaVersion.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                    {
                        cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeCambodiaVersion.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                    }
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanleBaZhouHotelDeviceTypeList.Contains(EnviroPanelTmp.DeviceType))
                {
                    // The newer sub-list is checked first; its devices use the numbered table, and
                    // all other types in the outer list use the four localized texts.
                    if (EnviroPanelDeviceTypeList.EnviroNewPanleBaZhouHotelNewDeviceTypeList.Contains(EnviroPanelTmp.DeviceType))
                    {
                        cbStyle.Items.AddRange(HKMPLCPanleTypeBaZhouHotelNew.Select(p => p.Value).ToArray());
                        if (HKMPLCPanleTypeBaZhouHotelNew.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeBaZhouHotelNew.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                    }
                    else
                    {
                        cbStyle.Items.AddRange(HKMPLCPanleTypeBaZhouHotel.Select(p => p.Value).ToArray());
                        if (HKMPLCPanleTypeBaZhouHotel.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).Count() > 0)
                        {
                            cbStyle.SelectedIndex = cbStyle.Items.IndexOf(HKMPLCPanleTypeBaZhouHotel.Where(p => p.Key == EnviroPanelTmp.HKVersionPanelStyle).FirstOrDefault().Value);
                        }
                    }
                }
                // Runs after the selection is settled so row 0 follows the code just shown. It
                // sits inside the null check because it reads the device.
                GetRawFilePath();

            }

            isLoad = false;
        }

        /// <summary>
        /// Points row 0 at the raw file for the current code. Panels in the 191 list use
        /// TestVersion plus the code, and all others use the bare code, both as .raw under
        /// StudioRawFile beside the executable: code 27 gives StudioRawFile\27.raw. The shown name
        /// is the drop-down text plus .raw. If the file is missing or nothing is selected, row 0
        /// is emptied. It always clears the device's isStartUploadRawFile
        /// flag.
        /// </summary>
        private void GetRawFilePath()
        {
            // Does nothing until Load has added the rows.
            if (dgvRaw.RowCount > 0)
            {
                if (cbStyle.SelectedIndex >= 0)
                {
                    if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList191.Contains(EnviroPanelTmp.DeviceType))//10.17
                    {
                        string strPath = Application.StartupPath + "\\StudioRawFile\\TestVersion" + EnviroPanelTmp.HKVersionPanelStyle.ToString() + ".raw";
                        if (System.IO.File.Exists(strPath))
                        {
                            dgvRaw[clName.Index, 0].Value = cbStyle.Text + ".raw";
                            dgvRaw[clPath.Index, 0].Value = strPath;
                        }
                        else
                        {
                            dgvRaw[clName.Index, 0].Value = "";
                            dgvRaw[clPath.Index, 0].Value = "";
                        }
                    }
                    else
                    {
                        string strPath = Application.StartupPath + "\\StudioRawFile\\" + EnviroPanelTmp.HKVersionPanelStyle.ToString() + ".raw";
                        if (System.IO.File.Exists(strPath))
                        {
                            dgvRaw[clName.Index, 0].Value = cbStyle.Text + ".raw";
                            dgvRaw[clPath.Index, 0].Value = strPath;
                        }
                        else
                        {
                            dgvRaw[clName.Index, 0].Value = "";
                            dgvRaw[clPath.Index, 0].Value = "";
                        }
                    }
                }
                else
                {
                    dgvRaw[clName.Index, 0].Value = "";
                    dgvRaw[clPath.Index, 0].Value = "";
                }

                EnviroPanelTmp.isStartUploadRawFile = false;

                // Repaints so the hand-drawn cells show the new name.
                this.dgvRaw.Invalidate();
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// Maps the picked text back to a code through the same branch chain as ShowInfo and stores
        /// it on the device. If the code changed, it clears the panel's buttons; in every case it
        /// then refreshes the raw row and the button info. Texts are matched by value, so within
        /// one table the first matching text wins. It returns at once during a refill or when
        /// nothing is selected.
        /// </summary>
        private void cbLink_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (cbStyle.SelectedIndex < 0)
                return;

            // Kept so a real change can be detected after the branches below, which leave the code
            // untouched when no table matches.
            byte bytPanelStyleTmp = EnviroPanelTmp.HKVersionPanelStyle;

            if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList191.Contains(EnviroPanelTmp.DeviceType))//此处的风格10.17款主机使用
            {
                if (HKMPLCPanleTypeFor191.Where(p => p.Value == cbStyle.Text).Count() > 0)
                {
                    EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeFor191.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                }
            }
            else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList194.Contains(EnviroPanelTmp.DeviceType))
            {

                //先支持酒店面板
                if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList199.Contains(EnviroPanelTmp.DeviceType))
                {
                    if (HKMPLCPanleTypeSupportFrm79To99.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeSupportFrm79To99.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                }
                //再支持100到114
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport100to114.Contains(EnviroPanelTmp.DeviceType))
                {
                    if (HKMPLCPanleTypeSupportFrm100To114.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeSupportFrm100To114.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                }
                //再支持115到120
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport115to120.Contains(EnviroPanelTmp.DeviceType))
                {
                    // Table texts 15 to 20 map through the table, so text 15 gives 115. Any other
                    // text is read as a number and, in the new way only, stored as 100 plus it, so
                    // text 7 gives 107; the number must be 0 to 155 for the sum to fit in a byte.
                    if (HKMPLCPanleTypeSupportFrm115To120.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeSupportFrm115To120.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                    else
                    {
                        if(EnviroPanelTmp.isNewStyleSetWay)
                            EnviroPanelTmp.HKVersionPanelStyle = Convert.ToByte(100 + Convert.ToByte(cbStyle.Text));//2025.4.14酒店增加新款按钮方式，也是从100开始的
                    }
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport0to49.Contains(EnviroPanelTmp.DeviceType))
                {
                    // The first table is tried before the 16-to-49 table, matching the order in
                    // which ShowInfo listed them.
                    if (HKMPLCPanleTypeFor194.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeFor194.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                    else if (HKMPLCPanleTypeSupportFrm16To49.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeSupportFrm16To49.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport50to99.Contains(EnviroPanelTmp.DeviceType))
                {
                    if (HKMPLCPanleTypeSupportFrm50To99.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeSupportFrm50To99.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                }
                else if (EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport7First.Contains(EnviroPanelTmp.DeviceType))
                {
                    if (HKMPLCPanleTypeSupportForGranite.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        byte bytTempStyle = HKMPLCPanleTypeSupportForGranite.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                        // Nothing happens when the picked code equals the stored one, which is
                        // also the case after ShowInfo has restored the old entry.
                        if (bytTempStyle != EnviroPanelTmp.HKVersionPanelStyle)
                        {
                            // Auto-added devices must confirm the change and have the new style
                            // written to the device at once; other devices only change the code in
                            // memory.
                            if (EnviroPanelTmp.DeviceAddType == CommonEnum.DeviceAddType.AutoAdd)
                            {
                                FrmHint hintBox = new FrmHint(ControlCommonCscont.myLanguageList[2968].CurrentDisplay);
                                if (hintBox.ShowDialog(this.ParentForm) == DialogResult.OK)
                                {
                                    // Cleared before the save so the check after the dialog
                                    // reflects only this save.
                                    isSaveSucceed = false;
                                    EnviroPanelTmp.ScrollIndex = 0;//切换状态时按键ID标号置为0，不然在保存时相应的按键ID会大于当前的状态下按键总数会导致为0，导致协议重复
                                    EnviroPanelTmp.HKVersionPanelStyle = bytTempStyle;

                                    // The save routine is handed to the modal loading dialog as
                                    // its task, and the result flag is read only after ShowDialog
                                    // returns.
                                    FrmLoading frmLoadingTmp = new FrmLoading();
                                    frmLoadingTmp.TaskEventWithoutParam += new ControlCommonCscont.TaskDelegate(FrmSaveStyle_TaskEventWithoutParam);
                                    frmLoadingTmp.ShowDialog(this.ParentForm);

                                    // On failure a hint is shown, but the new code stays on the
                                    // device object and the buttons are still cleared further
                                    // down.
                                    if (!isSaveSucceed)
                                    {
                                        FrmHint hintFailBox = new FrmHint(ControlCommonCscont.myLanguageList[1863].CurrentDisplay, DialogResult.OK);
                                        hintFailBox.ShowDialog(this.ParentForm);
                                    }
                                }
                                else
                                {
                                    // Cancel rebuilds the list from the unchanged code, which
                                    // reselects the old entry while the handler is muted; the rest
                                    // of this method then sees no change and leaves the buttons
                                    // alone.
                                    ShowInfo();
                                }
                            }
                            else
                            {
                                EnviroPanelTmp.ScrollIndex = 0;//切换状态时按键ID标号置为0，不然在保存时相应的按键ID会大于当前的状态下按键总数会导致为0，导致协议重复
                                EnviroPanelTmp.HKVersionPanelStyle = bytTempStyle;
                            }
                        }

                    }
                }
                else
                {
                    // Default 194 types: the first table, then the extended one, in the same order
                    // ShowInfo listed them.
                    if (HKMPLCPanleTypeFor194.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeFor194.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                    else if (HKMPLCPanleTypeWhenMaxPanelStyleCountOver25.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeWhenMaxPanelStyleCountOver25.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                }

            }
            else if (EnviroPanelDeviceTypeList.EnviroNewPanleCambodiaDeviceTypeList.Contains(EnviroPanelTmp.DeviceType))
            {
                // Only the four localized texts can match, so a language change after construction
                // does not affect this lookup.
                if (HKMPLCPanleTypeCambodiaVersion.Where(p => p.Value == cbStyle.Text).Count() > 0)
                {
                    EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeCambodiaVersion.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                }
            }
            else if (EnviroPanelDeviceTypeList.EnviroNewPanleBaZhouHotelDeviceTypeList.Contains(EnviroPanelTmp.DeviceType))
            {
                if (EnviroPanelDeviceTypeList.EnviroNewPanleBaZhouHotelNewDeviceTypeList.Contains(EnviroPanelTmp.DeviceType))
                {
                    if (HKMPLCPanleTypeBaZhouHotelNew.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeBaZhouHotelNew.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                }
                else
                {
                    if (HKMPLCPanleTypeBaZhouHotel.Where(p => p.Value == cbStyle.Text).Count() > 0)
                    {
                        EnviroPanelTmp.HKVersionPanelStyle = HKMPLCPanleTypeBaZhouHotel.Where(p => p.Value == cbStyle.Text).FirstOrDefault().Key;
                    }
                }
            }


            //清除界面上的按键
            if (bytPanelStyleTmp != EnviroPanelTmp.HKVersionPanelStyle)
            {
                // A new code makes the stored button icons obsolete, so they are cleared. The
                // picture editor's device grid, if it exists, is told its selection changed so it
                // redraws from the emptied list.
                EnviroPanelTmp.myIconInfo.Clear();
                if (BusproConst.FrmMainTmp != null && BusproConst.FrmMainTmp.FrmEditPanlePictureTmp != null && BusproConst.FrmMainTmp.FrmEditPanlePictureTmp.dgvDevice != null)
                {
                    BusproConst.FrmMainTmp.FrmEditPanlePictureTmp.dgvDevice_SelectionChanged(BusproConst.FrmMainTmp.FrmEditPanlePictureTmp.dgvDevice.MainGrid, e);
                }
            }

            // Both run on every handled pick, changed or not: the raw row follows the current code
            // and the button info is rebuilt from it.
            GetRawFilePath();
            EnviroPanelTmp.GetPanelStypeButtonInfo(true);
        }

        /// <summary>
        /// Task run by the loading dialog. It writes the current style to the device under this
        /// page's read-page id, and only when that call returns true does it set the success flag
        /// and call the timing helper.
        /// </summary>
        private void FrmSaveStyle_TaskEventWithoutParam(CustomTask CustomTaskTmp)
        {
            if (EnviroPanelTmp.SaveHKVersionPanelStyle(DeviceBasic.DeviceReadPageDefine.UserEnviroPanelStyle_SaveHKVersionPanelStyle))
            {
                isSaveSucceed = true;
                CommonFunction.TimeBetwnNext(6000, 3000);
            }

        }

        /// <summary>
        /// Uploads the checked rows through the hosting control. It needs both rows, a selected
        /// style and an existing file at row 0's path, so the password row also waits for the style
        /// file to exist. Each box is read as text compared with true, so an unchecked false reads
        /// False and means no upload. Only when at least one box is checked is the button disabled
        /// and passed to the upload call.
        /// </summary>
        private void btnStar_Click(object sender, EventArgs e)
        {
            if (dgvRaw.RowCount > 1)
            {
                if (cbStyle.SelectedIndex >= 0)
                {
                    string strRawPath = dgvRaw[clPath.Index, 0].Value.ToString();
                    if (System.IO.File.Exists(strRawPath))
                    {
                        // The device carries the path, and both flags are reset before being read
                        // so an earlier choice cannot carry over.
                        EnviroPanelTmp.UploadRawFilePath = strRawPath;
                        EnviroPanelTmp.isUploadPasswordFile = false;
                        EnviroPanelTmp.isUploadRawFile = false;
                        if (dgvRaw.RowCount > 0)
                            EnviroPanelTmp.isUploadRawFile = dgvRaw[clCheck.Index, 0].Value.ToString().ToLower() == "true";
                        if (dgvRaw.RowCount > 1)
                            EnviroPanelTmp.isUploadPasswordFile = dgvRaw[clCheck.Index, 1].Value.ToString().ToLower() == "true";

                        if (EnviroPanelTmp.isUploadRawFile || EnviroPanelTmp.isUploadPasswordFile)
                        {
                            btnStar.Enabled = false;
                            UserConfigControlTmp.UploadRawFile(btnStar);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Paints each cell by hand: the background, a 2-pixel left padding for header cells, the
        /// content, then a 1-pixel grey line along the bottom of row 0 to separate the two rows.
        /// Setting Handled stops the grid's own painting, so lines and borders appear only where
        /// they are drawn here.
        /// </summary>
        private void dgvRaw_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)//绘制表头的时候才需要
            {
                dgvRaw.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);

            if (e.RowIndex == 0)//第一行底部添加边框
            {
                Rectangle rect = e.CellBounds;
                using (Pen p = new Pen(Color.FromArgb(204, 204, 204)))
                {
                    e.Graphics.DrawLine(p, rect.X, rect.Y + rect.Height - 1, rect.X + rect.Width - 1, rect.Y + rect.Height - 1);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Opens the button picture colour dialog for this device, modal and owned by the parent
        /// form.
        /// </summary>
        private void btnButtonPicture_Click(object sender, EventArgs e)
        {
            FrmEnviroPanelButtonPictureColor FrmTmp = new FrmEnviroPanelButtonPictureColor(EnviroPanelTmp);
            FrmTmp.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// Opens the image upload dialog with the project context and this device, modal and owned
        /// by the parent form.
        /// </summary>
        private void btnImage_Click(object sender, EventArgs e)
        {
            FrmUploadGraniteEnviroImage FrmTmp = new FrmUploadGraniteEnviroImage(CompanyProjectTmp,ProjectStructTmp, EnviroPanelTmp);
            FrmTmp.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// Lets the user pick a PKG package. Its path goes into the same UploadRawFilePath the raw
        /// upload uses, and the hosting control then starts the firmware upload with the firmware
        /// panel; Cancel does nothing.
        /// </summary>
        private void btnUI_Click(object sender, EventArgs e)
        {
            if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                EnviroPanelTmp.UploadRawFilePath = this.openFileDialog1.FileName;
                UserConfigControlTmp.UploadUIFirmWareFile(pnlGraniteEnviro);
            }    
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose, not from a finalizer; the
        /// base call handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The firmware panel starts hidden over the area used by
        /// the raw controls, and Load swaps them by device type. Only clCheck, clName, clProcess
        /// and clPath are added to the grid, in that order, which is the order of the row arrays in
        /// Load. The drop-down's SelectedIndexChanged is wired to cbLink_SelectedIndexChanged, and
        /// Load to UserEnviroLinkPage_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle checkStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameStyle = new DataGridViewCellStyle();
            this.pnlMain = new CustomRoundPathPanel();
            this.btnImage = new CustomButton();
            this.lbS1 = new Label();
            this.btnButtonPicture = new CustomButton();
            this.lbButtonWhiteAndBlack = new Label();
            this.btnStar = new CustomButton();
            this.lbUploadRaw = new Label();
            this.dgvRaw = new BaseDataGirdViewControl();
            this.clCheck = new CustomCheckBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clProcess = new DataGridViewTextBoxColumn();
            this.clPath = new DataGridViewTextBoxColumn();
            this.cbStyle = new ImageCombo();
            this.lbLink = new Label();
            this.lbTarget = new Label();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.pnlGraniteEnviro = new UserPaintPanel();
            this.btnUI = new CustomButton();
            this.openFileDialog1 = new OpenFileDialog();
            this.pnlMain.SuspendLayout();
            ((ISupportInitialize)(this.dgvRaw)).BeginInit();
            this.pnlGraniteEnviro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BorderColor = Color.FromArgb(187, 187, 187);
            this.pnlMain.BorderVisiable = false;
            this.pnlMain.Controls.Add(this.pnlGraniteEnviro);
            this.pnlMain.Controls.Add(this.lbS1);
            this.pnlMain.Controls.Add(this.btnButtonPicture);
            this.pnlMain.Controls.Add(this.lbButtonWhiteAndBlack);
            this.pnlMain.Controls.Add(this.btnStar);
            this.pnlMain.Controls.Add(this.lbUploadRaw);
            this.pnlMain.Controls.Add(this.dgvRaw);
            this.pnlMain.Controls.Add(this.cbStyle);
            this.pnlMain.Controls.Add(this.lbLink);
            this.pnlMain.Controls.Add(this.lbTarget);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Image = null;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.PathColor = Color.White;
            this.pnlMain.Size = new Size(583, 331);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Tag = "0:0:0:0:0";
            // 
            // btnImage
            // 
            this.btnImage.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnImage.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnImage.BorderVisiable = false;
            this.btnImage.Cursor = Cursors.Hand;
            this.btnImage.FlatStyle = FlatStyle.Flat;
            this.btnImage.ForeColor = Color.White;
            this.btnImage.ImageAndTextDistance = 0;
            this.btnImage.IRDeviceKeyID = 0;
            this.btnImage.isDrawImageWhenMouseDown = true;
            this.btnImage.isShowMouseEnterColor = true;
            this.btnImage.Location = new Point(22, 18);
            this.btnImage.Name = "btnImage";
            this.btnImage.PathColor = Color.FromArgb(58, 133, 255);
            this.btnImage.Size = new Size(140, 24);
            this.btnImage.TabIndex = 12;
            this.btnImage.Tag = "140:24:12:12:0";
            this.btnImage.Text = "Image upload";
            this.btnImage.Click += new EventHandler(this.btnImage_Click);
            // 
            // lbS1
            // 
            this.lbS1.ForeColor = Color.FromArgb(255, 107, 107);
            this.lbS1.Location = new Point(146, 108);
            this.lbS1.Name = "lbS1";
            this.lbS1.Size = new Size(418, 42);
            this.lbS1.TabIndex = 11;
            this.lbS1.Tag = "418:42:146:108:0";
            this.lbS1.Text = "Tip: After changing the panel style type, please reset the button color type and upload the Raw file again";
            // 
            // btnButtonPicture
            // 
            this.btnButtonPicture.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnButtonPicture.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnButtonPicture.BorderVisiable = false;
            this.btnButtonPicture.Cursor = Cursors.Hand;
            this.btnButtonPicture.FlatStyle = FlatStyle.Flat;
            this.btnButtonPicture.ForeColor = Color.White;
            this.btnButtonPicture.ImageAndTextDistance = 0;
            this.btnButtonPicture.IRDeviceKeyID = 0;
            this.btnButtonPicture.isDrawImageWhenMouseDown = true;
            this.btnButtonPicture.isShowMouseEnterColor = true;
            this.btnButtonPicture.Location = new Point(12, 108);
            this.btnButtonPicture.Name = "btnButtonPicture";
            this.btnButtonPicture.PathColor = Color.FromArgb(58, 133, 255);
            this.btnButtonPicture.Size = new Size(100, 24);
            this.btnButtonPicture.TabIndex = 10;
            this.btnButtonPicture.Tag = "100:24:12:108:0";
            this.btnButtonPicture.Text = "Setting";
            this.btnButtonPicture.Click += new EventHandler(this.btnButtonPicture_Click);
            // 
            // lbButtonWhiteAndBlack
            // 
            this.lbButtonWhiteAndBlack.AutoSize = true;
            this.lbButtonWhiteAndBlack.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbButtonWhiteAndBlack.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbButtonWhiteAndBlack.Location = new Point(12, 80);
            this.lbButtonWhiteAndBlack.Name = "lbButtonWhiteAndBlack";
            this.lbButtonWhiteAndBlack.Size = new Size(313, 19);
            this.lbButtonWhiteAndBlack.TabIndex = 9;
            this.lbButtonWhiteAndBlack.Tag = "0:0:12:80:0";
            this.lbButtonWhiteAndBlack.Text = "Button picture black-white and Colour setting";
            // 
            // btnStar
            // 
            this.btnStar.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnStar.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnStar.BorderVisiable = false;
            this.btnStar.Cursor = Cursors.Hand;
            this.btnStar.FlatStyle = FlatStyle.Flat;
            this.btnStar.ForeColor = Color.White;
            this.btnStar.ImageAndTextDistance = 0;
            this.btnStar.IRDeviceKeyID = 0;
            this.btnStar.isDrawImageWhenMouseDown = true;
            this.btnStar.isShowMouseEnterColor = true;
            this.btnStar.Location = new Point(347, 290);
            this.btnStar.Name = "btnStar";
            this.btnStar.PathColor = Color.FromArgb(58, 133, 255);
            this.btnStar.Size = new Size(100, 24);
            this.btnStar.TabIndex = 8;
            this.btnStar.Tag = "100:24:347:290:0";
            this.btnStar.Text = "Start upload";
            this.btnStar.Click += new EventHandler(this.btnStar_Click);
            // 
            // lbUploadRaw
            // 
            this.lbUploadRaw.AutoSize = true;
            this.lbUploadRaw.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbUploadRaw.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbUploadRaw.Location = new Point(12, 150);
            this.lbUploadRaw.Name = "lbUploadRaw";
            this.lbUploadRaw.Size = new Size(112, 19);
            this.lbUploadRaw.TabIndex = 7;
            this.lbUploadRaw.Tag = "0:0:12:150:0";
            this.lbUploadRaw.Text = "Upload raw file";
            // 
            // dgvRaw
            // 
            this.dgvRaw.AllowUserToAddRows = false;
            this.dgvRaw.AllowUserToDeleteRows = false;
            this.dgvRaw.AllowUserToResizeColumns = false;
            this.dgvRaw.AllowUserToResizeRows = false;
            this.dgvRaw.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRaw.BackgroundColor = Color.White;
            this.dgvRaw.BorderStyle = BorderStyle.None;
            this.dgvRaw.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgvRaw.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.White;
            headerStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            headerStyle.ForeColor = Color.FromArgb(102, 102, 102);
            headerStyle.SelectionBackColor = Color.White;
            headerStyle.SelectionForeColor = Color.FromArgb(102, 102, 102);
            headerStyle.WrapMode = DataGridViewTriState.False;
            this.dgvRaw.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvRaw.ColumnHeadersHeight = 32;
            this.dgvRaw.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRaw.Columns.AddRange(new DataGridViewColumn[] {
            this.clCheck,
            this.clName,
            this.clProcess,
            this.clPath});
            this.dgvRaw.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvRaw.EnableHeadersVisualStyles = false;
            this.dgvRaw.GridColor = Color.White;
            this.dgvRaw.Location = new Point(15, 182);
            this.dgvRaw.Name = "dgvRaw";
            this.dgvRaw.RowHeadersVisible = false;
            this.dgvRaw.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRaw.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvRaw.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvRaw.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvRaw.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            this.dgvRaw.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.dgvRaw.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.dgvRaw.RowTemplate.Height = 26;
            this.dgvRaw.ScrollBars = ScrollBars.None;
            this.dgvRaw.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRaw.Size = new Size(312, 130);
            this.dgvRaw.TabIndex = 6;
            this.dgvRaw.Tag = "312:130:12:182:12:32:38";
            this.dgvRaw.TimeMediumRect = new Rectangle(4, 2, 68, 20);
            this.dgvRaw.TimeMediumRect1 = new Rectangle(4, 2, 32, 20);
            this.dgvRaw.TimeMediumRect2 = new Rectangle(40, 2, 32, 20);
            this.dgvRaw.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvRaw_CellPainting);
            // 
            // clCheck
            // 
            this.clCheck.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            checkStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            this.clCheck.DefaultCellStyle = checkStyle;
            this.clCheck.FillWeight = 28.05F;
            this.clCheck.HeaderText = "";
            this.clCheck.MinimumWidth = 40;
            this.clCheck.Name = "clCheck";
            this.clCheck.Resizable = DataGridViewTriState.True;
            this.clCheck.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clCheck.Width = 40;
            // 
            // clName
            // 
            nameStyle.Padding = new Padding(4, 0, 0, 0);
            this.clName.DefaultCellStyle = nameStyle;
            this.clName.FillWeight = 80F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clProcess
            // 
            this.clProcess.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clProcess.FillWeight = 10F;
            this.clProcess.HeaderText = "";
            this.clProcess.MinimumWidth = 50;
            this.clProcess.Name = "clProcess";
            this.clProcess.ReadOnly = true;
            this.clProcess.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clProcess.Width = 50;
            // 
            // clPath
            // 
            this.clPath.HeaderText = "";
            this.clPath.Name = "clPath";
            this.clPath.ReadOnly = true;
            this.clPath.Visible = false;
            // 
            // cbStyle
            // 
            this.cbStyle.BorderColorOut = Color.FromArgb(187, 187, 187);
            this.cbStyle.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbStyle.DropDownHeight = 242;
            this.cbStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStyle.FlatStyle = FlatStyle.Flat;
            this.cbStyle.ForeColor = Color.FromArgb(102, 102, 102);
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.ItemIndex = 0;
            this.cbStyle.Location = new Point(131, 42);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.PathColor = Color.White;
            this.cbStyle.Size = new Size(260, 26);
            this.cbStyle.TabIndex = 5;
            this.cbStyle.Tag = "260:0:131:42:0";
            this.cbStyle.SelectedIndexChanged += new EventHandler(this.cbLink_SelectedIndexChanged);
            // 
            // lbLink
            // 
            this.lbLink.AutoSize = true;
            this.lbLink.Location = new Point(12, 48);
            this.lbLink.Name = "lbLink";
            this.lbLink.Size = new Size(77, 19);
            this.lbLink.TabIndex = 4;
            this.lbLink.Tag = "0:0:12:48:0";
            this.lbLink.Text = "Panel style:";
            // 
            // lbTarget
            // 
            this.lbTarget.AutoSize = true;
            this.lbTarget.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lbTarget.ForeColor = Color.FromArgb(51, 51, 51);
            this.lbTarget.Location = new Point(12, 12);
            this.lbTarget.Name = "lbTarget";
            this.lbTarget.Size = new Size(133, 19);
            this.lbTarget.TabIndex = 3;
            this.lbTarget.Tag = "0:0:12:12:0";
            this.lbTarget.Text = "Choose panel style";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 80F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 216;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.dataGridViewTextBoxColumn2.HeaderText = "Process";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 18.7F;
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 105;
            // 
            // pnlGraniteEnviro
            // 
            this.pnlGraniteEnviro.Controls.Add(this.btnUI);
            this.pnlGraniteEnviro.Controls.Add(this.btnImage);
            this.pnlGraniteEnviro.Location = new Point(165, 108);
            this.pnlGraniteEnviro.Name = "pnlGraniteEnviro";
            this.pnlGraniteEnviro.Size = new Size(382, 148);
            this.pnlGraniteEnviro.TabIndex = 13;
            this.pnlGraniteEnviro.Tag = "200:150:1:108:0";
            this.pnlGraniteEnviro.Visible = false;
            // 
            // btnUI
            // 
            this.btnUI.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnUI.BorderColor = Color.FromArgb(187, 187, 187);
            this.btnUI.BorderVisiable = false;
            this.btnUI.Cursor = Cursors.Hand;
            this.btnUI.FlatStyle = FlatStyle.Flat;
            this.btnUI.ForeColor = Color.White;
            this.btnUI.ImageAndTextDistance = 0;
            this.btnUI.IRDeviceKeyID = 0;
            this.btnUI.isDrawImageWhenMouseDown = true;
            this.btnUI.isShowMouseEnterColor = true;
            this.btnUI.Location = new Point(22, 68);
            this.btnUI.Name = "btnUI";
            this.btnUI.PathColor = Color.FromArgb(58, 133, 255);
            this.btnUI.Size = new Size(140, 24);
            this.btnUI.TabIndex = 13;
            this.btnUI.Tag = "140:24:12:68:0";
            this.btnUI.Text = "UI firmware upgrade";
            this.btnUI.Click += new EventHandler(this.btnUI_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "PKG files (*.PKG)|*.PKG";
            // 
            // UserEnviroPanelStyle
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.pnlMain);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = Color.FromArgb(102, 102, 102);
            this.Name = "UserEnviroPanelStyle";
            this.Size = new Size(583, 331);
            this.Tag = "592:330:12:390:0";
            this.Load += new EventHandler(this.UserEnviroLinkPage_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((ISupportInitialize)(this.dgvRaw)).EndInit();
            this.pnlGraniteEnviro.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
