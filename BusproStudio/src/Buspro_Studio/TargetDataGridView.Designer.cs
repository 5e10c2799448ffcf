using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class TargetDataGridView : BaseDataGirdViewControl
    {
        private void CheckOneTarget(ControlTargets temp, TargetEnum TargetEnumTmp = TargetEnum.Button)
        {
            bool TargetCanBeShow = temp.isValidTarget;
            if (TargetEnumTmp == TargetEnum.MusicTarge) TargetCanBeShow = true;//添加的音乐只用于记录，即使离线也应该被保存，不应该直接隐藏掉
            if (TargetCanBeShow || isShowInvalidTarget)
            {
                string funType = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 0).FirstOrDefault().strCurrent;
                #region 获取参数文字
                string Param1 = "N/A";
                string Param2 = "N/A";
                string Param3 = "N/A";
                string Param4 = "N/A";

                GetParamString(temp, ref funType,ref Param1,ref Param2,ref Param3,ref Param4);
                #endregion
                string Type = "";
                switch (temp.ID)
                {
                    case 0:Type= ControlCommonCscont.myLanguageList[629].CurrentDisplay; break;
                    case 1: Type = ControlCommonCscont.myLanguageList[630].CurrentDisplay; break;
                    case 2:Type = ControlCommonCscont.myLanguageList[631].CurrentDisplay; break;
                    case 3: Type = ControlCommonCscont.myLanguageList[632].CurrentDisplay; break;
                    case 4: Type = ControlCommonCscont.myLanguageList[633].CurrentDisplay;break;
                    case 5: Type = ControlCommonCscont.myLanguageList[634].CurrentDisplay; break;
                    case 6: Type = ControlCommonCscont.myLanguageList[635].CurrentDisplay; break;
                    case 7: Type = ControlCommonCscont.myLanguageList[636].CurrentDisplay; break;
                    case 8: Type = ControlCommonCscont.myLanguageList[637].CurrentDisplay; break;
                    case 9: Type = ControlCommonCscont.myLanguageList[638].CurrentDisplay; break;
                    case 10: Type = ControlCommonCscont.myLanguageList[639].CurrentDisplay; break;
                    case 11: Type = ControlCommonCscont.myLanguageList[640].CurrentDisplay; break;
                    case 12: Type = ControlCommonCscont.myLanguageList[641].CurrentDisplay; break;
                    case 13: Type = ControlCommonCscont.myLanguageList[642].CurrentDisplay; break;
                }
                object[] row1 = new object[] {temp.TargetDeviceGuid.ToString(),
                                                    false,
                                                    (this.RowCount + 1).ToString(),
                                                    temp.ID,
                                                    Type,
                                                    temp.strName,
                                                    temp.DeviceName,
                                                    temp.SubnetID.ToString(),
                                                    temp.DeviceID.ToString(),
                                                    funType,
                                                    Param1,
                                                    Param2,
                                                    Param3,
                                                    Param4,
                                                    temp
                                                    };
                isLoad = true;
                this.Rows.Add(row1);
                isLoad = false;
                if (isShowInvalidTarget && !TargetCanBeShow)
                {
                    InValidList.Add(temp);
                }
            }
            else
            {
                InValidList.Add(temp);
            }
        }
        public void ShowTargetList(List<ControlTargets> list, TargetEnum TargetEnumTmp = TargetEnum.Button)
        {
            InValidList.Clear();
            foreach (var t in list)
            {
                CheckOneTarget(t, TargetEnumTmp);
            }
        }

        public void ShowIRFunction(string SourceRemarkHeaderText, DeviceBasic PanelBasicTmp, List<ControlTargets> list)
        {
            this.Rows.Clear();
            byte Temperature = 0;
            //区分是否是无温度选项模块按键温度选项过滤掉。已经确定了过滤掉的按键序号（00XXXXXX）
            if (MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceTypeWithACIRCodes.Contains(PanelBasicTmp.DeviceType))
                Temperature = 16;//0x10
            string DisplayTmp = CsConst.TemperatureUnitC;
            if (PanelBasicTmp is PanelBasic pb && pb.TemperatureUnit == 1)
            {
                Temperature = 32;//0x20
                DisplayTmp = CsConst.TemperatureUnitF;
            }
            foreach (var t in list)
            {
                string Remark = SourceRemarkHeaderText;
                if (list.Count > 1) { Remark += "-" + Temperature.ToString() + DisplayTmp; }
                string Param1 = "N/A";
                string Param2 = "N/A";
                string Param3 = "N/A";
                string Param4 = "N/A";
                string funType = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 0).FirstOrDefault().strCurrent;
                GetParamString(t, ref funType, ref Param1, ref Param2, ref Param3, ref Param4);
                object[] row1 = new object[] {t.TargetDeviceGuid.ToString(),
                                                    t.Type == 88 || t.Type == 89 || t.Type == 85,
                                                    (this.RowCount + 1).ToString(),
                                                    t.ID.ToString(),
                                                    Remark,
                                                    t.strName,
                                                    "",
                                                    t.SubnetID.ToString(),
                                                    t.DeviceID.ToString(),
                                                    funType,
                                                    Param1,
                                                    Param2,
                                                    Param3,
                                                    t.ID.ToString(),
                                                    t
                                                    };
                this.Rows.Add(row1);
                Temperature++;
            }
        }
        private void Initialize()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TargetDataGridView));
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCheck = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSubnetID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParam1 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParam2 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParam3 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParam4 = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clControlTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.cmsTargetTemplate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPast = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAutoOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSelectedModifyParam = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMoreParamsSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTargetTemplate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.clGuid.HeaderText = "DeviceGuid";
            this.clGuid.Name = "clGuid";
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGuid.Visible = false;
            this.clCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clCheck.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clCheck.FillWeight = 3.47F;
            this.clCheck.HeaderText = "";
            this.clCheck.MinimumWidth = 40;
            this.clCheck.Name = "clCheck";
            this.clCheck.Visible = false;
            this.clCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clCheck.Width = 40;
            this.clIndex.FillWeight = 5.5F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clIndex.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clID.FillWeight = 15.14f;
            this.clID.HeaderText = "ButtonID";
            this.clID.Name = "clID";
            this.clID.ReadOnly = true;
            this.clID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clID.Visible = false;
            this.clSubnetID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clSubnetID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clSubnetID.FillWeight = 15.14f;
            this.clSubnetID.HeaderText = "Subnet ID";
            this.clSubnetID.Name = "clSubnetID";
            this.clSubnetID.ReadOnly = false;
            this.clSubnetID.MaxInputLength = 3;
            this.clSubnetID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSubnetID.Visible = false;
            this.clDeviceID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clDeviceID.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDeviceID.FillWeight = 15.14f;
            this.clDeviceID.HeaderText = "Device ID";
            this.clDeviceID.Name = "clDeviceID";
            this.clDeviceID.ReadOnly = false;
            this.clDeviceID.MaxInputLength = 3;
            this.clDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDeviceID.Visible = false;
            this.clRemark.FillWeight = 15.14f;
            this.clRemark.HeaderText = "Remark";
            this.clRemark.Name = "clRemark";
            this.clRemark.ReadOnly = true;
            this.clRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRemark.Visible = false;
            this.clRemark.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clName.FillWeight = 15.14f;
            this.clName.HeaderText = "Remark";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clZone.FillWeight = 15.14f;
            this.clZone.HeaderText = "Device remark";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clZone.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clType.FillWeight = 15.14F;
            this.clType.HeaderText = "Type";
            this.clType.isDropDown = false;
            this.clType.Name = "clType";
            this.clType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clType.Visible = true;
            this.clType.ReadOnly = true;
            this.clType.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clParam1.FillWeight = 15.14F;
            this.clParam1.HeaderText = "Param 1";
            this.clParam1.isDropDown = false;
            this.clParam1.Name = "clParam1";
            this.clParam1.MinimumWidth = 120;
            this.clParam1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clParam1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clParam2.FillWeight = 15.14F;
            this.clParam2.HeaderText = "Param 2";
            this.clParam2.isDropDown = false;
            this.clParam2.Name = "clParam2";
            this.clParam2.MinimumWidth = 120;
            this.clParam2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clParam2.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clParam3.FillWeight = 15.14F;
            this.clParam3.HeaderText = "Param 3";
            this.clParam3.isDropDown = false;
            this.clParam3.Name = "clParam3";
            this.clParam3.ReadOnly = true;
            this.clParam3.MinimumWidth = 120;
            this.clParam3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clParam3.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clParam4.FillWeight = 15.14F;
            this.clParam4.HeaderText = "Param 4";
            this.clParam4.isDropDown = false;
            this.clParam4.Name = "clParam4";
            this.clParam4.ReadOnly = true;
            this.clParam4.Visible=false;
            this.clParam4.MinimumWidth = 120;
            this.clParam4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clParam4.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
            this.clControlTarget.FillWeight = 15.14f;
            this.clControlTarget.HeaderText = "ControlTarget";
            this.clControlTarget.Name = "clControlTarget";
            this.clControlTarget.ReadOnly = true;
            this.clControlTarget.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clControlTarget.Visible = false;
            this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new System.Drawing.Point(223, 57);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(31, 26);
            this.pic3.TabIndex = 62;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new System.Drawing.Point(292, 57);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(31, 26);
            this.pic4.TabIndex = 61;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            this.cmsTargetTemplate.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsTargetTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCopy,
            this.tsmPast,
            this.tsmMoveUp,
            this.tsmMoveDown,
            this.tsmAutoOrder,
            this.tsmDelete,
            this.tsmSelectedModifyParam,
            this.tsmMoreParamsSetting});
            this.cmsTargetTemplate.Name = "cmsFloor";
            this.cmsTargetTemplate.Size = new System.Drawing.Size(181, 92);
            this.cmsTargetTemplate.Opened += new System.EventHandler(this.CmsTargetTemplate_Opened);
            this.tsmCopy.BackColor = System.Drawing.Color.White;
            this.tsmCopy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmCopy.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Size = new System.Drawing.Size(180, 22);
            this.tsmCopy.Click += new System.EventHandler(this.TsmCopy_Click);
            this.tsmCopy.Text = "Copy";
            this.tsmDelete.BackColor = System.Drawing.Color.White;
            this.tsmDelete.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmDelete.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(180, 22);
            this.tsmDelete.Click += new System.EventHandler(this.TsmDelete_Click);
            this.tsmDelete.Text = "Delete selected";
            this.tsmPast.BackColor = System.Drawing.Color.White;
            this.tsmPast.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmPast.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmPast.Name = "tsmPast";
            this.tsmPast.Size = new System.Drawing.Size(180, 22);
            this.tsmPast.Click += new System.EventHandler(this.TsmPast_Click);
            this.tsmPast.Text = "Paste";
            this.tsmMoveUp.BackColor = System.Drawing.Color.White;
            this.tsmMoveUp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmMoveUp.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmMoveUp.Name = "tsmMoveUp";
            this.tsmMoveUp.Size = new System.Drawing.Size(180, 22);
            this.tsmMoveUp.Click += new System.EventHandler(this.TsmMoveUp_Click);
            this.tsmMoveUp.Text = "Move up";
            this.tsmMoveDown.BackColor = System.Drawing.Color.White;
            this.tsmMoveDown.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmMoveDown.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmMoveDown.Name = "tsmMoveDown";
            this.tsmMoveDown.Size = new System.Drawing.Size(180, 22);
            this.tsmMoveDown.Click += new System.EventHandler(this.TsmMoveDown_Click);
            this.tsmMoveDown.Text = "Move down";
            this.tsmAutoOrder.BackColor = System.Drawing.Color.White;
            this.tsmAutoOrder.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmAutoOrder.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmAutoOrder.Name = "tsmAutoOrder";
            this.tsmAutoOrder.Size = new System.Drawing.Size(180, 22);
            this.tsmAutoOrder.Click += new System.EventHandler(this.TsmAutoOrder_Click);
            this.tsmAutoOrder.Text = "Auto order";
            this.tsmSelectedModifyParam.BackColor = System.Drawing.Color.White;
            this.tsmSelectedModifyParam.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmSelectedModifyParam.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmSelectedModifyParam.Name = "tsmSelectedModifyParam";
            this.tsmSelectedModifyParam.Size = new System.Drawing.Size(180, 22);
            this.tsmSelectedModifyParam.Click += new System.EventHandler(this.TsmSelectedModifyParam_Click);
            this.tsmSelectedModifyParam.Text = "Batch modify volume/brightness";
            this.tsmSelectedModifyParam.Visible = false;
            this.tsmMoreParamsSetting.BackColor = System.Drawing.Color.White;
            this.tsmMoreParamsSetting.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tsmMoreParamsSetting.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.tsmMoreParamsSetting.Name = "tsmMoreParamsSetting";
            this.tsmMoreParamsSetting.Size = new System.Drawing.Size(180, 22);
            this.tsmMoreParamsSetting.Click += new EventHandler(tsmMoreParamsSetting_Click);
            this.tsmMoreParamsSetting.Text = "More params setting";
            this.tsmMoreParamsSetting.Visible = false;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ContextMenuStrip = cmsTargetTemplate;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.clGuid,
                this.clCheck,
                this.clIndex,
                this.clID,
                this.clRemark,
                this.clName,
                this.clZone,
                this.clSubnetID,
                this.clDeviceID,
                this.clType,
                this.clParam1,
                this.clParam2,
                this.clParam3,
                this.clParam4,
                this.clControlTarget});
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.Name = "dgvTarget";
            this.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(482, 312);
            this.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TargetDataGridView_CellMouseDown);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.TargetDataGridView_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TargetDataGridView_CellValueChanged);
            this.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MainGrid_ColumnHeaderMouseClick);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.TargetDataGridView_RowsAdded);
            this.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.TargetDataGridView_RowsRemoved);
            cmsTargetTemplate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        private void CmsTargetTemplate_Opened(object sender, EventArgs e)
        {
            if (this.Rows.Count > 0 && this.CurrentRow != null)
            {
                ControlTargets temp = (ControlTargets)this.Rows[this.CurrentRow.Index].Cells[this.clControlTarget.Index].Value;
                if (temp.Type == 118)
                {
                    tsmMoreParamsSetting.Visible=true;
                }
                else
                {
                    tsmMoreParamsSetting.Visible=false;
                }
            }
            else
            {
                tsmMoreParamsSetting.Visible=false;
            }

        }

        private void TsmDelete_Click(object sender, EventArgs e)
        {
            RemoveSelectedRow();
            if (this.Remove_Event != null) { this.Remove_Event(sender, e); }
        }
    }
}
