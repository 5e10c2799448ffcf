/*
 * The chooser that the hotel scene dialog's Add buttons open: it lists the host's lights, air
 * conditioners, curtains, dry contacts or fans that the scene does not hold yet, and the checked
 * ones join the scene when OK is pressed, by setting their bit where the dialog's delete menus
 * clear it: AC in SceneFunctionEnableList byte 0, fans byte 1, curtains byte 2, lights from byte 3
 * on (eight per byte), dry contacts in SceneDryContact (eight per byte); bit (LoopID - 1) % 8.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    public class FrmChooseItemToHotelScene : Form
    {
        /// <summary>
        /// 加入场景的种类
        /// </summary>
        public enum ChooseItemToSceneEnum
        {
            Light = 0,
            AC = 1,
            Curtain = 2,
            DryContact = 3,
            Fan = 4,
        }

        private readonly HotelHost HotelHostTmp;
        private readonly HotelHost.HotelSceneInfo HotelSceneInfoTmp;
        private readonly ChooseItemToSceneEnum ItemType;
        private CheckedListBox lbItem;
        private Button btnSure;

        public FrmChooseItemToHotelScene(HotelHost hotel, HotelHost.HotelSceneInfo scene, ChooseItemToSceneEnum itemType)
        {
            HotelHostTmp = hotel;
            HotelSceneInfoTmp = scene;
            ItemType = itemType;
            InitializeComponent();
            // Items whose bit is already set are not listed, so the list only offers what the
            // scene does not yet hold.
            foreach (FunctionBasic item in GetItems().Where(p => !IsInScene(p)))
                lbItem.Items.Add(new Item(item));
        }

        private IEnumerable<FunctionBasic> GetItems()
        {
            switch (ItemType)
            {
                case ChooseItemToSceneEnum.Light: return HotelHostTmp.myLightDimmerList.Cast<FunctionBasic>();
                // A host with no HVAC gives an empty list instead of failing.
                case ChooseItemToSceneEnum.AC: return HotelHostTmp.myHVAC == null ? Enumerable.Empty<FunctionBasic>() : HotelHostTmp.myHVAC.myHVACFunction.Cast<FunctionBasic>();
                case ChooseItemToSceneEnum.Curtain: return HotelHostTmp.myCurtainChannel.Cast<FunctionBasic>();
                case ChooseItemToSceneEnum.DryContact: return HotelHostTmp.myDryContactKey.Cast<FunctionBasic>();
                // Fan and any other enum value fall through to the fan list.
                default: return HotelHostTmp.myFanFunctionList.Cast<FunctionBasic>();
            }
        }

        /// <summary>
        /// Dry contacts have their own byte list; lights, AC, fans and curtains all share
        /// SceneFunctionEnableList.
        /// </summary>
        private ObservableCollection<byte> SceneList
        {
            get { return ItemType == ChooseItemToSceneEnum.DryContact ? HotelSceneInfoTmp.SceneDryContact : HotelSceneInfoTmp.SceneFunctionEnableList; }
        }

        private int ByteIndex(FunctionBasic item)
        {
            switch (ItemType)
            {
                // AC, fans and curtains each get one byte, so only loops 1 to 8 have bits of their
                // own.
                case ChooseItemToSceneEnum.AC: return 0;
                case ChooseItemToSceneEnum.Fan: return 1;
                case ChooseItemToSceneEnum.Curtain: return 2;
                // Eight lights per byte from byte 3: LoopID 1 gives byte 3, bit 0; LoopID 12 gives
                // (11 / 8) + 3 = byte 4, bit 3.
                case ChooseItemToSceneEnum.Light: return (item.LoopID - 1) / 8 + 3;
                // Dry contacts start at byte 0: LoopID 10 gives byte 1, bit 1.
                default: return (item.LoopID - 1) / 8;
            }
        }

        private bool IsInScene(FunctionBasic item)
        {
            int index = ByteIndex(item);
            // A list too short to reach the byte counts as "not in scene", so the index is checked
            // before it is read.
            return SceneList.Count > index && CommonFunction.GetBit(SceneList[index], (item.LoopID - 1) % 8) == 1;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            foreach (Item checkedItem in lbItem.CheckedItems)
            {
                int index = ByteIndex(checkedItem.Function);
                while (SceneList.Count <= index) SceneList.Add(0);
                // Assigning through the indexer replaces the byte, which the ObservableCollection
                // reports as a change.
                SceneList[index] = CommonFunction.SetBit(SceneList[index], (checkedItem.Function.LoopID - 1) % 8);
            }
            Close();
        }

        /// <summary>
        /// 列表中的一项：回路号与名称
        /// </summary>
        private class Item
        {
            public readonly FunctionBasic Function;

            public Item(FunctionBasic function)
            {
                Function = function;
            }

            public override string ToString()
            {
                // For LoopID 3 named "Hall" the list shows "3 Hall".
                return Function.LoopID + " " + Function.Name;
            }
        }

        private void InitializeComponent()
        {
            this.lbItem = new CheckedListBox();
            this.btnSure = new Button();
            this.SuspendLayout();
            this.lbItem.Location = new Point(12, 12);
            this.lbItem.Size = new Size(296, 300);
            this.lbItem.CheckOnClick = true;
            this.lbItem.IntegralHeight = false;
            this.lbItem.Name = "lbItem";
            this.btnSure.Location = new Point(208, 320);
            this.btnSure.Size = new Size(100, 28);
            this.btnSure.Name = "btnSure";
            this.btnSure.Text = "OK";
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            this.ClientSize = new Size(320, 360);
            this.Controls.Add(this.lbItem);
            this.Controls.Add(this.btnSure);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmChooseItemToHotelScene";
            this.Text = "Scene";
            this.ResumeLayout(false);
        }
    }
}
