/*
 * Handles the context-menu and button actions of a scenario-template screen and keeps its layout
 * in step with resizing. Copy handlers serialize the selected template objects, or their bound
 * functions, to JSON and put the UTF-8 bytes on the clipboard in its audio format. The paste
 * handlers read that same audio stream back. Pasted templates are added to CurrentSelectProject
 * and to the template grid, and pasted bindings are added to the template in the current row. Size
 * and location events call one another in a chain, so a change to the outer list repositions the
 * panels, the lists and the buttons.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
    public partial class ScenarioModeControl : CommonUserControl.CustomUserControl
    {
        /// <summary>
        /// Resizing the outer list resizes both panels. Their own SizeChanged handlers then resize
        /// the grids inside them, so one event lays out the whole control.
        /// </summary>
        private void MainDeviceList_SizeChanged(object sender, EventArgs e)
        {
            SetpnlScenario1Size();
            SetpnlScenario2Size();
            SetbtnCancelLeft();
        }

        /// <summary>
        /// Keeps the button 12 pixels in from the right edge of pnlScenario2. For example, a panel
        /// 400 wide and a button 100 wide give Left = 400 - 100 - 12 = 288.
        /// </summary>
        private void SetbtnAddFunctionToTemplateLetf()
        {
            btnAddFunctionToTemplate.Left = pnlScenario2.Width - btnAddFunctionToTemplate.Width - 12;
        }

        private void pnlScenario1_SizeChanged(object sender, EventArgs e)
        {
            SetTargetTemplateListTmpSize();
        }

        private void pnlScenario2_SizeChanged(object sender, EventArgs e)
        {
            SetTargetTemplateFunctionListSize();
            SetbtnAddFunctionToTemplateLetf();
        }

        private void pnlScenario1_LocationChanged(object sender, EventArgs e)
        {
            SetpnlScenario1Size();
        }

        private void pnlScenario2_LocationChanged(object sender, EventArgs e)
        {
            SetpnlScenario2Size();
        }

        private void btnAddFunctionToTemplate_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddFunctionToTemplateLetf();
        }

        private void btnCancel_SizeChanged(object sender, EventArgs e)
        {
            SetbtnCancelLeft();
        }

        /// <summary>
        /// Removes the selected rows from the function grid and updates the template that is
        /// selected in the template grid. Both grids must have a current row or rows; otherwise
        /// nothing happens.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (TargetTemplateListTmp.CurrentRow != null &&
                TargetTemplateFunctionList.RowCount > 0)
            {
                List<int> removedRowIndexes = new List<int>();
                List<RemoveBindFunctionInTargetTemplateStruct> removedBindings = new List<RemoveBindFunctionInTargetTemplateStruct>();
                // Walks the rows from the bottom up, so removedRowIndexes holds the indices in descending order.
                // For example, if rows 1 and 3 are selected, removedRowIndexes is [3,1]. Removing row 3 first
                // leaves row 1 at index 1.
                for (int i = TargetTemplateFunctionList.RowCount - 1; i >= 0; i--)
                {
                    if (TargetTemplateFunctionList.Rows[i].Selected)
                    {
                        RemoveBindFunctionInTargetTemplateStruct rmTemp = new RemoveBindFunctionInTargetTemplateStruct();
                        rmTemp.BindFunctionInTargetTemplateTmp = (DeviceCommon.BindFunctionInTargetTemplate)TargetTemplateFunctionList.Rows[i].Cells[TargetTemplateFunctionList.clFunctionGuid.Index].Value;
                        // The clFunctionDeviceCatalog cell holds the bit index used below. Its
                        // text must parse as an integer, or Convert throws.
                        rmTemp.ParamIndexTmp = Convert.ToInt32(TargetTemplateFunctionList.Rows[i].Cells[TargetTemplateFunctionList.clFunctionDeviceCatalog.Index].Value.ToString());
                        removedBindings.Add(rmTemp);
                        removedRowIndexes.Add(i);
                    }
                }
                removedRowIndexes.ForEach(t => TargetTemplateFunctionList.Rows.RemoveAt(t));

                DeviceCommon.TargetTemplate temp = (DeviceCommon.TargetTemplate)TargetTemplateListTmp[TargetTemplateListTmp.clobject.Index, TargetTemplateListTmp.CurrentRow.Index].Value;
                removedBindings.ForEach(t =>
                {
                    // A binding with a non-empty ChooseBitParam1, unless its panel is
                    // Z12_ColorFul_Gradient, stays in the template. Only its TargetChooseBitEnable
                    // mask is passed to ClearBit with the row's index, and the result is stored
                    // back. Every other binding is removed from BindFunctionGuidList outright.
                    if (t.BindFunctionInTargetTemplateTmp.ChooseBitParam1 != null && t.BindFunctionInTargetTemplateTmp.ChooseBitParam1.Count > 0
                        && t.BindFunctionInTargetTemplateTmp.PanelControEnumTmp != Buspro.Enumeration.GatewayWirelessButtonNumberEnum.Z12_ColorFul_Gradient)
                    {
                        t.BindFunctionInTargetTemplateTmp.TargetChooseBitEnable = DeviceCommon.CommonFunction.ClearBit(t.BindFunctionInTargetTemplateTmp.TargetChooseBitEnable, t.ParamIndexTmp);
                    }
                    else
                    {
                        temp.BindFunctionGuidList.Remove(t.BindFunctionInTargetTemplateTmp);
                    }
                }
                );
            }
        }


        /// <summary>
        /// Copies every selected template row as a JSON array. Any failure is only written to debug
        /// output.
        /// </summary>
        private void tsmCopy_Click(object sender, EventArgs e)
        {
            try
            {
                ClipboardHealthScoreCollection coll = new ClipboardHealthScoreCollection();
                foreach (DataGridViewRow row in TargetTemplateListTmp.SelectedRows)
                {
                    DeviceCommon.TargetTemplate temp = (DeviceCommon.TargetTemplate)row.Cells[TargetTemplateListTmp.clobject.Index].Value;
                    coll.Add(temp);
                }

                MemoryStream ms = new MemoryStream();
                string serializedObject = Newtonsoft.Json.JsonConvert.SerializeObject(coll);
                byte[] bytes = Encoding.UTF8.GetBytes(serializedObject);
                ms.Write(bytes, 0, bytes.Length);
                // tsmPast_Click reads the data back through GetAudioStream, so the audio format is
                // what carries the JSON between copy and paste.
                Clipboard.SetData(DataFormats.Serializable, ms);

                Clipboard.SetAudio(ms);
                ms.Dispose();
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Pastes templates copied by tsmCopy_Click. Any failure, including clipboard text that is
        /// not a template array, is only written to debug output.
        /// </summary>
        private void tsmPast_Click(object sender, EventArgs e)
        {
            try
            {
                MemoryStream ms = Clipboard.GetAudioStream() as MemoryStream;
                StreamReader reader = new StreamReader(ms, Encoding.UTF8);
                string serializedObject = reader.ReadToEnd();
                reader.Dispose();
                ms.Dispose();
                ClipboardHealthScoreCollection coll = Newtonsoft.Json.JsonConvert.DeserializeObject<ClipboardHealthScoreCollection>(serializedObject,
                    new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Error });
                if (coll != null && coll.Count > 0)
                {
                    foreach (var item in coll)
                    {
                        // Each pasted template gets a fresh FunctionGuid, so it is not identified
                        // with the template it was copied from.
                        item.FunctionGuid = System.Guid.NewGuid();
                        CurrentSelectProject.myTargetTemplate.Add(item);
                        AddNeWTargetTemplate(item);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Appends one grid row: an unchecked box, a running number (RowCount+1, so the first row
        /// shows 1), the name, and the template object itself. Other handlers cast that object back
        /// out of the clobject column.
        /// </summary>
        private void AddNeWTargetTemplate(DeviceCommon.TargetTemplate temp)
        {
            object[] row = new object[] { false,
                                            TargetTemplateListTmp.RowCount+1,
                                            temp.Name,
                                              temp };
            TargetTemplateListTmp.Rows.Add(row);

        }

        /// <summary>
        /// Copies the bindings of the selected function rows in top-to-bottom order, in the same
        /// clipboard format that the template copy uses.
        /// </summary>
        private void tsmCopyScenarioFunction_Click(object sender, EventArgs e)
        {
            try
            {
                List<DeviceCommon.BindFunctionInTargetTemplate> coll = new List<DeviceCommon.BindFunctionInTargetTemplate>();
                for (int i = 0; i < TargetTemplateFunctionList.RowCount; i++)
                {
                    if (TargetTemplateFunctionList.Rows[i].Selected)
                    {
                        DeviceCommon.BindFunctionInTargetTemplate temp = (DeviceCommon.BindFunctionInTargetTemplate)TargetTemplateFunctionList[TargetTemplateFunctionList.clFunctionGuid.Index, i].Value;
                        coll.Add(temp);
                    }
                }
                MemoryStream ms = new MemoryStream();
                string serializedObject = Newtonsoft.Json.JsonConvert.SerializeObject(coll);
                byte[] bytes = Encoding.UTF8.GetBytes(serializedObject);
                ms.Write(bytes, 0, bytes.Length);
                Clipboard.SetData(DataFormats.Serializable, ms);

                Clipboard.SetAudio(ms);
                ms.Dispose();
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void tsmPasteScenarioFunction_Click(object sender, EventArgs e)
        {
            try
            {
                MemoryStream ms = Clipboard.GetAudioStream() as MemoryStream;
                if (ms != null)
                {
                    StreamReader reader = new StreamReader(ms, Encoding.UTF8);
                    string serializedObject = reader.ReadToEnd();
                    reader.Dispose();
                    ms.Dispose();
                    // Both templates and bindings travel through the same clipboard format.
                    // Checking for these two property names accepts only JSON that contains
                    // binding fields before it is deserialized as bindings.
                    if (serializedObject != null && serializedObject != "" && serializedObject.Contains("AdvanceGatewaySensorEnumTmp")
                        && serializedObject.Contains("TargetChooseBitEnable"))
                    {
                        List<DeviceCommon.BindFunctionInTargetTemplate> coll = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DeviceCommon.BindFunctionInTargetTemplate>>(serializedObject,
                            new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Error });
                        if (coll != null && coll.Count > 0)
                        {
                            // Bindings are added to the template in the current row of the
                            // template grid.
                            DeviceCommon.TargetTemplate temp = (DeviceCommon.TargetTemplate)TargetTemplateListTmp.Rows[TargetTemplateListTmp.CurrentRow.Index].Cells[TargetTemplateListTmp.clobject.Index].Value;

                            foreach (var item in coll)
                            {

                                if (item != null)
                                {
                                    bool add = true;
                                    // A binding counts as a duplicate when its device, function,
                                    // both params and both enums all match an existing entry.
                                    // Pasting the same data twice therefore adds nothing the
                                    // second time.
                                    if (temp.BindFunctionGuidList.Where(p => p.DeviceGuid == item.DeviceGuid
                                                                       && p.FunctionGuid == item.FunctionGuid
                                                                       && p.Param1 == item.Param1
                                                                       && p.Param2 == item.Param2
                                                                       && p.PanelControEnumTmp == item.PanelControEnumTmp
                                                                       && p.AdvanceGatewaySensorEnumTmp == item.AdvanceGatewaySensorEnumTmp).Count() > 0)
                                        add = false;
                                    if (add) temp.BindFunctionGuidList.Add(item);
                                }
                            }

                            // Calling the selection handler again redraws the function grid from
                            // the template's updated list.
                            TargetTemplateListTmp_SelectionChanged(TargetTemplateListTmp, e);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Hides the control and raises CloseEvent. The null-conditional call means it still works
        /// when nothing has subscribed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Visible = false;
            CloseEvent?.Invoke(this, e);
        }

        /// <summary> 
        /// 清掃生產中使用的任何資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true. The base class always
            // runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
