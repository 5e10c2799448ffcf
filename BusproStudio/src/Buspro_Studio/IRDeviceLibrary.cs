/*
 * Builds the appliance category tree for the IR code library and runs single and automatic tests
 * of its codes. Each root node is a category whose children are library entries. Selecting any
 * node shows either the category's key buttons or the state controls for category 6. Auto test
 * queues nodes from the selection, then a BackgroundWorker walks the queue, selecting each node
 * and calling TestPowerCode on the UI thread, with a set pause between nodes. The flags
 * isStartAutoTest, isStopAutoTest and isStartNewTest link the toggle button, the running loop and
 * the completion handler, which can start a fresh run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using CommonUserControl;
using SplashForm;
using DeviceCommon;
using System.Security.Cryptography.X509Certificates;
using myCustonForm;
using System.Data.SqlClient;

namespace Buspro_Studio
{
    public partial class IRDeviceLibrary : CommonUserControl.CustomUserControl
    {
        #region  加载树视图
        /// <summary>
        /// 加载树视图
        /// </summary>
        private void LoadIRTreeView()
        {
            #region  常用电器
            // Roots are added in the order 6, 1, 2, 3, 4, 5, then 7 to 13. Each holds its library
            // entries sorted by trimmed remark.
            string Same = ControlCommonCscont.myLanguageList[126].CurrentDisplay;
            IRDeviceLibraryreeNode GeneralNode = new IRDeviceLibraryreeNode();
            GeneralNode.Text = Same;
            // Children get the root's category ID and their own DIndex; strCode is not filled
            // here.
            GeneralNode.ID = 6;
            this.myView.Nodes.Add(GeneralNode);
            List<IRDeviceLibraryTable> lstGeneralNode = CsConst.myIRDeviceLibraryTable.Where(p => p.ID == 6).OrderBy(p => p.CurrentRemark.Trim()).ToList();
            for (int i = 0; i < lstGeneralNode.Count; i++)
            {
                IRDeviceLibraryTable temObj = lstGeneralNode[i];
                IRDeviceLibraryreeNode subNode = new IRDeviceLibraryreeNode();
                subNode.Text = temObj.CurrentRemark.Trim();
                subNode.ID = 6;
                subNode.DIndex = temObj.DIndex;
                GeneralNode.Nodes.Add(subNode);
            }
            #endregion
            #region  电视
            string TVText = ControlCommonCscont.myLanguageList[851].CurrentDisplay;
            IRDeviceLibraryreeNode TVNode = new IRDeviceLibraryreeNode();
            TVNode.Text = TVText;
            TVNode.ID = 1;
            this.myView.Nodes.Add(TVNode);
            List<IRDeviceLibraryTable> lstTVNode = CsConst.myIRDeviceLibraryTable.Where(p => p.ID == 1).OrderBy(p => p.CurrentRemark.Trim()).ToList();
            for (int i = 0; i < lstTVNode.Count; i++)
            {
                IRDeviceLibraryTable temObj = lstTVNode[i];
                IRDeviceLibraryreeNode subNode = new IRDeviceLibraryreeNode();
                subNode.Text = temObj.CurrentRemark.Trim();
                subNode.ID = 1;
                subNode.DIndex = temObj.DIndex;
                TVNode.Nodes.Add(subNode);
            }
            #endregion
            #region 机顶盒
            string TopSetBoxText = ControlCommonCscont.myLanguageList[852].CurrentDisplay;
            IRDeviceLibraryreeNode TopSetBoxNode = new IRDeviceLibraryreeNode();
            TopSetBoxNode.Text = TopSetBoxText;
            TopSetBoxNode.ID = 2;
            this.myView.Nodes.Add(TopSetBoxNode);
            List<IRDeviceLibraryTable> lstTopSetBoxNode = CsConst.myIRDeviceLibraryTable.Where(p => p.ID == 2).OrderBy(p => p.CurrentRemark.Trim()).ToList();
            for (int i = 0; i < lstTopSetBoxNode.Count; i++)
            {
                IRDeviceLibraryTable temObj = lstTopSetBoxNode[i];
                IRDeviceLibraryreeNode subNode = new IRDeviceLibraryreeNode();
                subNode.Text = temObj.CurrentRemark.Trim();
                subNode.ID = 2;
                subNode.DIndex = temObj.DIndex;
                TopSetBoxNode.Nodes.Add(subNode);
            }
            #endregion
            #region 空调
            string AirConditionText = ControlCommonCscont.myLanguageList[853].CurrentDisplay;
            IRDeviceLibraryreeNode AirConditionNode = new IRDeviceLibraryreeNode();
            AirConditionNode.Text = AirConditionText;
            AirConditionNode.ID = 3;
            this.myView.Nodes.Add(AirConditionNode);
            List<IRDeviceLibraryTable> lstAirConditionNode = CsConst.myIRDeviceLibraryTable.Where(p => p.ID == 3).OrderBy(p => p.CurrentRemark.Trim()).ToList();
            for (int i = 0; i < lstAirConditionNode.Count; i++)
            {
                IRDeviceLibraryTable temObj = lstAirConditionNode[i];
                IRDeviceLibraryreeNode subNode = new IRDeviceLibraryreeNode();
                subNode.Text = temObj.CurrentRemark.Trim();
                subNode.ID = 3;
                subNode.DIndex = temObj.DIndex;
                AirConditionNode.Nodes.Add(subNode);
            }
            #endregion
            #region  风扇
            string FanText = ControlCommonCscont.myLanguageList[854].CurrentDisplay;
            IRDeviceLibraryreeNode FanNode = new IRDeviceLibraryreeNode();
            FanNode.Text = FanText;
            FanNode.ID = 4;
            this.myView.Nodes.Add(FanNode);
            List<IRDeviceLibraryTable> lstFanNode = CsConst.myIRDeviceLibraryTable.Where(p => p.ID == 4).OrderBy(p => p.CurrentRemark.Trim()).ToList();
            for (int i = 0; i < lstFanNode.Count; i++)
            {
                IRDeviceLibraryTable temObj = lstFanNode[i];
                IRDeviceLibraryreeNode subNode = new IRDeviceLibraryreeNode();
                subNode.Text = temObj.CurrentRemark.Trim();
                subNode.ID = 4;
                subNode.DIndex = temObj.DIndex;
                FanNode.Nodes.Add(subNode);
            }
            #endregion
            #region 投影仪 
            string ProjectorText = ControlCommonCscont.myLanguageList[855].CurrentDisplay;
            IRDeviceLibraryreeNode ProjectorNode = new IRDeviceLibraryreeNode();
            ProjectorNode.Text = ProjectorText;
            ProjectorNode.ID = 5;
            this.myView.Nodes.Add(ProjectorNode);
            List<IRDeviceLibraryTable> lstProjector = CsConst.myIRDeviceLibraryTable.Where(p => p.ID == 5).OrderBy(p => p.CurrentRemark.Trim()).ToList();
            for (int i = 0; i < lstProjector.Count; i++)
            {
                IRDeviceLibraryTable temObj = lstProjector[i];
                IRDeviceLibraryreeNode subNode = new IRDeviceLibraryreeNode();
                subNode.Text = temObj.CurrentRemark.Trim();
                subNode.ID = 5;
                subNode.DIndex = temObj.DIndex;
                ProjectorNode.Nodes.Add(subNode);
            }
           
            #endregion
            // Categories 7 to 13 take their labels from myLanguageList entries 1297 to 1303.
            for (int i = 7; i <=13; i++)
            {
                #region 电饭锅，电热水壶，无人机，微波炉，面包机，榨汁机，烤箱
                string temText = ControlCommonCscont.myLanguageList[1290 + i].CurrentDisplay;
                IRDeviceLibraryreeNode InfraRedNode = new IRDeviceLibraryreeNode();
                InfraRedNode.Text = temText;
                InfraRedNode.ID = i;
                this.myView.Nodes.Add(InfraRedNode);
                // ToList evaluates the filter at once, so the lambda sees the current value of the
                // loop variable i.
                List<IRDeviceLibraryTable> lstInfraRedNode = CsConst.myIRDeviceLibraryTable.Where(p => p.ID == i).OrderBy(p => p.CurrentRemark.Trim()).ToList();
                for (int j = 0; j < lstInfraRedNode.Count; j++)
                {
                    IRDeviceLibraryTable temObj = lstInfraRedNode[j];
                    IRDeviceLibraryreeNode subNode = new IRDeviceLibraryreeNode();
                    subNode.Text = temObj.CurrentRemark.Trim();
                    subNode.ID = i;
                    subNode.DIndex = temObj.DIndex;
                    InfraRedNode.Nodes.Add(subNode);
                }
                #endregion   
            }
     
            // Setting SelectedNode raises AfterSelect, so the category 6 controls are showing once
            // loading ends.
            this.myView.SelectedNode = GeneralNode;
        }

        #endregion
        #region 窗口大小改变
        private void UserIRSender_SizeChanged(object sender, EventArgs e)
        {
            SetP1Height();
            SetP3Width();
        }
        private void SetP1Height()
        {
            // Stretches P1 down to 12 pixels above the bottom of this control.
            this.P1.Height = base.Height - this.P1.Top - 12;
        }

        /// <summary>
        /// Stretches P3 to leave 12-pixel margins at the right and the bottom.
        /// </summary>
        private void SetP3Width()
        {
            this.P3.Height = base.Height - this.P3.Top - 12;
            this.P3.Width = base.Width - this.P3.Left - 12;
        }
        private void P3_LocationChanged(object sender, EventArgs e)
        {
            SetP3Width();
        }
        #endregion
        /// <summary>
        /// 树展开时选择了某一个节点，
        /// 则触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void myView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Hides all 25 key buttons and the state controls first, so only those for this
            // category end up visible.
            SetAllTestControlVisible();
            IRDeviceLibraryreeNode treeNode = (IRDeviceLibraryreeNode)e.Node;
            // Works for roots and children alike, since every node carries its category ID.
            if (treeNode.ID == 6)
            {
                lbSwitch.Visible = true;
                rbSwitch1.Visible = true;
                rbSwitch2.Visible = true;
                lbMode.Visible = true;
                cbMode.Visible = true;
                lbTemp.Visible = true;
                numTemp.Visible = true;
                lbFanSpeed.Visible = true;
                cbFanSpeed.Visible = true;
                lbSwinging.Visible = true;
                pnlSwing.Visible = true;
            }
            else
            {
                // Key definitions for this category, in Index order, fill btnKey1, btnKey2 and so
                // on. Each button keeps the definition's KeyID for btnKey1_Click.
                List<IRDeviceLirbraryKeyDefine> Contsr = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == treeNode.ID).OrderBy(p => p.Index).ToList();
                for (int i = 1; i <= Contsr.Count; i++)
                {
                    CustomButton mytestbtn = this.Controls.Find("btnKey" + i.ToString(), true)[0] as CustomButton;
                    mytestbtn.Text = Contsr[i - 1].CurrentName;
                    mytestbtn.Visible = true;
                    mytestbtn.IRDeviceKeyID = (Byte)Contsr[i - 1].KeyID;
                }
            }

        }
        /// <summary>
        ///隐藏所有按钮
        /// </summary>
        private void SetAllTestControlVisible()
        {
            for (int i = 1; i <= 25; i++)
            {
                Control mytestbtn = this.Controls.Find("btnKey" + i.ToString(), true)[0];
                mytestbtn.Visible = false;
            }
            lbSwitch.Visible = false;
            rbSwitch1.Visible = false;
            rbSwitch2.Visible = false;
            lbMode.Visible = false;
            cbMode.Visible = false;
            lbTemp.Visible = false;
            numTemp.Visible = false;
            lbFanSpeed.Visible = false;
            cbFanSpeed.Visible = false;
            lbSwinging.Visible = false;
            pnlSwing.Visible = false;
        }
        /// <summary>
        /// 指示信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // Only level-2 nodes can be tested one at a time. Otherwise a hint is shown and
            // isClickAndReturn is set on the button.
            if (myView.SelectedNode == null || myView.SelectedNode.Level != 2)
            {
                FrmHint mfrm = new FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[857].CurrentDisplay,
                    System.Windows.Forms.DialogResult.OK);
                mfrm.ShowDialog(this.ParentForm);
                this.btnTest.isClickAndReturn = true;
            }
        }

        /// <summary>
        /// Toggles auto test; any node except a root is accepted.
        /// </summary>
        private void btnAuto_Click(object sender, EventArgs e)
        {
            if (myView.SelectedNode == null||myView.SelectedNode.Level==0)
            {
                FrmHint mfrm = new FrmHint(CommonUserControl.ControlCommonCscont.myLanguageList[858].CurrentDisplay,
                    System.Windows.Forms.DialogResult.OK);
                mfrm.ShowDialog(this.ParentForm);
                return;
            }
            isStartAutoTest = !isStartAutoTest;
            if (isStartAutoTest)
            {
                btnAuto.Text = CommonUserControl.ControlCommonCscont.myLanguageList[860].CurrentDisplay;
                // If a run is still busy, it is asked to stop, and isStartNewTest makes the
                // completion handler start a new run from the current selection.
                if (backgroundWorker == null || !backgroundWorker.IsBusy)
                {
                    StartTest();
                }
                else if (backgroundWorker != null && backgroundWorker.IsBusy)
                {
                    isStopAutoTest = true;
                    isStartNewTest = true;
                }
            }
            else
            {
                btnAuto.Text = CommonUserControl.ControlCommonCscont.myLanguageList[859].CurrentDisplay;
                // Stopping only sets a flag. The loop checks it before each node, so the current
                // node's wait finishes first.
                if (backgroundWorker != null && backgroundWorker.IsBusy)
                {
                    isStopAutoTest = true;
                }
            }

        }
        /// <summary>
        /// Builds the AutoTestNode queue from the selection and runs it on a new BackgroundWorker.
        /// </summary>
        private void StartTest()
        {
            isStopAutoTest = false;
            AutoTestNode.Clear();
            // For a level-1 entry, its code nodes are loaded through myView.GetCodesNode if it has
            // none yet, and all of them are queued.
            if (myView.SelectedNode.Level == 1)
            {
                if (myView.SelectedNode.Nodes.Count == 0)
                {
                    myView.GetCodesNode(myView.SelectedNode);
                }
                if (myView.SelectedNode.Nodes.Count > 0)
                {
                    for (int i = 0; i < myView.SelectedNode.Nodes.Count; i++)
                    {
                        AutoTestNode.Add((IRDeviceLibraryreeNode)myView.SelectedNode.Nodes[i]);
                    }
                }
            }
            else
            {
                // For a deeper node, its siblings from its own position onward are queued; index 3
                // of 10 siblings queues indices 3 to 9.
                TreeNode tn = myView.SelectedNode.Parent;
                int tempIndex = myView.SelectedNode.Index;
                for (int i = 0; i < tn.Nodes.Count; i++)
                {
                    if (tn.Nodes[i].Index >= tempIndex)
                    {
                        AutoTestNode.Add((IRDeviceLibraryreeNode)tn.Nodes[i]);
                    }
                }
            }
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread, where the worker was created. It either restarts from the latest
        /// selection or resets the button text and isStartAutoTest.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (isStartNewTest)
                {
                    isStartNewTest = false;
                    StartTest();
                }
                else
                {
                    btnAuto.Text = CommonUserControl.ControlCommonCscont.myLanguageList[859].CurrentDisplay;
                    isStartAutoTest = false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }

        }

        /// <summary>
        /// Runs off the UI thread, so every tree access and test send goes through myView.Invoke.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                for (int i = 0; i < AutoTestNode.Count; i++)
                {
                    if (isStopAutoTest)
                    {
                        break;
                    }
                    // Invoke waits for the action to finish, so the captured loop index i is still
                    // current when it is read.
                    myView.Invoke(new Action(() => {
                        myView.SelectedNode = AutoTestNode[i];
                        myView.SelectedNode.Expand();
                        TestPowerCode(AutoTestNode[i]);
                    }));
                    // The pause between nodes is numTime limited to 1 to 100, then multiplied by
                    // 1000; 5 gives 5000.
                    CommonFunction.TimeBetwnNext(Convert.ToByte(ControlCommonFunction.IsNumStringMode(numTime.Text, 1, 100)) * 1000, null);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Maps the node's category to the key ID passed to TestCode, with one mapping for the
        /// listed sender types and another for the rest.
        /// </summary>
        private void TestPowerCode(IRDeviceLibraryreeNode selectnode)
        {
            //生产1.3.0hb和6.1.0hb
            if (Enumerable.Contains(HDLIRSenderDeviceType.HDLNewIrModuleDeviceTypeListsWith4Channel, this.IRSenderBasicTmp.DeviceType) || 
                Enumerable.Contains(HDLIRSenderDeviceType.HDLNewIRModuleDevuceType1300, this.IRSenderBasicTmp.DeviceType) ||
                Enumerable.Contains(HDLIRSenderDeviceType.HDLNewIRModuleDevuceType6100, this.IRSenderBasicTmp.DeviceType) || 
                Enumerable.Contains(HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList, this.IRSenderBasicTmp.DeviceType))
            {
                // For the listed types, categories 1 to 3 use key 1, category 6 uses key 0, and
                // categories 4 and 5 use key 6. Other categories send nothing.
                if (selectnode.ID == 1 || selectnode.ID == 2 || selectnode.ID == 3)
                {
                    this.TestCode(1);
                }
                else
                {
                    if (selectnode.ID == 6)
                    {
                        this.TestCode(0);
                    }
                    else
                    {
                        if (selectnode.ID == 4 || selectnode.ID == 5)
                        {
                            this.TestCode(6);
                        }
                    }
                }
            }
            else
            {
                // For other sender types, category 6 also uses key 1, and categories 7 to 13 send
                // nothing.
                if (selectnode.ID == 1 || selectnode.ID == 2 || selectnode.ID == 3 || selectnode.ID == 6)
                {
                    this.TestCode(1);
                }
                else
                {
                    if (selectnode.ID == 4 || selectnode.ID == 5)
                    {
                        this.TestCode(6);
                    }
                }
            }
        }
    }
}
