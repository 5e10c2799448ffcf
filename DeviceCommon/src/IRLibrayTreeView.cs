/*
 * Tree view that paints every node itself and cascades check marks. A mouse check change spreads
 * down to all descendants and up through the ancestors. Drawing fills the row background, then
 * adds the expand/collapse glyph, an optional check image and finally the caption. The two glyph
 * images come from hidden picture boxes created in InitializeComponent, so the constructor must
 * run it before any node is drawn. Exceptions in checking or drawing are written to debug output,
 * and the control keeps running.
 */
using CommonUserControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DeviceCommon
{
    [ToolboxItem(false)]
    public class IRLibrayTreeView : TreeView
    {
        #region 变量

        /// <summary>
        /// Holds the glyph drawn for a collapsed node that has children; the box is used only as an
        /// image holder.
        /// </summary>
        private PictureBox pic2;

        /// <summary>
        /// Holds the glyph drawn for an expanded node.
        /// </summary>
        private PictureBox pic1;

        /// <summary>
        /// Shared caption format, set in the constructor: left-aligned and vertically centred
        /// inside the text rectangle.
        /// </summary>
        StringFormat sf = new StringFormat();

        #endregion 变量

        public IRLibrayTreeView()
        {
            InitializeComponent();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
        }

        /// <summary>
        /// Walks all descendants depth first and gives each the same check state; a leaf has no
        /// child nodes, so the recursion stops there.
        /// </summary>
        private void setChildNodeCheckedState(TreeNode currNode, bool state)
        {
            TreeNodeCollection nodes = currNode.Nodes;
            if (nodes.Count > 0)
            {
                foreach (TreeNode tn in nodes)
                {
                    tn.Checked = state;
                    setChildNodeCheckedState(tn, state);
                }
            }
        }

        /// <summary>
        /// Sets the parent, then the grandparent and so on, up to and including the root. Requires
        /// currNode.Parent to be non-null, and the caller checks this first.
        /// </summary>
        private void setParentNodeCheckedState(TreeNode currNode, bool state)
        {
            TreeNode parentNode = currNode.Parent;
            parentNode.Checked = state;

            if (currNode.Parent.Parent != null)
            {
                setParentNodeCheckedState(currNode.Parent, state);
            }
        }

        private void checkParentWhenAllChildrenChecked(TreeNode currNode)
        {
            TreeNode parentNode = currNode.Parent;
            if (parentNode == null)
                return;
            foreach (TreeNode tn in parentNode.Nodes)
            {
                if (!tn.Checked)
                    return;
            }
            parentNode.Checked = true;
            checkParentWhenAllChildrenChecked(parentNode);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Repaints the whole tree after any click so the selection highlight and glyphs drawn
            // in OnDrawNode follow the new state.
            this.Invalidate();
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);

            try
            {
                // Checked changes made by the helpers raise this event again with a non-mouse
                // action, so this guard stops the cascade from re-entering itself.
                if (e.Action == TreeViewAction.ByMouse)
                {
                    if (e.Node.Checked)
                    {
                        setChildNodeCheckedState(e.Node, true);
                        if (e.Node.Parent != null)
                        {
                            // The upward cascade runs only when every sibling, this node included,
                            // is now checked; with three siblings and one still unchecked, the
                            // parent is left as it is.
                            bool b1 = true;
                            for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                            {
                                if (!e.Node.Parent.Nodes[i].Checked)
                                {
                                    b1 = false;
                                    break;
                                }
                            }
                            if (b1)
                                checkParentWhenAllChildrenChecked(e.Node);
                        }
                    }
                    else
                    {
                        // Unchecking clears all descendants and every ancestor, because a parent
                        // no longer has all of its children checked.
                        setChildNodeCheckedState(e.Node, false);
                        if (e.Node.Parent != null)
                        {
                            setParentNodeCheckedState(e.Node, false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            try
            {
                if (e != null)
                {
                    if (e.Node != null)
                    {
                        base.OnDrawNode(e);

                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        Brush _Node = new SolidBrush(this.BackColor);//左侧菜单整体控件的颜色    

                        Brush _onode = new SolidBrush(ControlCommonCscont.SelectedColorGray);//选中的菜单的颜色
                        // The selected row is filled slightly inset: it starts at x 1 and is 3
                        // pixels narrower and 1 pixel shorter than the row bounds.
                        Rectangle rect = new Rectangle(1, e.Bounds.Top, e.Bounds.Width - 3,e.Bounds.Height - 1);

                        if (e.Node.IsSelected)
                        {
                            e.Graphics.FillRectangle(_onode, rect);
                        }
                        else
                        {
                            // An unselected row is filled with the control's own background across
                            // the full bounds, covering any earlier highlight.
                            e.Graphics.FillRectangle(_Node, e.Bounds);
                        }
                        _Node.Dispose();
                        _onode.Dispose();

                        //声明扩展按钮区域坐标
                        Rectangle pt2 = new Rectangle(e.Node.Level * 22, e.Node.Bounds.Top + 6, 20, 20);
                        //Falg 坐标
                        Rectangle flagPoint = new Rectangle(e.Node.Level * 20 + 20, e.Node.Bounds.Top + 8, 16, 16);
                        //判断当 第一个根节点下的节点已展开则 进行图片的替换，显示展开按钮
                        if (e.Node.IsExpanded == true)
                            e.Graphics.DrawImage(pic1.Image, pt2);
                        else if (e.Node.IsExpanded == false && e.Node.Nodes.Count > 0)
                            e.Graphics.DrawImage(pic2.Image, pt2);

                        // The 16-pixel check image sits at x = Level*20+20, right of the 20-pixel
                        // expand glyph at x = Level*22; for a level-1 node the glyph is at x 22
                        // and the check at x 40. Leaf nodes that are not expanded get no glyph.
                        if (this.CheckBoxes)
                        {
                            if (e.Node.Checked)
                            {
                                e.Graphics.DrawImage(global::DeviceCommon.Properties.Resources.Check, flagPoint.X, flagPoint.Y);
                            }
                            else
                            {
                                e.Graphics.DrawImage(global::DeviceCommon.Properties.Resources.Uncheck, flagPoint.X, flagPoint.Y);
                            }
                        }

                        //绘制节点TreeNode区域
                        Rectangle rect2 = new Rectangle(e.Node.Bounds.Left, e.Node.Bounds.Top,
                            e.Bounds.Width, e.Node.Bounds.Height);

                        // The caption starts 8 pixels right of the node's own bounds and spans the
                        // full row width.
                        rect2.Offset(8, 0);

                        //声明画刷
                        using (Brush brush = new SolidBrush(this.ForeColor))
                        {
                            e.Graphics.DrawString(e.Node.Text, e.Node.TreeView.Font, brush, rect2, sf);
                        }

                        // Anti-aliasing was switched on only for this node's drawing and is turned
                        // off before returning.
                        e.Graphics.SmoothingMode = SmoothingMode.None;

                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Loads both glyph images from the control's resources; the boxes' locations and sizes
        /// play no part in drawing, which uses only their Image.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRLibrayTreeView));
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // pic2
            // 
            this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
            this.pic2.Location = new System.Drawing.Point(818, 6);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(27, 34);
            this.pic2.TabIndex = 40;
            this.pic2.TabStop = false;
            this.pic2.Visible = false;
            // 
            // pic1
            // 
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(776, 6);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(36, 34);
            this.pic1.TabIndex = 39;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
