/*
 * Re-sorts the channel grid when a column header is clicked and limits remark edits to 20
 * characters. Each sort reads the bound objects back out of the grid, orders them with LINQ, then
 * clears the rows and adds them again in the new order. Three integer tags, one per sortable
 * column, record which direction the next click on that column uses. Sorting by one column sets
 * the other two tags to 1, so the first click on a different column always sorts ascending.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class TargetEditTool : CommonUserControl.CustomUserControl
    {
        //列头点击
        //Column header click
        private void dgvChannel_ColumnHeaderMouseClick(object sender,DataGridViewCellMouseEventArgs e)
        {
            //子网排序点击
            //Subnet order click
            if (e.ColumnIndex == this.clSubnetID.Index || e.ColumnIndex == this.clDeviceID.Index)
            {
                List<ChannelAndTargetBind> list = GetChannelList();
                // A tag of 0 sorts descending and flips to 1, and a tag of 1 sorts ascending and
                // flips to 0. For example, the sequence 1, 0, 1 gives ascending, descending,
                // ascending. With any other value the list is shown again in its current order and
                // the tag is left unchanged.
                if(SubnetIDAndDeviceIDOrderTag == 0)
                {
                    SubnetIDAndDeviceIDOrderTag = 1;                    
                    //降序
                    //descending order
                    list = list.OrderByDescending(p => p.SubnetID).ThenByDescending(p => p.DeviceID).ThenBy(p => p.Channel).ToList();
                }
                else if(SubnetIDAndDeviceIDOrderTag == 1)
                {
                    SubnetIDAndDeviceIDOrderTag = 0;                   
                    //升序
                    //Ascending order
                    list = list.OrderBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(p => p.Channel).ToList();
                }
                // Setting the other tags to 1 makes a later click on those columns begin with an
                // ascending sort.
                ChannelIDOrderTag = 1;
                ChannelRemarkOrderTag = 1;
                ShowOrderList(list);
            }
            //通道号排序点击
            //Channel number sort click
            else if(e.ColumnIndex == this.clChannelID.Index)
            {
                List<ChannelAndTargetBind> list = GetChannelList();
                if (ChannelIDOrderTag == 0)
                {
                    ChannelIDOrderTag = 1;
                    
                    //降序
                    //descending order
                    list = list.OrderByDescending(P => P.Channel).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList();
                }
                else if(ChannelIDOrderTag == 1)
                {
                    ChannelIDOrderTag = 0;
                    //升序
                    //Ascending order
                    list = list.OrderBy(P => P.Channel).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ToList();
                }
                SubnetIDAndDeviceIDOrderTag = 1;
                ChannelRemarkOrderTag = 1;
                ShowOrderList(list);
            }
            //备注排序
            //Remarks sort
            else if(e.ColumnIndex == this.clChannelRemark.Index)
            {
                List<ChannelAndTargetBind> olist = GetChannelList();
                List<ChannelAndTargetBind> nolist = new List<ChannelAndTargetBind>();
                List<ChannelAndTargetBind> list = new List<ChannelAndTargetBind>();
                if (ChannelRemarkOrderTag == 0)
                {
                    ChannelRemarkOrderTag = 1;
                   
                    //降序
                    //descending order
                    nolist = olist.Where(p => p.BindChannel != null).OrderByDescending(P => P.Name).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(P => P.Channel).ToList();
                    list = olist.Where(p => p.BindChannel == null).OrderByDescending(P => P.Name).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(P => P.Channel).ToList();
                }
                else if(ChannelRemarkOrderTag == 1)
                {
                    ChannelRemarkOrderTag = 0;
                    //升序
                    //Ascending order
                    nolist = olist.Where(p => p.BindChannel != null).OrderBy(P => P.Name).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(P => P.Channel).ToList();
                    list = olist.Where(p => p.BindChannel == null).OrderBy(P => P.Name).ThenBy(p => p.SubnetID).ThenBy(p => p.DeviceID).ThenBy(P => P.Channel).ToList();
                }
                // olist is reused as the output: the bound group is appended first and the unbound
                // group second.
                olist.Clear();
                if(nolist != null && nolist.Count > 0)
                {
                    nolist.ForEach(t => olist.Add(t));
                }
                if(list != null && list.Count > 0)
                {
                    list.ForEach(t => olist.Add(t));
                }
                SubnetIDAndDeviceIDOrderTag = 1;
                ChannelIDOrderTag = 1;
                ShowOrderList(olist);
            }
        }
        //获取界面已展示的所有通道信息
        //Get all channel information displayed in the grid
        private List<ChannelAndTargetBind> GetChannelList()
        {
            // Reads the ChannelAndTargetBind stored in each row's clChnObj cell, in the current
            // display order. The callers read the rows before ShowOrderList clears them, so none
            // are lost.
            List<ChannelAndTargetBind> list = new List<ChannelAndTargetBind>();
            for (int i = 0; i < dgvChannel.RowCount; i++)
            {
                ChannelAndTargetBind bean = (ChannelAndTargetBind)dgvChannel[clChnObj.Index, i].Value;
                list.Add(bean);
            }
            return list;
        }
        private void ShowOrderList(List<ChannelAndTargetBind> list)
        {
            // Every row is removed and built again by AddChannelObj, so the list's order becomes
            // the grid's order.
            dgvChannel.Rows.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                AddChannelObj(list[i]);
            }
        }

        //设置最大输入值
        //Set the maximum input length
        private void dgvChannel_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The limit applies only while a remark cell is being edited, and only when its
                // editor is a TextBox.
                if (dgvChannel.CurrentCell != null && dgvChannel.CurrentCell.ColumnIndex == clChannelRemark.Index)
                {
                    if (e.Control != null && e.Control is TextBox)
                    {
                        (e.Control as TextBox).MaxLength = 20;
                    }
                }
            }
            catch(Exception ex) 
            {
                // Any exception is only written to debug output, so opening the editor is never
                // interrupted.
                Debug.WriteLine(ex.ToString());
            }
           
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true; the base class still
            // runs its own cleanup in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
