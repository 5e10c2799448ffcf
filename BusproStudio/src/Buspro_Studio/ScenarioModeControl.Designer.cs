using System;
using System.Drawing;
using System.Windows.Forms;
using DeviceCommon;
using System.Collections.Generic;
using CommonUserControl;
namespace Buspro_Studio
{
    public partial class ScenarioModeControl : CustomUserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScenarioModeControl));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            lbS1 = new Label();
            pnlScenario2 = new CustomRoundPathPanel();
            txtScenario = new UserStringComboBox();
            btnAddFunctionToTemplate = new CustomButton();
            lbScenario2 = new Label();
            pnlScenario1 = new CustomRoundPathPanel();
            btnAdd = new CustomButton();
            lbScenario1 = new Label();
            userPaintPanel1 = new UserPaintPanel();
            label1 = new Label();
            customProgressWithRadian1 = new CustomProgressWithRadian();
            cmsTargetTemplate = new ContextMenuStrip(components);
            tsmCopy = new ToolStripMenuItem();
            tsmPast = new ToolStripMenuItem();
            tsmDeletTargetTemplate = new ToolStripMenuItem();
            cmsTargetFunctionList = new ContextMenuStrip(components);
            tsmCopyScenarioFunction = new ToolStripMenuItem();
            tsmPasteScenarioFunction = new ToolStripMenuItem();
            tsmDelFunction = new ToolStripMenuItem();
            colorDialog1 = new ColorDialog();
            btnCancel = new CustomButton();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            pnlScenario2.SuspendLayout();
            pnlScenario1.SuspendLayout();
            cmsTargetTemplate.SuspendLayout();
            cmsTargetFunctionList.SuspendLayout();
            SuspendLayout();
            // 
            // lbS1
            // 
            lbS1.AutoSize = true;
            lbS1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lbS1.ForeColor = Color.FromArgb(255, 107, 107);
            lbS1.Location = new Point(12, 12);
            lbS1.Name = "lbS1";
            lbS1.Size = new Size(394, 19);
            lbS1.TabIndex = 60;
            lbS1.Tag = "0:0:12:12:0";
            lbS1.Text = "Notes: Double click the scenario table to select the key to bind";
            // 
            // pnlScenario2
            // 
            pnlScenario2.BackColor = Color.Transparent;
            pnlScenario2.BorderColor = Color.FromArgb(187, 187, 187);
            pnlScenario2.BorderVisiable = false;
            pnlScenario2.Controls.Add(txtScenario);
            pnlScenario2.Controls.Add(btnAddFunctionToTemplate);
            pnlScenario2.Controls.Add(lbScenario2);
            pnlScenario2.Image = null;
            pnlScenario2.Location = new Point(381, 38);
            pnlScenario2.Name = "pnlScenario2";
            pnlScenario2.PathColor = Color.White;
            pnlScenario2.Size = new Size(551, 267);
            pnlScenario2.TabIndex = 59;
            pnlScenario2.Tag = "0:0:248:38:0";
            pnlScenario2.LocationChanged += new EventHandler(pnlScenario2_LocationChanged);
            pnlScenario2.SizeChanged += new EventHandler(pnlScenario2_SizeChanged);
            // 
            // txtScenario
            // 
            txtScenario.BackColor = Color.Transparent;
            txtScenario.BorderColor = Color.FromArgb(187, 187, 187);
            txtScenario.BorderVisible = false;
            txtScenario.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            txtScenario.ForeColor = Color.FromArgb(102, 102, 102);
            txtScenario.Image = (Image)resources.GetObject("txtScenario.Image");
            txtScenario.intBtnListImageIndex = 0;
            txtScenario.isImageClicEnable = true;
            txtScenario.isShowList = false;
            txtScenario.isShowToolTipHint = true;
            txtScenario.isTipText = false;
            txtScenario.isUnderLine = true;
            txtScenario.ListImage1 = (Image)resources.GetObject("txtScenario.ListImage1");
            txtScenario.ListImage2 = (Image)resources.GetObject("txtScenario.ListImage2");
            txtScenario.Location = new Point(133, 4);
            txtScenario.Margin = new Padding(3, 4, 3, 4);
            txtScenario.MaxLength = 32767;
            txtScenario.Multiline = false;
            txtScenario.Name = "txtScenario";
            txtScenario.PasswordChar = '\0';
            txtScenario.ReadOnly = false;
            txtScenario.Size = new Size(232, 26);
            txtScenario.TabIndex = 61;
            txtScenario.Tag = "232:26:120:8:0";
            txtScenario.TextBackColor = Color.White;
            txtScenario.TextDisableForceColor = Color.White;
            txtScenario.ToolTipHint = "";
            txtScenario.txtOffset = 0;
            txtScenario.UnderLineColor = Color.FromArgb(153, 153, 153);
            txtScenario.AccountChanged += new EventHandler(txtScenario_TextChanged);
            txtScenario.ShowListEvent += new UserStringComboBox.ShowListHandle(txtScenario_ShowList);
            // 
            // btnAddFunctionToTemplate
            // 
            btnAddFunctionToTemplate.BackgroundImageLayout = ImageLayout.Zoom;
            btnAddFunctionToTemplate.BorderColor = Color.FromArgb(58, 133, 255);
            btnAddFunctionToTemplate.Cursor = Cursors.Hand;
            btnAddFunctionToTemplate.FlatStyle = FlatStyle.Flat;
            btnAddFunctionToTemplate.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnAddFunctionToTemplate.ForeColor = Color.FromArgb(58, 133, 255);
            btnAddFunctionToTemplate.ImageAndTextDistance = 5;
            btnAddFunctionToTemplate.IRDeviceKeyID = 0;
            btnAddFunctionToTemplate.isDrawImageWhenMouseDown = true;
            btnAddFunctionToTemplate.isShowMouseEnterColor = true;
            btnAddFunctionToTemplate.Location = new Point(390, 22);
            btnAddFunctionToTemplate.Name = "btnAddFunctionToTemplate";
            btnAddFunctionToTemplate.PathColor = Color.White;
            btnAddFunctionToTemplate.Size = new Size(72, 26);
            btnAddFunctionToTemplate.TabIndex = 59;
            btnAddFunctionToTemplate.Tag = "72:26:0:10:0";
            btnAddFunctionToTemplate.Text = "Add";
            btnAddFunctionToTemplate.SizeChanged += new EventHandler(btnAddFunctionToTemplate_SizeChanged);
            btnAddFunctionToTemplate.Click += new EventHandler(btnAddFunctionToTemplate_Click);
            // 
            // lbScenario2
            // 
            lbScenario2.AutoSize = true;
            lbScenario2.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            lbScenario2.ForeColor = Color.FromArgb(51, 51, 51);
            lbScenario2.Location = new Point(12, 12);
            lbScenario2.Name = "lbScenario2";
            lbScenario2.Size = new Size(88, 19);
            lbScenario2.TabIndex = 13;
            lbScenario2.Tag = "0:0:12:12:12";
            lbScenario2.Text = "Function list";
            // 
            // pnlScenario1
            // 
            pnlScenario1.BackColor = Color.Transparent;
            pnlScenario1.BorderColor = Color.FromArgb(187, 187, 187);
            pnlScenario1.BorderVisiable = false;
            pnlScenario1.Controls.Add(btnAdd);
            pnlScenario1.Controls.Add(lbScenario1);
            pnlScenario1.Image = null;
            pnlScenario1.Location = new Point(29, 38);
            pnlScenario1.Name = "pnlScenario1";
            pnlScenario1.PathColor = Color.White;
            pnlScenario1.Size = new Size(324, 267);
            pnlScenario1.TabIndex = 55;
            pnlScenario1.Tag = "224:0:12:38:0";
            pnlScenario1.LocationChanged += new EventHandler(pnlScenario1_LocationChanged);
            pnlScenario1.SizeChanged += new EventHandler(pnlScenario1_SizeChanged);
            // 
            // btnAdd
            // 
            btnAdd.BackgroundImageLayout = ImageLayout.Zoom;
            btnAdd.BorderColor = Color.FromArgb(58, 133, 255);
            btnAdd.Cursor = Cursors.Hand;
            btnAdd.FlatStyle = FlatStyle.Flat;
            btnAdd.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnAdd.ForeColor = Color.FromArgb(58, 133, 255);
            btnAdd.ImageAndTextDistance = 5;
            btnAdd.IRDeviceKeyID = 0;
            btnAdd.isDrawImageWhenMouseDown = true;
            btnAdd.isShowMouseEnterColor = true;
            btnAdd.Location = new Point(233, 10);
            btnAdd.Name = "btnAdd";
            btnAdd.PathColor = Color.White;
            btnAdd.Size = new Size(72, 26);
            btnAdd.TabIndex = 15;
            btnAdd.Tag = "72:26:140:10:0";
            btnAdd.Text = "Add";
            btnAdd.Click += new EventHandler(btnAdd_Click);
            // 
            // lbScenario1
            // 
            lbScenario1.AutoSize = true;
            lbScenario1.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
            lbScenario1.ForeColor = Color.FromArgb(51, 51, 51);
            lbScenario1.Location = new Point(12, 12);
            lbScenario1.Name = "lbScenario1";
            lbScenario1.Size = new Size(90, 19);
            lbScenario1.TabIndex = 14;
            lbScenario1.Tag = "0:0:12:12:12";
            lbScenario1.Text = "Scenario list";
            // 
            // userPaintPanel1
            // 
            userPaintPanel1.Location = new Point(0, 0);
            userPaintPanel1.Name = "userPaintPanel1";
            userPaintPanel1.Size = new Size(200, 100);
            userPaintPanel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(100, 23);
            label1.TabIndex = 0;
            // 
            // customProgressWithRadian1
            // 
            customProgressWithRadian1.isMarqueeType = false;
            customProgressWithRadian1.Location = new Point(0, 0);
            customProgressWithRadian1.MarqueeReduceValue = 0;
            customProgressWithRadian1.Name = "customProgressWithRadian1";
            customProgressWithRadian1.Size = new Size(286, 45);
            customProgressWithRadian1.TabIndex = 0;
            // 
            // cmsTargetTemplate
            // 
            cmsTargetTemplate.ImageScalingSize = new Size(24, 24);
            cmsTargetTemplate.Items.AddRange(new ToolStripItem[] { tsmCopy, tsmPast, tsmDeletTargetTemplate });
            cmsTargetTemplate.Name = "cmsFloor";
            cmsTargetTemplate.Size = new Size(172, 76);
            // 
            // tsmCopy
            // 
            tsmCopy.BackColor = Color.White;
            tsmCopy.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            tsmCopy.ForeColor = Color.FromArgb(102, 102, 102);
            tsmCopy.Name = "tsmCopy";
            tsmCopy.Size = new Size(171, 24);
            tsmCopy.Text = "Copy";
            tsmCopy.Click += new EventHandler(tsmCopy_Click);
            // 
            // tsmPast
            // 
            tsmPast.BackColor = Color.White;
            tsmPast.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            tsmPast.ForeColor = Color.FromArgb(102, 102, 102);
            tsmPast.Name = "tsmPast";
            tsmPast.Size = new Size(171, 24);
            tsmPast.Text = "Paste";
            tsmPast.Click += new EventHandler(tsmPast_Click);
            // 
            // tsmDeletTargetTemplate
            // 
            tsmDeletTargetTemplate.BackColor = Color.White;
            tsmDeletTargetTemplate.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            tsmDeletTargetTemplate.ForeColor = Color.FromArgb(102, 102, 102);
            tsmDeletTargetTemplate.Name = "tsmDeletTargetTemplate";
            tsmDeletTargetTemplate.Size = new Size(171, 24);
            tsmDeletTargetTemplate.Text = "Delete selected";
            tsmDeletTargetTemplate.Click += new EventHandler(tsmDeletTargetTemplate_Click);
            // 
            // cmsTargetFunctionList
            // 
            cmsTargetFunctionList.ImageScalingSize = new Size(24, 24);
            cmsTargetFunctionList.Items.AddRange(new ToolStripItem[] { tsmCopyScenarioFunction, tsmPasteScenarioFunction, tsmDelFunction });
            cmsTargetFunctionList.Name = "cmsFloor";
            cmsTargetFunctionList.Size = new Size(172, 76);
            // 
            // tsmCopyScenarioFunction
            // 
            tsmCopyScenarioFunction.BackColor = Color.White;
            tsmCopyScenarioFunction.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            tsmCopyScenarioFunction.ForeColor = Color.FromArgb(102, 102, 102);
            tsmCopyScenarioFunction.Name = "tsmCopyScenarioFunction";
            tsmCopyScenarioFunction.Size = new Size(171, 24);
            tsmCopyScenarioFunction.Text = "Copy";
            tsmCopyScenarioFunction.Click += new EventHandler(tsmCopyScenarioFunction_Click);
            // 
            // tsmPasteScenarioFunction
            // 
            tsmPasteScenarioFunction.BackColor = Color.White;
            tsmPasteScenarioFunction.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            tsmPasteScenarioFunction.ForeColor = Color.FromArgb(102, 102, 102);
            tsmPasteScenarioFunction.Name = "tsmPasteScenarioFunction";
            tsmPasteScenarioFunction.Size = new Size(171, 24);
            tsmPasteScenarioFunction.Text = "Paste";
            tsmPasteScenarioFunction.Click += new EventHandler(tsmPasteScenarioFunction_Click);
            // 
            // tsmDelFunction
            // 
            tsmDelFunction.BackColor = Color.White;
            tsmDelFunction.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            tsmDelFunction.ForeColor = Color.FromArgb(102, 102, 102);
            tsmDelFunction.Name = "tsmDelFunction";
            tsmDelFunction.Size = new Size(171, 24);
            tsmDelFunction.Text = "Delete selected";
            tsmDelFunction.Click += new EventHandler(toolStripMenuItem1_Click);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.Transparent;
            btnCancel.BackgroundImageLayout = ImageLayout.Zoom;
            btnCancel.BorderColor = Color.FromArgb(225, 225, 225);
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnCancel.ForeColor = Color.FromArgb(102, 102, 102);
            btnCancel.ImageAndTextDistance = 5;
            btnCancel.IRDeviceKeyID = 0;
            btnCancel.isDrawImageWhenMouseDown = true;
            btnCancel.isShowMouseEnterColor = true;
            btnCancel.Location = new Point(860, 8);
            btnCancel.Name = "btnCancel";
            btnCancel.PathColor = Color.White;
            btnCancel.Size = new Size(72, 26);
            btnCancel.TabIndex = 61;
            btnCancel.Tag = "72:26:0:8:0";
            btnCancel.Text = "Close";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.SizeChanged += new EventHandler(btnCancel_SizeChanged);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle1.Padding = new Padding(12, 0, 0, 0);
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewTextBoxColumn1.FillWeight = 5F;
            dataGridViewTextBoxColumn1.HeaderText = "No.";
            dataGridViewTextBoxColumn1.MinimumWidth = 6;
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn1.Width = 54;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle2.Padding = new Padding(20, 0, 0, 0);
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewTextBoxColumn2.FillWeight = 10F;
            dataGridViewTextBoxColumn2.HeaderText = "Name";
            dataGridViewTextBoxColumn2.MinimumWidth = 6;
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn2.Width = 108;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle3.Padding = new Padding(20, 0, 0, 0);
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewTextBoxColumn3.FillWeight = 10F;
            dataGridViewTextBoxColumn3.HeaderText = "Type";
            dataGridViewTextBoxColumn3.MinimumWidth = 6;
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn3.Width = 108;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle4.Padding = new Padding(20, 0, 0, 0);
            dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewTextBoxColumn4.FillWeight = 10F;
            dataGridViewTextBoxColumn4.HeaderText = "Sid";
            dataGridViewTextBoxColumn4.MinimumWidth = 6;
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn4.Width = 108;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle5.Padding = new Padding(20, 0, 0, 0);
            dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewTextBoxColumn5.FillWeight = 10F;
            dataGridViewTextBoxColumn5.HeaderText = "Zone";
            dataGridViewTextBoxColumn5.MinimumWidth = 6;
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn5.Width = 108;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.FillWeight = 10.5F;
            dataGridViewTextBoxColumn6.HeaderText = "";
            dataGridViewTextBoxColumn6.MinimumWidth = 6;
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn6.Visible = false;
            dataGridViewTextBoxColumn6.Width = 125;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.HeaderText = "";
            dataGridViewTextBoxColumn7.MinimumWidth = 6;
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            dataGridViewTextBoxColumn7.Visible = false;
            dataGridViewTextBoxColumn7.Width = 125;
            // 
            // ScenarioModeControl
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(btnCancel);
            Controls.Add(lbS1);
            Controls.Add(pnlScenario2);
            Controls.Add(pnlScenario1);
            Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            Name = "ScenarioModeControl";
            Size = new Size(962, 332);
            Tag = "0:0:12:12:12";
            Load += new EventHandler(UserDeviceList_Load);
            SizeChanged += new EventHandler(MainDeviceList_SizeChanged);
            pnlScenario2.ResumeLayout(false);
            pnlScenario2.PerformLayout();
            pnlScenario1.ResumeLayout(false);
            pnlScenario1.PerformLayout();
            cmsTargetTemplate.ResumeLayout(false);
            cmsTargetFunctionList.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private class RemoveBindFunctionInTargetTemplateStruct
        {
            public BindFunctionInTargetTemplate BindFunctionInTargetTemplateTmp { get; set; }

            public int ParamIndexTmp { get; set; }
        }

        public class ClipboardHealthScoreCollection : List<TargetTemplate>
        {
            public static readonly string ItemCollectionFormat = "Buspro_Studio.ClipboardHealthScoreCollection";
        }
    }
}
