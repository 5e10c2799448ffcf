/*
 * Extends the IR library tree so that it loads a brand's code sets on demand. The first time a
 * brand node with no children is selected, its codes are added as child nodes and the node is
 * expanded. Every load reads one code table shared by all instances, which is queried once and
 * then kept in a static field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 红外码库树：第一层为设备类别，第二层为品牌，第三层为品牌的各套码（选中品牌时从码库读入）；
    /// 绘制与勾选沿用 IRLibrayTreeView
    /// </summary>
    [ToolboxItem(false)]
    public class IRDeviceLibrayTreeView : IRLibrayTreeView
    {
        /// <summary>
        /// 码库的各套码，第一次用到时整表读入
        /// </summary>
        private static DataTable CodeTable;

        /// <summary>
        /// Returns the cached table. If the query fails, it returns an empty table without caching
        /// it, so the next call tries the query again.
        /// </summary>
        private static DataTable GetCodeTable()
        {
            if (CodeTable == null)
            {
                try
                {
                    // Ordering by ID, DIndex and CodeIndex makes each brand's children appear in
                    // code-index order.
                    CodeTable = DataModule.SearchResultsSQLDB("select * from defIRDeviceLibraryCode order by ID, DIndex, CodeIndex").Tables[0];
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.ToString());
                    return new DataTable();
                }
            }
            return CodeTable;
        }

        /// <summary>
        /// 把品牌节点的各套码加为它的子节点（码放在 strCode 里，形如“{xx,xx,…}”）
        /// </summary>
        public void GetCodesNode(TreeNode node)
        {
            IRDeviceLibrary.IRDeviceLibraryreeNode brand = node as IRDeviceLibrary.IRDeviceLibraryreeNode;
            if (brand == null) return;
            // Existing children are removed first, so calling this again does not duplicate them.
            node.Nodes.Clear();
            foreach (DataRow row in GetCodeTable().Rows)
            {
                // The whole table is scanned on every call, and a row is kept only if both its ID
                // and DIndex match the brand node.
                if (Convert.ToInt32(row["ID"]) != brand.ID || Convert.ToInt32(row["DIndex"]) != brand.DIndex) continue;
                IRDeviceLibrary.IRDeviceLibraryreeNode code = new IRDeviceLibrary.IRDeviceLibraryreeNode();
                code.ID = brand.ID;
                code.DIndex = brand.DIndex;
                // When Remark is null, the node text falls back to the CodeIndex.
                code.Text = row["Remark"] == DBNull.Value ? row["CodeIndex"].ToString() : row["Remark"].ToString();
                // A null Codes value becomes an empty string, so strCode is never null.
                code.strCode = row["Codes"] == DBNull.Value ? "" : row["Codes"].ToString();
                node.Nodes.Add(code);
            }
        }

        /// <summary>
        /// 选中品牌时读入它的码并展开
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            // Level 1 is the brand level. Because loading only happens when the node has no
            // children, a brand with no matching codes is scanned again on each selection.
            if (e.Node != null && e.Node.Level == 1 && e.Node.Nodes.Count == 0)
            {
                GetCodesNode(e.Node);
                e.Node.Expand();
            }
            base.OnAfterSelect(e);
        }
    }
}
