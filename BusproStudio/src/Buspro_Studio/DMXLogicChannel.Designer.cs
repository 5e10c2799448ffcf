using CommonUserControl;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Buspro_Studio
{
    partial class DMXLogicChannel
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DMXLogicChannel));
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clLogicType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clSC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // MainGrid
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clEnable,
            this.clChn,
            this.clName,
            this.clZone,
            this.clType,
            this.clLogicType,
            this.clSC,
            this.clCCT,
            this.clR,
            this.clG,
            this.clB,
            this.clW,
            this.clY,
            this.clParam,
            this.clObject});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.Location = new System.Drawing.Point(0, 0);
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 420);
            this.TabIndex = 51;
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.ColumnHeaderMouseClick += DgvBallasts_ColumnHeaderMouseClick;
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
            this.SelectionChanged += DMXLogicChannel_SelectionChanged;
            this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DimmerDataGridView_CellMouseClick);
            this.VisibleChanged += DimmerDataGirdView_VisibleChanged;

            // 
            // clGuid
            // 
            this.clGuid.HeaderText = "";
            this.clGuid.Name = "clGuid";
            this.clGuid.Visible = false;
            this.clGuid.ReadOnly = true;
            this.clGuid.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clEnable
            // 
            this.clEnable.FillWeight = 3.9F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            this.clEnable.ReadOnly = false;
            this.clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clEnable.MinimumWidth = 40;
            this.clEnable.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // 
            // clChn
            // 
            this.clChn.FillWeight = 4.64F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            this.clName.FillWeight = 12.62F;
            this.clName.HeaderText = "CH name";
            this.clName.MaxInputLength = 20;
            this.clName.Name = "clName";
            this.clName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clZone
            // 
            this.clZone.FillWeight = 12.62F;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clZone.DefaultCellStyle.Padding = new Padding(4, 0, 22, 0);
            // 
            // clType
            // 
            this.clType.FillWeight = 12.62F;
            this.clType.HeaderText = "Function";
            this.clType.Name = "clType";
            this.clType.ReadOnly = false;
            this.clType.isDropDown = true;
            this.clType.Visible = false;
            this.clType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clLogicType
            // 
            this.clLogicType.FillWeight = 12.62F;
            this.clLogicType.HeaderText = "Logic type";
            this.clLogicType.Name = "clLogicType";
            this.clLogicType.ReadOnly = false;
            this.clLogicType.isDropDown = true;
            this.clLogicType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clLogicType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clSC
            // 
            this.clSC.FillWeight = 4.56F;
            this.clSC.HeaderText = "SC";
            this.clSC.MaxInputLength = 3;
            this.clSC.Name = "clSC";
            this.clSC.ReadOnly = true;
            this.clSC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clSC.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clCCT
            // 
            this.clCCT.FillWeight = 4.56F;
            this.clCCT.HeaderText = "Color temp.";
            this.clCCT.MaxInputLength = 3;
            this.clCCT.Name = "clCCT";
            this.clCCT.ReadOnly = true;
            this.clCCT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clCCT.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clR
            // 
            this.clR.FillWeight = 4.56F;
            this.clR.HeaderText = "R";
            this.clR.MaxInputLength = 3;
            this.clR.Name = "clR";
            this.clR.ReadOnly = true;
            this.clR.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clR.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clG
            // 
            this.clG.FillWeight = 4.56F;
            this.clG.HeaderText = "G";
            this.clG.Name = "clG";
            this.clG.ReadOnly = true;
            this.clG.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clG.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clB
            // 
            this.clB.FillWeight = 4.56F;
            this.clB.HeaderText = "B";
            this.clB.Name = "clB";
            this.clB.ReadOnly = true;
            this.clB.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clB.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clW
            // 
            this.clW.FillWeight = 4.56F;
            this.clW.HeaderText = "W";
            this.clW.MaxInputLength = 3;
            this.clW.Name = "clW";
            this.clW.ReadOnly = true;
            this.clW.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clY
            // 
            this.clY.DefaultCellStyle = dataGridViewCellStyle3;
            this.clY.FillWeight = 4.56F;
            this.clY.HeaderText = "Y";
            this.clY.Name = "clY";
            this.clY.ReadOnly = true;
            this.clY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clY.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clParam
            // 
            this.clParam.DefaultCellStyle = dataGridViewCellStyle3;
            this.clParam.FillWeight = 12.62F;
            this.clParam.HeaderText = "Param";
            this.clParam.Name = "clParam";
            this.clParam.ReadOnly = true;
            this.clParam.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clParam.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clObject
            // 
            this.clObject.FillWeight = 9.61F;
            this.clObject.HeaderText = "Object";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.Visible = false;
            this.clObject.Resizable = System.Windows.Forms.DataGridViewTriState.True;

        }

        #endregion
        private void DMXLogicChannel_SelectionChanged(object sender, System.EventArgs e)
        {

        }

        bool _isSelectAll = false;
        private bool isSelectAll
        {
            get
            {
                return _isSelectAll;
            }
            set
            {
                _isSelectAll = value;
                if (this != null)
                {
                    for (int i = 0; i < RowCount; i++)
                    {
                        Rows[i].Cells[clEnable.Index].Value = _isSelectAll;
                    }
                }
            }
        }

        private void DgvBallasts_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void DimmerDataGirdView_VisibleChanged(object sender, System.EventArgs e)
        {
            if (DMXTmp != null && Visible)
                if (DMXTmp.Uploading || DMXTmp.Downloading)
                    Enabled = false;
                else
                    Enabled = true;
            else
                Enabled = true;
        }

        private void MainGrid_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
                e.PaintContent(e.CellBounds);
            }
            else
            {
                if (this[clEnable.Index, e.RowIndex].Value.ToString().ToLower() == "true" || e.ColumnIndex == clChn.Index)
                {
                    if (e.ColumnIndex == clZone.Index)
                    {
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                        Rectangle rect1 = e.CellBounds;
                        rect1.Offset(4, 3);
                        rect1.Width = rect1.Width - 12 - 1;
                        rect1.Height = rect1.Height - 6;
                        System.Drawing.Drawing2D.GraphicsPath gp1 = ControlCommonFunction.GetRoundRectPath(rect1, 2);
                        using (Brush backbrush = new SolidBrush(Color.White))
                        {
                            e.Graphics.FillPath(backbrush, gp1);
                        }
                        using (Pen pen = new Pen(Color.FromArgb(187, 187, 187)))
                        {
                            e.Graphics.DrawPath(pen, gp1);
                        }
                        gp1.Dispose();
                        e.Graphics.SmoothingMode = SmoothingMode.None;
                        RectangleF drawrect1 = new RectangleF(rect1.X + rect1.Width - 20, rect1.Y + 4, 20, 20);
                        using (Image dropImage = Buspro_Studio.Properties.Resources.Drop1) e.Graphics.DrawImage(dropImage, drawrect1.X, drawrect1.Y);
                    }
                    e.PaintContent(e.CellBounds);
                }
            }
            e.Handled = true;
        }
    }
}
