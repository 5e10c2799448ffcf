/*
 * The main window's tool bar under the menu: one button per common job on the selected project
 * (search devices, with its search-type drop list and the advanced network search, IP setting,
 * floors and rooms, scenes, automation, security, group control, adding devices from the
 * library, restore, saving data to the devices, uploading the project to the cloud) and the
 * sign-in button at the right. Each button only raises its event; the main window handles them
 * against CurrentSelectedProject, the project of the selected tab. The sign-in button shows
 * SignInImage once an account is signed in and its text before; isJustShowLogin leaves only it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    public class pnlToolBar : UserControl
    {
        /// <summary>
        /// Each event is raised by its button's click handler with the clicked button as sender.
        /// The host decides what the click does.
        /// </summary>
        public event EventHandler SearchEvent;
        public event EventHandler SearchDragListEvent;
        public event EventHandler SearchAdvanceEvent;
        public event EventHandler MeshIPEvent;
        public event EventHandler RoomEvent;
        public event EventHandler SceneEvent;
        public event EventHandler AutoEvent;
        public event EventHandler SecurityEvent;
        public event EventHandler GroupControlEvent;
        public event EventHandler AddDeviceEvent;
        public event EventHandler RestoreEvent;
        public event EventHandler UploadEvent;
        public event EventHandler UploadCloundEvent;
        public event EventHandler SignInEvent;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tsTool;
        private CustomToolStripButton tsbSearch;
        private CustomToolStripButton tsbSearchDrag;
        private CustomToolStripButton tsbSearchAdvance;
        private CustomToolStripButton tsbMeshIP;
        private CustomToolStripButton tsbRoom;
        private CustomToolStripButton tsbScene;
        private CustomToolStripButton tsbAuto;
        private CustomToolStripButton tsbSecurity;
        private CustomToolStripButton tsbGroupControl;
        private CustomToolStripButton tsbAddDevice;
        private CustomToolStripButton tsbRestore;
        private CustomToolStripButton tsbUpload;
        private CustomToolStripButton tsbUploadClound;
        private CustomToolStripButton tsbSignIn;

        /// <summary>
        /// 当前选中的工程
        /// </summary>
        public CompanyProject CurrentSelectedProject { get; set; }

        private Image _SignInImage = null;
        /// <summary>
        /// 登录后显示的头像,未登录为null
        /// </summary>
        public Image SignInImage
        {
            get { return _SignInImage; }
            set
            {
                _SignInImage = value;
                tsbSignIn.Image = value;
                // Without an image the button shows its text (for example "Sign In"). With an
                // image it shows only the image.
                tsbSignIn.DisplayStyle = (value == null) ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
                // The strip is repainted so the new image or text appears at once.
                tsTool.Invalidate();
            }
        }

        private bool _isJustShowLogin = false;
        /// <summary>
        /// 只显示登录按钮
        /// </summary>
        public bool isJustShowLogin
        {
            get { return _isJustShowLogin; }
            set
            {
                _isJustShowLogin = value;
                // True hides every item except the sign-in button. False makes every item visible
                // again, including ones hidden separately.
                foreach (ToolStripItem item in tsTool.Items)
                {
                    if (item != tsbSignIn) item.Visible = !value;
                }
            }
        }

        public pnlToolBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public void SwitchLanguage()
        {
            // The texts are reloaded for the current language, and then the strip is laid out
            // again, because button widths follow their text.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ResizeIcon();
        }

        /// <summary>
        /// 按钮按文字重新排列
        /// </summary>
        public void ResizeIcon()
        {
            // Icons scale to the control's height minus 8. At the designer height of 36, that
            // gives 28×28, the strip's starting size.
            tsTool.ImageScalingSize = new Size(this.Height - 8, this.Height - 8);
            tsTool.PerformLayout();
            tsTool.Invalidate();
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            // The null check means a click with no subscriber does nothing. The same pattern is
            // used for every button below.
            if (SearchEvent != null) SearchEvent(sender, e);
        }

        private void tsbSearchDrag_Click(object sender, EventArgs e)
        {
            if (SearchDragListEvent != null) SearchDragListEvent(sender, e);
        }

        private void tsbSearchAdvance_Click(object sender, EventArgs e)
        {
            if (SearchAdvanceEvent != null) SearchAdvanceEvent(sender, e);
        }

        private void tsbMeshIP_Click(object sender, EventArgs e)
        {
            if (MeshIPEvent != null) MeshIPEvent(sender, e);
        }

        private void tsbRoom_Click(object sender, EventArgs e)
        {
            if (RoomEvent != null) RoomEvent(sender, e);
        }

        private void tsbScene_Click(object sender, EventArgs e)
        {
            if (SceneEvent != null) SceneEvent(sender, e);
        }

        private void tsbAuto_Click(object sender, EventArgs e)
        {
            if (AutoEvent != null) AutoEvent(sender, e);
        }

        private void tsbSecurity_Click(object sender, EventArgs e)
        {
            if (SecurityEvent != null) SecurityEvent(sender, e);
        }

        private void tsbGroupControl_Click(object sender, EventArgs e)
        {
            if (GroupControlEvent != null) GroupControlEvent(sender, e);
        }

        private void tsbAddDevice_Click(object sender, EventArgs e)
        {
            if (AddDeviceEvent != null) AddDeviceEvent(sender, e);
        }

        private void tsbRestore_Click(object sender, EventArgs e)
        {
            if (RestoreEvent != null) RestoreEvent(sender, e);
        }

        private void tsbUpload_Click(object sender, EventArgs e)
        {
            if (UploadEvent != null) UploadEvent(sender, e);
        }

        private void tsbUploadClound_Click(object sender, EventArgs e)
        {
            if (UploadCloundEvent != null) UploadCloundEvent(sender, e);
        }

        private void tsbSignIn_Click(object sender, EventArgs e)
        {
            if (SignInEvent != null) SignInEvent(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every button is made the same way: auto-sized, text-only, no margin, 4 pixels of padding
        /// on each side, with its click handler attached when it is created.
        /// </summary>
        private CustomToolStripButton NewButton(string strName, string strText, EventHandler click)
        {
            CustomToolStripButton tsb = new CustomToolStripButton();
            tsb.AutoSize = true;
            tsb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsb.Margin = new System.Windows.Forms.Padding(0);
            tsb.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            tsb.Name = strName;
            tsb.Text = strText;
            tsb.Click += click;
            return tsb;
        }

        /// <summary>
        /// The order in AddRange is the left-to-right order of the buttons. The sign-in button is
        /// then aligned right, never moves to the overflow menu, and keeps a 12-pixel gap at the
        /// right edge.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbSearch = NewButton("tsbSearch", "Search Device", new System.EventHandler(this.tsbSearch_Click));
            this.tsbSearchDrag = NewButton("tsbSearchDrag", "▾", new System.EventHandler(this.tsbSearchDrag_Click));
            this.tsbSearchAdvance = NewButton("tsbSearchAdvance", "Advanced Search", new System.EventHandler(this.tsbSearchAdvance_Click));
            this.tsbMeshIP = NewButton("tsbMeshIP", "Config. IP", new System.EventHandler(this.tsbMeshIP_Click));
            this.tsbRoom = NewButton("tsbRoom", "Floor And Room", new System.EventHandler(this.tsbRoom_Click));
            this.tsbScene = NewButton("tsbScene", "User scene", new System.EventHandler(this.tsbScene_Click));
            this.tsbAuto = NewButton("tsbAuto", "Automation", new System.EventHandler(this.tsbAuto_Click));
            this.tsbSecurity = NewButton("tsbSecurity", "Security", new System.EventHandler(this.tsbSecurity_Click));
            this.tsbGroupControl = NewButton("tsbGroupControl", "Group Control", new System.EventHandler(this.tsbGroupControl_Click));
            this.tsbAddDevice = NewButton("tsbAddDevice", "Add Device", new System.EventHandler(this.tsbAddDevice_Click));
            this.tsbRestore = NewButton("tsbRestore", "Restore", new System.EventHandler(this.tsbRestore_Click));
            this.tsbUpload = NewButton("tsbUpload", "Save Data To Device", new System.EventHandler(this.tsbUpload_Click));
            this.tsbUploadClound = NewButton("tsbUploadClound", "Upload project", new System.EventHandler(this.tsbUploadClound_Click));
            this.tsbSignIn = NewButton("tsbSignIn", "Sign In", new System.EventHandler(this.tsbSignIn_Click));
            this.tsTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsTool
            // 
            this.tsTool.BackColor = System.Drawing.Color.White;
            this.tsTool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearch,
            this.tsbSearchDrag,
            this.tsbSearchAdvance,
            this.tsbMeshIP,
            this.tsbRoom,
            this.tsbScene,
            this.tsbAuto,
            this.tsbSecurity,
            this.tsbGroupControl,
            this.tsbAddDevice,
            this.tsbRestore,
            this.tsbUpload,
            this.tsbUploadClound,
            this.tsbSignIn});
            this.tsTool.Location = new System.Drawing.Point(0, 0);
            this.tsTool.Name = "tsTool";
            this.tsTool.Padding = new System.Windows.Forms.Padding(0);
            this.tsTool.Renderer = new CustomProfessionalRenderer();
            this.tsTool.Size = new System.Drawing.Size(1200, 36);
            this.tsTool.TabIndex = 0;
            this.tsbSignIn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSignIn.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsbSignIn.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            // 
            // pnlToolBar
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tsTool);
            this.Name = "pnlToolBar";
            this.Size = new System.Drawing.Size(1200, 36);
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
