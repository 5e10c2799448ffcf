/*
 * Shows a sensor's logic entries in a grid, one page of loop numbers at a time, and writes edits
 * straight back into the SensorLogic objects the sensor holds. Load fills the recovery choices and
 * the page list. ShowInfo rebuilds the grid from mySensorLogicList for the chosen page, and
 * CellValueChanged copies edited cells into the object stored in the hidden clObject column. Copy
 * puts the selected rows' objects on the clipboard as JSON, and paste reads them back and
 * overwrites consecutive logics starting at the current row. The isLoad flag, shared by these
 * handlers, keeps grid and combo changes made by code from being taken as user edits, and for
 * human-sensor device types selecting or clicking a row queues a status request for that logic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using SplashForm;
using SensorLogic = DeviceCommon.SensorBasic.SensorLogic;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public partial class UserSensoLogicChoose : CustomUserControl
    {
        /// <summary>
        /// Sensor whose logic list the panel edits; every handler reads its DeviceType to choose
        /// page sizes, row colours and whether to send requests.
        /// </summary>
        private SensorBasic SensorBasicTmp;
        //仅加载完成后显示数据
        bool isLoad = false;

        public UserSensoLogicChoose()
        {
            InitializeComponent();
        }

        public UserSensoLogicChoose(SensorBasic temp)
        {
            // Stores the sensor whose mySensorLogicList entries the grid rows will reference; Load
            // reads its DeviceType to build the page list.
            this.SensorBasicTmp = temp;
            InitializeComponent();
        }

        private void UserDLPSensorSetting_Load(object sender, EventArgs e)
        {
            #region 设定当前界面的语言显示内容

            // While isLoad is true the combo and cell-change handlers return at once, so filling
            // items and selecting the first page here neither calls ShowInfo nor writes to the
            // model.
            isLoad = true;
            // The four recovery texts are added in order so that an item's index equals the
            // PowerONRecovery value 0 to 3, which ShowInfo and CellValueChanged convert to and
            // from.
            clRecovery.Items.Add(ControlCommonCscont.myLanguageList[684].CurrentDisplay);
            clRecovery.Items.Add(ControlCommonCscont.myLanguageList[685].CurrentDisplay);
            clRecovery.Items.Add(ControlCommonCscont.myLanguageList[686].CurrentDisplay);
            clRecovery.Items.Add(ControlCommonCscont.myLanguageList[687].CurrentDisplay);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            CommonFunction.SetDataGridViewColumnHeader(dgvLogic, 11f);

            #endregion

            #region 判断逻辑条数

            cbChoose.Items.Clear();
            // Sensors in the 8-in-1 list page their logics by ten and hide the recovery column; a
            // second page 11-20 is offered unless the type is also in the 12-logic subset.
            if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
            {
                clRecovery.Visible = false;
                cbChoose.Items.Add("1-10");
                //有教室和办公室的传感器是只有10逻辑
                if (!Sensor_8In1DeviceTypeList.RENVETO8in1DeviceTypewith12logic.Contains(SensorBasicTmp.DeviceType))
                    cbChoose.Items.Add("11-20");
            }
            else if (Sensor_MiniDeviceTypeList.specialDeviceTypeLits1502.Contains(SensorBasicTmp.DeviceType))
            {
                // These types get a hidden recovery column and no page items at all.
                clRecovery.Visible = false;
            }
            else
            {
                // Other sensors page by twelve; types in either 12-logic list get only the first
                // page, and all the rest also get 13-24.
                cbChoose.Items.Add("1-12");
                if ((!Sensor_MiniDeviceTypeList.SensorWith12LogicDeviceTypeList.Contains(SensorBasicTmp.DeviceType)) &&
                    (!Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeWith12Logic.Contains(SensorBasicTmp.DeviceType)))
                    cbChoose.Items.Add("13-24");
            }

            #endregion

            // Because isLoad is still true, this selection does not reach ShowInfo, and the grid
            // stays empty until ShowInfo is called from outside.
            if (cbChoose.Items.Count > 0)
                cbChoose.SelectedIndex = 0; //默认选择第一个Number
            isLoad = false;
        }

        /// <summary>
        /// 点击离开的时候才可以执行逻辑赋值
        /// </summary>
        public void ShowInfo()
        {
            // Rebuilds every row from mySensorLogicList, keeping only the logics on the selected
            // page; isLoad stays true meanwhile, so the Rows.Add calls do not feed
            // CellValueChanged back into the model.
            isLoad = true;
            dgvLogic.Rows.Clear();
            for (int i = 0; i < SensorBasicTmp.mySensorLogicList.Count; i++)
            {
                var info = SensorBasicTmp.mySensorLogicList[i];
                //八合一的传感器只能支持到10个逻辑
                if (Sensor_8In1DeviceTypeList.RENVETO8in1DeviceType.Contains(SensorBasicTmp.DeviceType))
                {
                    // Page index 1 keeps LoopID 11 and above, index 0 keeps 1 to 10, and any other
                    // index, such as -1, applies no filter. Example: LoopID 14 is skipped on page
                    // 0 and shown on page 1.
                    if (cbChoose.SelectedIndex == 1)
                    {
                        if (info.LoopID <= 10)
                            continue;
                    }
                    else if (cbChoose.SelectedIndex == 0)
                        if (info.LoopID > 10)
                            continue;
                }
                else
                {
                    // Same paging with a size of twelve: page 0 keeps LoopID up to 12 and page 1
                    // keeps 13 and above.
                    if (cbChoose.SelectedIndex == 1)
                    {
                        if (info.LoopID <= 12)
                            continue;
                    }
                    else if (cbChoose.SelectedIndex == 0)
                        if (info.LoopID > 12)
                            continue;
                }

                // Displaying a page changes the model: an out-of-range value is shown as the first
                // item and also rewritten to 0 in the logic itself, so a stored 15 becomes 0.
                var recovery = clRecovery.Items[0].ToString();
                //避免因部分传感器的Recovery项为15而导致显示数据索引超过clRecovery.Items.Count的情况
                //该处的回复状态应该只有0-3
                if (info.PowerONRecovery <= 3)
                    recovery = clRecovery.Items[info.PowerONRecovery].ToString();
                else
                    info.PowerONRecovery = 0;
                // Cell values follow the column order clCheck, clLogicID, clLogicRemark,
                // clRecovery, clObject; the last column is hidden and holds the SensorLogic
                // itself, which every other handler casts back to reach the model.
                object[] ob ={
                                 info.FunctionEnable == 1,
                                 info.LoopID.ToString(),
                                 info.Name,
                                 recovery,
                                 info,
                             };
                dgvLogic.Rows.Add(ob);
            }

            isLoad = false;
        }

        private void UserSensoLogicInfo_SizeChanged(object sender, EventArgs e)
        {
            SetdgvLogicWidth();
            SetcbRelaytionShipLocation();
        }

        #region 设置LogicRelationship的相关属性

        private void SetdgvLogicWidth()
        {
            // Stretches the grid to the control's right and bottom edges with a 12-pixel margin;
            // this runs both when the control is resized and when the grid moves.
            dgvLogic.Width = Width - dgvLogic.Left - 12;
            dgvLogic.Height = Height - dgvLogic.Top - 12;
        }

        private void dgvLogic_LocationChanged(object sender, EventArgs e)
        {
            SetdgvLogicWidth();
        }

        private void SetcbRelaytionShipLocation()
        {
            // Keeps the page selector right-aligned with the same 12-pixel margin.
            cbChoose.Left = Width - cbChoose.Width - 12;
        }

        private void cbRelaytionShip_SizeChanged(object sender, EventArgs e)
        {
            SetcbRelaytionShipLocation();
        }

        private void dgvLogic_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Shades odd-indexed rows light grey; ShowInfo adds rows one at a time, so each add
            // raises this handler with its own index.
            if (e.RowIndex % 2 != 0)
            {
                dgvLogic.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }
        }

        private void dgvLogic_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            #region 表头背景，文字，以及单元格线条

            // Header cells get a 2-pixel left padding before painting, so header text sits near
            // the left edge.
            if (e.RowIndex < 0)
            {
                e.PaintBackground(e.CellBounds, true);
                //对列头设置左对齐
                dgvLogic.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                e.PaintContent(e.CellBounds);
            }
            else
            {
                // Only sensors in the human-sensor list get row text coloured from the logic's
                // LogicTrueOrFalse; other sensors keep the template colours. The cast expects
                // every row to hold a SensorLogic in clObject.
                SensorLogic sensorlogic = (SensorLogic) dgvLogic[clObject.Index, e.RowIndex].Value;
                if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
                {
                    if (sensorlogic.LogicTrueOrFalse)
                    {
                        e.CellStyle.SelectionForeColor = ControlCommonCscont.TextReadColor;
                        e.CellStyle.ForeColor = ControlCommonCscont.TextReadColor;
                    }
                    else
                    {
                        e.CellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
                        e.CellStyle.ForeColor = Color.FromArgb(34, 34, 34);
                    }
                }

                e.PaintBackground(e.CellBounds, true);
                e.PaintContent(e.CellBounds);
            }

            // Handled stops the grid's default painting, so only the background and content
            // painted above appear.
            e.Handled = true;

            #endregion
        }


        private void cbRelaytionShip_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the call made while Load selects the first page; a page change by the user
            // redraws the grid.
            if (isLoad)
                return;
            ShowInfo(); //响应
        }

        #endregion

        private void dgvLogic_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes made by ShowInfo or Load while isLoad is set.
            if (isLoad)
                return;
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            // A cleared cell is set to an empty string; that assignment raises this handler again,
            // and the second pass stores the empty value.
            if (dgvLogic[e.ColumnIndex, e.RowIndex].Value == null)
            {
                dgvLogic[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }


            String value = dgvLogic[e.ColumnIndex, e.RowIndex].Value.ToString();

            // Edits go straight into the SensorLogic referenced by the hidden column, so the
            // sensor's list changes at once without any separate save step here.
            SensorLogic info = (SensorLogic) dgvLogic[clObject.Index, e.RowIndex].Value;
            if (info != null)
            {
                if (e.ColumnIndex == clCheck.Index)
                {
                    // The check cell's value is compared as text: a bool true becomes "true" and
                    // sets FunctionEnable to 1, and any other value sets 0.
                    if (value.ToLower() == "true")
                        info.FunctionEnable = 1;
                    else
                        info.FunctionEnable = 0;
                }
                else if (e.ColumnIndex == clLogicRemark.Index){
                    info.Name = value;
                }
                else if (e.ColumnIndex == clRecovery.Index)
                {
                    // The chosen text's index in the recovery items becomes the stored value,
                    // matching the order the items were added in Load.
                    info.PowerONRecovery = Convert.ToByte(clRecovery.Items.IndexOf(value));
                }
            }
        }

        private void tsmCopy_Click(object sender, EventArgs e)
        {
            try
            {
                List<SensorLogic> listLogic = new List<SensorLogic>();
                // Selected rows are gathered in grid order, not in the order they were clicked, so
                // a paste keeps their top-to-bottom sequence.
                for (int i=0;i<dgvLogic.RowCount;i++)
                {
                    if (dgvLogic.Rows[i].Selected)
                    {
                        SensorLogic temp = (SensorLogic)dgvLogic[clObject.Index, i].Value;
                        listLogic.Add(temp);
                    }
                }
                MemoryStream stream = new MemoryStream();
                string res = JsonConvert.SerializeObject(listLogic);
                byte[] buf = Encoding.UTF8.GetBytes(res);
                stream.Write(buf, 0, buf.Length);
                Clipboard.SetData(DataFormats.Serializable, stream);
                // Paste reads the clipboard's audio stream, so this SetAudio call is what carries
                // the copied JSON.
                Clipboard.SetAudio(stream);
                stream.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure only goes to debug output; the user sees no message.
                Debug.WriteLine(ex.ToString());
            }
            
        }

        private void tsmPase_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvLogic.CurrentRow != null)
                {
                    // Paste needs a current row as its starting point; the JSON comes back through
                    // the audio stream written by copy.
                    var mem = Clipboard.GetAudioStream() as MemoryStream;
                 
                    if (mem != null)
                    {
                        StreamReader sReader = new StreamReader(mem, Encoding.UTF8);
                        string json = sReader.ReadToEnd();
                        sReader.Dispose();
                        mem.Dispose();
                        // Only text containing this marker is accepted; other clipboard content is
                        // ignored silently.
                        if (json != null && json != "" && json.Contains("SensorLogicJsonMask"))
                        {
                            SensorLogic selectLogic = (SensorLogic)dgvLogic[clObject.Index, dgvLogic.CurrentRow.Index].Value;
                            // Running target LoopID: each pasted logic goes to the first entry, in
                            // list order, whose LoopID is at least this value, and the value then
                            // advances by one.
                            int Selectlogic = selectLogic.LoopID;

                            List<SensorLogic> listLogic = JsonConvert.DeserializeObject<List<SensorLogic>>(json);
                            if (listLogic != null && listLogic.Count > 0)
                            {
                                FrmHint frm = new FrmHint(string.Format(ControlCommonCscont.myLanguageList[2559].CurrentDisplay, listLogic.Count.ToString(), selectLogic.LoopID.ToString()));
                                // Nothing changes unless the user confirms the dialog, which names
                                // the number of logics and the starting logic.
                                if (frm.ShowDialog(ParentForm) == DialogResult.OK)
                                {
                                    foreach (SensorLogic logic in listLogic)
                                    {
                                        for (int i = 0; i < SensorBasicTmp.mySensorLogicList.Count; i++)
                                        {
                                            SensorLogic info = SensorBasicTmp.mySensorLogicList[i];
                                            // Example: three copied logics with the current row at
                                            // LoopID 5 overwrite logics 5, 6 and 7 when they
                                            // exist, and a copied logic with no entry at or above
                                            // the counter is dropped. The whole list is searched,
                                            // so logics on the other page can be overwritten too.
                                            if (info.LoopID >= Selectlogic)
                                            {
                                                // Name, LoopID and FunctionGuid are not copied, so
                                                // each overwritten logic keeps its own remark and
                                                // identity.
                                                info.FunctionEnable = logic.FunctionEnable;
                                                info.PowerONRecovery = logic.PowerONRecovery;
                                                info.LogicRelation = logic.LogicRelation;
                                                info.LogicConditionEnable = logic.LogicConditionEnable;

                                                info.TureDelayTime = logic.TureDelayTime;
                                                info.FalseDelayTime = logic.FalseDelayTime;
                                                info.TemperatureLowLimit = logic.TemperatureLowLimit;
                                                info.TemperatureHighLimit = logic.TemperatureHighLimit;
                                                info.LuxLowLimit = logic.LuxLowLimit;
                                                info.LuxHighLimit = logic.LuxHighLimit;
                                                info.HumidityLowLimit = logic.HumidityLowLimit;
                                                info.HumidityHighLimit = logic.HumidityHighLimit;
                                                info.AirQualityLowLimit = logic.AirQualityLowLimit;
                                                info.AirQualityHighLimit = logic.AirQualityHighLimit;
                                                info.IRSesnroCondition = logic.IRSesnroCondition;
                                                info.HumanSensorHoldTime = logic.HumanSensorHoldTime;
                                                info.ULSesnroCondition = logic.ULSesnroCondition;
                                                info.WaveSesnroCondition = logic.WaveSesnroCondition;
                                                info.ButtonSesnroCondition = logic.ButtonSesnroCondition;
                                                info.DryContact1SesnroCondition = logic.DryContact1SesnroCondition;
                                                info.DryContact2SesnroCondition = logic.DryContact2SesnroCondition;

                                                info.LogicConditionNumber = logic.LogicConditionNumber;
                                                info.LogicConditionStatus = logic.LogicConditionStatus;
                                                info.GroupnNumber = logic.GroupnNumber;
                                                info.GroupnStatus = logic.GroupnStatus;
                                                info.GroupHoldTime = logic.GroupHoldTime;
                                                info.myLogicUVInfo1.ID = logic.myLogicUVInfo1.ID;
                                                info.myLogicUVInfo1.Condition = logic.myLogicUVInfo1.Condition;
                                                info.myLogicUVInfo2.ID = logic.myLogicUVInfo2.ID;
                                                info.myLogicUVInfo2.Condition = logic.myLogicUVInfo2.Condition;
                                                //复制的时候是重新真个进行复制的
                                                 foreach (var target in info.TrueTarget)
                                                    target.Type = 0;
                                                // Existing true targets have their Type cleared
                                                // first. Each valid copied target then fills the
                                                // first existing target that reports itself not
                                                // valid, and only when none is left is a new target
                                                // appended, up to MaxTargetCount.
                                                foreach (var target in logic.TrueTarget)
                                                {
                                                    if (target.isValidTarget)
                                                    {
                                                        if (info.TrueTarget.Where(p => !p.isValidTarget).Count() > 0)
                                                        {
                                                            var infoTarget =
                                                                info.TrueTarget.Where(p => !p.isValidTarget).FirstOrDefault();
                                                            infoTarget.CopyInfoFromOther(target);
                                                        }
                                                        else
                                                        {
                                                            //如果还不能达到最大的target数目，则需要对其ID进行增加处理
                                                            if (info.TrueTarget.Count < SensorBasicTmp.MaxTargetCount)
                                                            {
                                                                // A new target is bound to the sensor's project and
                                                                // to this logic's FunctionGuid.
                                                                ControlTargets newtarget = new ControlTargets(SensorBasicTmp.ProjectGuid, info.FunctionGuid);
                                                                List<int> listID = info.TrueTarget.Select(p => p.ID).ToList();
                                                                // Every unused ID from 1 to MaxTargetCount is
                                                                // assigned in turn, so the last one wins; with IDs 1
                                                                // and 2 taken and a maximum of 4, the new target
                                                                // gets ID 4.
                                                                for (byte mID = 1; mID <= SensorBasicTmp.MaxTargetCount; mID++)
                                                                {
                                                                    if (!listID.Contains(mID))
                                                                        newtarget.ID = mID;
                                                                }
                                                                newtarget.isNeedChangeType = true;
                                                                newtarget.CopyInfoFromOther(target);
                                                                info.TrueTarget.Add(newtarget);
                                                            }
                                                        }
                                                    }
                                                }

                                                foreach (var target in info.FalseTarget)
                                                    target.Type = 0;
                                                // False targets go through the same reset, fill and
                                                // append steps as the true targets above.
                                                foreach (var target in logic.FalseTarget)
                                                {
                                                    if (target.isValidTarget)
                                                    {
                                                        if (info.FalseTarget.Where(p => !p.isValidTarget).Count() > 0)
                                                        {
                                                            var infoTarget = info.FalseTarget.Where(p => !p.isValidTarget).FirstOrDefault();
                                                            infoTarget.CopyInfoFromOther(target);
                                                        }
                                                        else
                                                        {
                                                            //如果还不能达到最大的target数目，则需要对其ID进行增加处理
                                                            if (info.FalseTarget.Count < SensorBasicTmp.MaxTargetCount)
                                                            {
                                                                ControlTargets newtarget = new ControlTargets(SensorBasicTmp.ProjectGuid, info.FunctionGuid);
                                                                // Same ID rule as for true targets: the highest
                                                                // unused ID up to MaxTargetCount is kept.
                                                                List<int> listID = info.FalseTarget.Select(p => p.ID).ToList();
                                                                for (byte mID = 1; mID <= SensorBasicTmp.MaxTargetCount; mID++)
                                                                {
                                                                    if (!listID.Contains(mID))
                                                                        newtarget.ID = mID;
                                                                }
                                                                newtarget.isNeedChangeType = true;
                                                                newtarget.CopyInfoFromOther(target);
                                                                info.FalseTarget.Add(newtarget);

                                                            }
                                                        }
                                                    }
                                                }
                                                // Moves the start on so the next copied logic lands
                                                // on a later LoopID, then stops searching for this
                                                // one.
                                                Selectlogic++;
                                                break;
                                            }
                                        }
                                    }

                                    // Redraws the current page so the overwritten enables and
                                    // recovery values show.
                                    ShowInfo();
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void dgvLogic_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks are ignored; a cell click sends the request again even when the row
            // was already selected.
            if (e.RowIndex < 0)
                return;
            var sensorLogic = (SensorLogic)dgvLogic[clObject.Index, e.RowIndex].Value;
            ReadLogicStatus(sensorLogic);
        }

        private void ReadLogicStatus(SensorLogic temp)
        {
            // Only sensors in the human-sensor list are queried; for other sensors, selecting a
            // row sends nothing.
            if (Sensor_7In1DeviceTypeList.RENVETO7in1DeviceTypeHumanSensor.Contains(SensorBasicTmp.DeviceType))
            {
                // The payload is the logic's LoopID as a single byte, addressed by the sensor's
                // subnet, device ID and IP; this method only queues the request and does not wait
                // for a reply.
                var data = new byte[] { (byte)temp.LoopID};
                HDLUDP.AddBufToSndList(ref data, 5654, SensorBasicTmp.SubnetID, SensorBasicTmp.DeviceID, false, false,false, SensorBasicTmp.DeviceIP, SensorBasicTmp);
            }
        }

        private void dgvLogic_SelectionChanged(object sender, EventArgs e)
        {
            // Keyboard moves change the current row too, so they also query it; a mouse click can
            // raise both this handler and CellMouseClick, queuing two requests.
            if (dgvLogic.CurrentRow != null)
            {
                var sensorLogic = (SensorLogic)dgvLogic[clObject.Index, dgvLogic.CurrentRow.Index].Value;
                ReadLogicStatus(sensorLogic);
            }
        }
    }
}
