/*
 * The designer fields of the metal-panel overview: the controls InitializeComponent creates, and
 * the state the drag-and-drop handlers share (the drag start box and the "type-channel" tag of
 * the icon being placed).
 */
using System.Drawing;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class MetalPanelOverviewWithIconSetting : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Starts null; it holds the designer's non-visual components once InitializeComponent
        /// assigns it, and stays null if nothing is assigned.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 正在加载数据时为true，编辑事件不记录修改
        /// </summary>
        private bool isLoad;
        /// <summary>
        /// 拖动中的图标的"类型-通道"
        /// </summary>
        private string CurrentSelectingTag = "";
        private CommonUserControl.CustomRoundPathPanel P1;
        private CommonUserControl.CustomRoundPathPanel PAllpanel;
        private CommonUserControl.CustomRoundPathPanel PLabel1;
        private CommonUserControl.CustomRoundPathPanel PLabel2;
        /// <summary>
        /// One of the two pages EnviroOverview_Load scans: only its direct PictureBox children
        /// whose Tag text is exactly two characters become drop targets with the shared csm menu,
        /// so a picture nested inside a child container, or tagged "1" or "101", is skipped.
        /// </summary>
        private CommonUserControl.CustomRoundPathPanel PPanel1;
        /// <summary>
        /// Scanned the same way as PPanel1; a slot is set up only if it sits directly in this
        /// panel's Controls and passes the two-character Tag test.
        /// </summary>
        private CommonUserControl.CustomRoundPathPanel PPanel2;
        private CommonUserControl.UserStringComboBox UserPageRemark1;
        private CommonUserControl.UserStringComboBox UserPageRemark2;
        private CommonUserControl.UserStringComboBox UserPageRemark3;
        private CommonUserControl.UserStringComboBox UserPageRemark4;
        private CommonUserControl.UserStringComboBox UserPageRemark5;
        private CommonUserControl.UserStringComboBox UserPageRemark6;
        private CommonUserControl.UserStringComboBox UserPageRemark7;
        private CommonUserControl.UserStringComboBox UserPageRemark8;
        private CommonUserControl.UserStringComboBox UserPageRemark9;
        private CommonUserControl.UserCheckBox chbPage1;
        private CommonUserControl.UserCheckBox chbPage2;
        private CommonUserControl.UserCheckBox chbPage3;
        private CommonUserControl.UserCheckBox chbPage4;
        private CommonUserControl.UserCheckBox chbPage5;
        private CommonUserControl.UserCheckBox chbPage6;
        private CommonUserControl.UserCheckBox chbPage7;
        private CommonUserControl.UserCheckBox chbPage8;
        private CommonUserControl.UserCheckBox chbPage9;
        /// <summary>
        /// One menu instance is attached to every drop-target slot in EnviroOverview_Load, so its
        /// items serve all slots at once; the strip's SourceControl tells which slot was
        /// right-clicked.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip csm;
        private CommonUserControl.CustomRoundPathPanel customRoundPathPanel1;
        /// <summary>
        /// Rectangle is a value type, so until a drag start sets it this is Rectangle.Empty at
        /// (0,0) with zero width and height, and a Contains check against it is false for every
        /// point.
        /// </summary>
        private System.Drawing.Rectangle dragBox;
        private System.Windows.Forms.ImageList imageListXT;
        private System.Windows.Forms.ImageList imageListXTCurtain;
        private System.Windows.Forms.ImageList imageListXTLight;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label lbCurtain;
        private System.Windows.Forms.Label lbCurtain1;
        private System.Windows.Forms.Label lbCurtain2;
        private System.Windows.Forms.Label lbCurtain3;
        private System.Windows.Forms.Label lbCurtain4;
        private System.Windows.Forms.Label lbFreshAir1;
        private System.Windows.Forms.Label lbHVAC;
        private System.Windows.Forms.Label lbHVAC1;
        private System.Windows.Forms.Label lbHVAC2;
        private System.Windows.Forms.Label lbHVAC3;
        private System.Windows.Forms.Label lbHVAC4;
        private System.Windows.Forms.Label lbHint;
        private System.Windows.Forms.Label lbLigh10;
        private System.Windows.Forms.Label lbLight;
        /// <summary>
        /// FindControlWithTag with index 2 matches any control that is not a PictureBox and whose
        /// Tag text equals the searched tag, so a name label is found only if it carries the same
        /// "type-channel" tag as its picture.
        /// </summary>
        private System.Windows.Forms.Label lbLight1;
        private System.Windows.Forms.Label lbLight11;
        private System.Windows.Forms.Label lbLight12;
        private System.Windows.Forms.Label lbLight13;
        private System.Windows.Forms.Label lbLight14;
        private System.Windows.Forms.Label lbLight15;
        private System.Windows.Forms.Label lbLight16;
        private System.Windows.Forms.Label lbLight2;
        private System.Windows.Forms.Label lbLight3;
        private System.Windows.Forms.Label lbLight4;
        private System.Windows.Forms.Label lbLight5;
        private System.Windows.Forms.Label lbLight6;
        private System.Windows.Forms.Label lbLight7;
        private System.Windows.Forms.Label lbLight8;
        private System.Windows.Forms.Label lbLight9;
        private System.Windows.Forms.Label lbOther1;
        private System.Windows.Forms.Label lbOther2;
        private System.Windows.Forms.Label lbOtherfunction;
        private System.Windows.Forms.Label lbScene;
        private System.Windows.Forms.Label lbScene1;
        private System.Windows.Forms.Label lbScene2;
        private System.Windows.Forms.Label lbScene3;
        private System.Windows.Forms.Label lbScene4;
        private System.Windows.Forms.Label lbScene5;
        private System.Windows.Forms.Label lbScene6;
        private System.Windows.Forms.Label lbScene7;
        private System.Windows.Forms.Label lbScene8;
        private System.Windows.Forms.Label lbSetting;
        /// <summary>
        /// FindControlWithTag with index 1 accepts only PictureBoxes and searches depth-first,
        /// checking each control before its children and returning the first match, so of two
        /// pictures with the same tag under one parent the earlier one in control order wins.
        /// </summary>
        private System.Windows.Forms.PictureBox picCurtain1;
        private System.Windows.Forms.PictureBox picCurtain2;
        private System.Windows.Forms.PictureBox picCurtain3;
        private System.Windows.Forms.PictureBox picCurtain4;
        private System.Windows.Forms.PictureBox picFreshAir1;
        private System.Windows.Forms.PictureBox picHVAC1;
        private System.Windows.Forms.PictureBox picHVAC2;
        private System.Windows.Forms.PictureBox picHVAC3;
        private System.Windows.Forms.PictureBox picHVAC4;
        /// <summary>
        /// ImgDeal makes a faded copy of an icon: with alpha 128 it sets the colour matrix's alpha
        /// factor to 128/255, about 0.5, which halves each pixel's own alpha, and for a null image
        /// it returns a blank, fully transparent bitmap of the asked size.
        /// </summary>
        private System.Windows.Forms.PictureBox picLight1;
        private System.Windows.Forms.PictureBox picLight10;
        private System.Windows.Forms.PictureBox picLight11;
        private System.Windows.Forms.PictureBox picLight12;
        private System.Windows.Forms.PictureBox picLight13;
        private System.Windows.Forms.PictureBox picLight14;
        private System.Windows.Forms.PictureBox picLight15;
        private System.Windows.Forms.PictureBox picLight16;
        private System.Windows.Forms.PictureBox picLight2;
        private System.Windows.Forms.PictureBox picLight3;
        private System.Windows.Forms.PictureBox picLight4;
        private System.Windows.Forms.PictureBox picLight5;
        private System.Windows.Forms.PictureBox picLight6;
        private System.Windows.Forms.PictureBox picLight7;
        private System.Windows.Forms.PictureBox picLight8;
        private System.Windows.Forms.PictureBox picLight9;
        private System.Windows.Forms.PictureBox picOther1;
        private System.Windows.Forms.PictureBox picOther2;
        private System.Windows.Forms.PictureBox picScene1;
        private System.Windows.Forms.PictureBox picScene2;
        private System.Windows.Forms.PictureBox picScene3;
        private System.Windows.Forms.PictureBox picScene4;
        private System.Windows.Forms.PictureBox picScene5;
        private System.Windows.Forms.PictureBox picScene6;
        private System.Windows.Forms.PictureBox picScene7;
        private System.Windows.Forms.PictureBox picScene8;
        private System.Windows.Forms.PictureBox picSetting;
        /// <summary>
        /// Whether a picture becomes a drop slot is decided in EnviroOverview_Load by where it sits
        /// and by its Tag, not by its name; only the Tag's length is checked, so "13" passes and so
        /// would any two characters such as "ab".
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox51;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox61;
        private System.Windows.Forms.PictureBox pictureBox62;
        private System.Windows.Forms.PictureBox pictureBox63;
        private System.Windows.Forms.PictureBox pictureBox64;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox71;
        private System.Windows.Forms.PictureBox pictureBox72;
        private System.Windows.Forms.PictureBox pictureBox73;
        private System.Windows.Forms.PictureBox pictureBox74;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox81;
        private System.Windows.Forms.PictureBox pictureBox82;
        private System.Windows.Forms.PictureBox pictureBox83;
        private System.Windows.Forms.PictureBox pictureBox84;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox91;
        private System.Windows.Forms.PictureBox pictureBox92;
        private System.Windows.Forms.PictureBox pictureBox93;
        private System.Windows.Forms.PictureBox pictureBox94;
        /// <summary>
        /// SetControlsVisible changes only the direct children of the panel it is given, not the
        /// panel itself and not controls nested deeper, so hiding a palette panel's icons this way
        /// leaves the panel's own Visible as it was.
        /// </summary>
        private CommonUserControl.CustomRoundPathPanel pnlCurtain;
        private CommonUserControl.CustomRoundPathPanel pnlHVAC;
        private CommonUserControl.CustomRoundPathPanel pnlLight;
        private CommonUserControl.CustomRoundPathPanel pnlOther;
        private CommonUserControl.CustomRoundPathPanel pnlScene;
        private CommonUserControl.CustomMenuStripMenuItem tsmDelete;
    }
}
