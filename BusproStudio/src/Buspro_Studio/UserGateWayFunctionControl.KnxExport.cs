/*
 * Exports the KNX group addresses that the gateway holds for its devices into one workbook of up
 * to five tables, after a confirmation dialog and a save dialog. The click handler first keeps
 * only device records whose sid is live and that have attributes. It sorts each record by its spk
 * into light, curtain, ac, floorHeat or airFresh rows, filling each row from the write and read
 * group addresses of named attributes and their named parameters. Each non-empty row list then
 * gets a header list of the same length and becomes a DataTable through ExcelHelp. All tables are
 * written in one call and the written file is opened.
 */
using CommonUserControl;
using DeviceCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using AddDeviceDBKNXObjects = DeviceCommon.GateWayCommon.AddDeviceDBKNXObjects;
using Addr_listNew = DeviceCommon.GateWayCommon.Addr_listNew;
using knxAddressParam = DeviceCommon.GateWayCommon.knxAddressParam;
using sidObject = DeviceCommon.GateWayCommon.sidObject;

namespace Buspro_Studio
{
	public partial class UserGateWayFunctionControl : CustomUserControl
	{
		/// <summary>
		/// Does any work only when the hint dialog and then the save dialog both return OK;
		/// cancelling either returns with nothing built or written. The work is one pass over the
		/// filtered device list that adds each record's row to at most one of five lists, then one
		/// header-building step for each non-empty list, then a single export call. Nothing in this
		/// handler catches exceptions, so an exception from a lookup, from ExcelHelp or from
		/// Process.Start propagates out of the click handler.
		/// </summary>
		private void btnExportKNX_Click(object sender, EventArgs e)
		{
			// The hint form gets the CurrentDisplay text of a fixed entry in the shared language
			// list, so its message comes from that list rather than from a literal here.
			FrmHint frmHint = new FrmHint(ControlCommonCscont.myLanguageList[2737].CurrentDisplay);
			// The parent form is passed as the dialog owner. Any result other than OK skips the
			// whole export, so no list is built and the save dialog never opens.
			if (frmHint.ShowDialog(base.ParentForm) == DialogResult.OK)
			{
				// The save dialog is preset with the project's communityName before it opens, so
				// that name is offered as the default file name and the user may replace it. The
				// chosen FileName is later used unchanged for both writing and launching, with no
				// extension appended in this handler.
				this.saveFileDialog1.FileName = this.CompanyProjectTmp.communityName;
				// Only OK continues; on Cancel no lists are built and no file is written or
				// opened.
				if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// sidList holds the sid of every entry in SidLists.objects that is not flagged
					// isDeleteSidInfo. It decides which device records are exported: a record is
					// kept only when its sid appears here, so a record whose sid belongs only to
					// flagged entries is dropped. Duplicate sids stay in the list as duplicates,
					// which does not change the Contains test below.
					List<string> sidList = (
						from p in this.GateWayCommonTmp.SidLists.objects
						where !p.isDeleteSidInfo
						select p.sid).ToList<string>();
					// A record is kept only when it is non-null, its attrs list is non-null and
					// non-empty, and its sid is in sidList. The && chain runs left to right, so
					// attrs.Count is read only after attrs is known not to be null. For example,
					// of three records, one with an empty attrs list, one whose sid is only on
					// flagged entries and one live record, only the third survives. The result
					// keeps the source order, which becomes the row order inside each table;
					// Contains scans sidList once per record.
					List<AddDeviceDBKNXObjects> addDevicesList = 
						(from p in this.GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects
						where p != null && p.attrs != null && p.attrs.Count > 0 && sidList.Contains(p.sid)
						select p).ToList<AddDeviceDBKNXObjects>();
					// objs collects one DataTable per non-empty category in the fixed order light,
					// curtain, ac, floorHeat, airFresh. That order comes from the sequence of if
					// blocks after the loop, not from the order of the device records.
					List<DataTable> objs = new List<DataTable>();
					// light_list_top serves as the header list for every category, not only
					// lights: each if block after the loop replaces it with a new list before
					// building its table, so headers of one table never carry into the next.
					List<object> light_list_top = new List<object>();
					// Each row list holds one object array per device. The values of a row are
					// placed by position, and the header list built for that category after the
					// loop must have an entry at the same position, so adding or moving a row
					// value means making the same change to that header list.
					List<object[]> light_list = new List<object[]>();
					List<object[]> curtain_list = new List<object[]>();
					List<object[]> ac_list = new List<object[]>();
					List<object[]> floor_warn_list = new List<object[]>();
					List<object[]> airFresh_list = new List<object[]>();
					// The explicit enumerator inside using behaves like a foreach over
					// addDevicesList: the enumerator is disposed when the loop ends or when an
					// exception leaves it.
					using (List<AddDeviceDBKNXObjects>.Enumerator enumerator = addDevicesList.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							// aItem is declared inside the loop body, so each lambda below
							// captures the record of the current pass and not a variable shared
							// across passes.
							AddDeviceDBKNXObjects aItem = enumerator.Current;
							// The spk tests form an if/else chain, so a record lands in the first
							// category it matches and in no other, and a record whose spk is null
							// or matches none of the five tests adds no row anywhere. For example,
							// an spk of "curtain" fails this test and is taken by the next one,
							// while "hvac.ac" fails both light and curtain tests and is matched by
							// equality in the ac test. StartsWith with a string argument compares
							// case-sensitively, so an spk beginning with "Light" does not match
							// here.
							if (aItem.spk != null && aItem.spk.StartsWith("light"))
							{
								// This search covers all of SidLists.objects, flagged entries
								// included, and takes the first entry with the record's sid. The
								// filter above already required that sid to be in sidList, so at
								// least one entry with it exists and the result is not null here.
								// When two entries share the sid, the first in list order is used
								// even if it is the flagged one.
								sidObject sidObject = this.GateWayCommonTmp.SidLists.objects.Where((sidObject p) => p.sid == aItem.sid).FirstOrDefault<sidObject>();
								// The floor and room texts are computed by the sid entry from the
								// gateway and project objects; they fill the first two row values,
								// and the entry's name fills the third.
								string floor1 = sidObject.StrFloorName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								string roomName = sidObject.StrRoomName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								// Every address string starts as string.Empty, so an attribute or
								// parameter that the record lacks yields an empty cell in the
								// exported row rather than a null.
								string aOnText = string.Empty;
								string aOffText = string.Empty;
								string bOnText = string.Empty;
								string cOnText = string.Empty;
								string aBrOnText = string.Empty;
								string aBrOffText = string.Empty;
								string aCctOnText = string.Empty;
								string aCctOffText = string.Empty;
								string bBrOnText = string.Empty;
								string bBrOffText = string.Empty;
								// Attributes are matched by exact, case-sensitive name and
								// FirstOrDefault takes the first match in attrs order. When no
								// on_off attribute exists, this whole block is skipped, so its two
								// addresses and all four of its parameter addresses stay empty.
								Addr_listNew knxReadWriteObject = aItem.attrs.Where((Addr_listNew p) => p.name == "on_off").FirstOrDefault<Addr_listNew>();
								// Only this attribute's own strings depend on the null test; the
								// brightness and cct lookups below run whether or not on_off was
								// found.
								if (knxReadWriteObject != null)
								{
									// aOnText receives the attribute's formatted write group
									// address and aOffText its formatted read group address; they
									// become the fourth and fifth row values. Trace columns by
									// these property names rather than by the On and Off in the
									// variable names.
									aOnText = knxReadWriteObject.strKNXFomatWriteGroupAddr;
									aOffText = knxReadWriteObject.strKNXFomatReadGroupAddr;
									// Each parameter test counts the matches first and fetches
									// with FirstOrDefault only when the count is above zero, so
									// the fetched object is never null inside the branch. When
									// several parameters share a name, the first in write_para or
									// read_para order is taken. The same filter runs twice, but
									// both runs see the same list and pick the same first match.
									if (knxReadWriteObject.write_para.Where((knxAddressParam p) => p.name == "on").Count<knxAddressParam>() > 0)
									{
										// The write parameter named on fills bOnText, which is the
										// eleventh row value, right after the off write parameter.
										knxAddressParam kObj = knxReadWriteObject.write_para.Where((knxAddressParam p) => p.name == "on").FirstOrDefault<knxAddressParam>();
										bOnText = kObj.strKNXFomatGroupAddr;
									}
									// The write parameter named off fills cOnText, the tenth row
									// value. The variable names here do not follow the parameter
									// names, so when mapping a column follow the assignment and
									// the row array, not the name.
									if (knxReadWriteObject.write_para.Where((knxAddressParam p) => p.name == "off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj2 = knxReadWriteObject.write_para.Where((knxAddressParam p) => p.name == "off").FirstOrDefault<knxAddressParam>();
										cOnText = kObj2.strKNXFomatGroupAddr;
									}
									// The read parameters on and off fill aBrOnText and
									// aBrOffText, which close the row as the thirteenth and
									// twelfth values, so the read off address comes before the
									// read on address.
									if (knxReadWriteObject.read_para.Where((knxAddressParam p) => p.name == "on").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj3 = knxReadWriteObject.read_para.Where((knxAddressParam p) => p.name == "on").FirstOrDefault<knxAddressParam>();
										aBrOnText = kObj3.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject.read_para.Where((knxAddressParam p) => p.name == "off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj4 = knxReadWriteObject.read_para.Where((knxAddressParam p) => p.name == "off").FirstOrDefault<knxAddressParam>();
										aBrOffText = kObj4.strKNXFomatGroupAddr;
									}
								}
								// The same variable is reused for every attribute lookup of this
								// record. A null result only skips that attribute's block and
								// leaves its strings empty; the strings already filled from on_off
								// keep their values because they are separate locals.
								knxReadWriteObject = aItem.attrs.Where((Addr_listNew p) => p.name == "brightness").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject != null)
								{
									// brightness contributes its write and read group addresses as
									// the sixth and seventh row values; none of its parameters are
									// looked up.
									bBrOnText = knxReadWriteObject.strKNXFomatWriteGroupAddr;
									bBrOffText = knxReadWriteObject.strKNXFomatReadGroupAddr;
								}
								// cct is handled the same way as brightness and supplies the
								// eighth and ninth row values.
								knxReadWriteObject = aItem.attrs.Where((Addr_listNew p) => p.name == "cct").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject != null)
								{
									aCctOnText = knxReadWriteObject.strKNXFomatWriteGroupAddr;
									aCctOffText = knxReadWriteObject.strKNXFomatReadGroupAddr;
								}
								// The light row has 13 values: floor, room, name, then the write
								// and read addresses of on_off, brightness and cct, then the
								// on_off parameters as write off, write on, read off, read on. For
								// example, a record with on_off (only an on write parameter) and
								// brightness yields floor, room, name, the two on_off addresses,
								// the two brightness addresses, two empties, an empty, the on
								// parameter's address and two empties. The light header list also
								// has 13 entries.
								object[] lightRow = new object[]
								{
									floor1,
									roomName,
									sidObject.name,
									aOnText,
									aOffText,
									bBrOnText,
									bBrOffText,
									aCctOnText,
									aCctOffText,
									cOnText,
									bOnText,
									aBrOffText,
									aBrOnText
								};
								// Rows are appended in the filtered record order, so the light
								// table keeps that order.
								light_list.Add(lightRow);
							}
							else if (aItem.spk != null && aItem.spk.StartsWith("curtain"))
							{
								// As for lights, the first sid entry with this sid is taken, and
								// the sidList filter already guarantees that one exists.
								sidObject sidObject2 = this.GateWayCommonTmp.SidLists.objects.Where((sidObject p) => p.sid == aItem.sid).FirstOrDefault<sidObject>();
								string floor2 = sidObject2.StrFloorName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								string roomName2 = sidObject2.StrRoomName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								// The curtain strings start empty for the same reason as the light
								// ones: anything the record lacks stays an empty cell.
								string aOnText2 = string.Empty;
								string aOffText2 = string.Empty;
								string bOffText = string.Empty;
								string aPercentText = string.Empty;
								string aPercentFeedText = string.Empty;
								string bAngleOnText = string.Empty;
								string bAngleOffText = string.Empty;
								string cOnText = string.Empty;
								string dOnText = string.Empty;
								string dOffText = string.Empty;
								// For curtains the on_off attribute's parameters are looked up
								// under the names on_off and stop, in both write_para and
								// read_para, instead of the on and off names the other branches
								// use.
								Addr_listNew knxReadWriteObject2 = aItem.attrs.Where((Addr_listNew p) => p.name == "on_off").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject2 != null)
								{
									aOnText2 = knxReadWriteObject2.strKNXFomatWriteGroupAddr;
									aOffText2 = knxReadWriteObject2.strKNXFomatReadGroupAddr;
									// The on_off write parameter fills cOnText, the tenth row
									// value, and the on_off read parameter below fills dOffText,
									// the eleventh.
									if (knxReadWriteObject2.write_para.Where((knxAddressParam p) => p.name == "on_off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj5 = knxReadWriteObject2.write_para.Where((knxAddressParam p) => p.name == "on_off").FirstOrDefault<knxAddressParam>();
										cOnText = kObj5.strKNXFomatGroupAddr;
									}
									// The stop write parameter fills dOnText, the twelfth row
									// value, and the stop read parameter below fills bOffText,
									// which closes the row as the thirteenth. So the parameter
									// columns run write on_off, read on_off, write stop, read
									// stop.
									if (knxReadWriteObject2.write_para.Where((knxAddressParam p) => p.name == "stop").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj6 = knxReadWriteObject2.write_para.Where((knxAddressParam p) => p.name == "stop").FirstOrDefault<knxAddressParam>();
										dOnText = kObj6.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject2.read_para.Where((knxAddressParam p) => p.name == "on_off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj7 = knxReadWriteObject2.read_para.Where((knxAddressParam p) => p.name == "on_off").FirstOrDefault<knxAddressParam>();
										dOffText = kObj7.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject2.read_para.Where((knxAddressParam p) => p.name == "stop").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj8 = knxReadWriteObject2.read_para.Where((knxAddressParam p) => p.name == "stop").FirstOrDefault<knxAddressParam>();
										bOffText = kObj8.strKNXFomatGroupAddr;
									}
								}
								// The percent attribute gives its write and read group addresses
								// as the sixth and seventh values; no parameters are read for it.
								knxReadWriteObject2 = aItem.attrs.Where((Addr_listNew p) => p.name == "percent").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject2 != null)
								{
									aPercentText = knxReadWriteObject2.strKNXFomatWriteGroupAddr;
									aPercentFeedText = knxReadWriteObject2.strKNXFomatReadGroupAddr;
								}
								// The angle attribute gives the eighth and ninth values, also
								// without parameters.
								knxReadWriteObject2 = aItem.attrs.Where((Addr_listNew p) => p.name == "angle").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject2 != null)
								{
									bAngleOnText = knxReadWriteObject2.strKNXFomatWriteGroupAddr;
									bAngleOffText = knxReadWriteObject2.strKNXFomatReadGroupAddr;
								}
								// The curtain row has 13 values, the same count as the light row,
								// with percent and angle in the places lights use for brightness
								// and cct, and the four curtain parameters after them. The curtain
								// header list has 13 entries to match.
								object[] curtainRow = new object[]
								{
									floor2,
									roomName2,
									sidObject2.name,
									aOnText2,
									aOffText2,
									aPercentText,
									aPercentFeedText,
									bAngleOnText,
									bAngleOffText,
									cOnText,
									dOffText,
									dOnText,
									bOffText
								};
								// Each curtain record adds exactly one row to curtain_list.
								curtain_list.Add(curtainRow);
							}
							else if (aItem.spk != null && (aItem.spk.StartsWith("ac") || aItem.spk == "hvac.ac" || aItem.spk == "hvac.ac_panel" || aItem.spk == "acst.ac" || aItem.spk == "acst.parent" || aItem.spk == "hvac.cac" || aItem.spk == "acst.ac.altevo"))
							{
								// This ac branch runs only when the light and curtain tests
								// failed. Its test takes any spk starting with "ac" plus six exact
								// names; "acst.ac", "acst.parent" and "acst.ac.altevo" already
								// start with "ac", while "hvac.ac", "hvac.ac_panel" and "hvac.cac"
								// are matched only by equality. The sid entry is then found
								// exactly as in the other branches.
								sidObject sidObject3 = this.GateWayCommonTmp.SidLists.objects.Where((sidObject p) => p.sid == aItem.sid).FirstOrDefault<sidObject>();
								string floor3 = sidObject3.StrFloorName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								string roomName3 = sidObject3.StrRoomName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								// Fifty strings start empty here, one for each row value after the
								// three location values, so anything the record lacks leaves an
								// empty cell.
								string aOnText3 = string.Empty;
								string aOffText3 = string.Empty;
								string aModeText = string.Empty;
								string aModeFeedText = string.Empty;
								string aModeOnText = string.Empty;
								string aModeOffText = string.Empty;
								string bOnText3 = string.Empty;
								string bOffText2 = string.Empty;
								string bModeText = string.Empty;
								string cModeCoolText = string.Empty;
								string cModeCoolFeedText = string.Empty;
								string cModeHeatText = string.Empty;
								string cModeHeatFeedText = string.Empty;
								string cModeFanText = string.Empty;
								string cModeFanFeedText = string.Empty;
								string cModeAutoText = string.Empty;
								string cModeAutoFeedText = string.Empty;
								string cModeDryFeedText = string.Empty;
								string dModeFanText = string.Empty;
								string dModeFanFeedText = string.Empty;
								string dLevelHighText = string.Empty;
								string dLevelHighFeedText = string.Empty;
								string dLevelMediumText = string.Empty;
								string dLevelMediumFeedText = string.Empty;
								string dLevelLowText = string.Empty;
								string dLevelLowFeedText = string.Empty;
								string dLevelAutoText = string.Empty;
								string dLevelAutoFeedText = string.Empty;
								string eModeSwingText = string.Empty;
								string eModeSwingFeedText = string.Empty;
								string eSwingUpDownText = string.Empty;
								string eSwingUpDownFeedText = string.Empty;
								string eSwingLeftRightText = string.Empty;
								string eSwingLeftRightFeedText = string.Empty;
								string eSwingStopText = string.Empty;
								string eSwingStopFeedText = string.Empty;
								string fText = string.Empty;
								string fUpText = string.Empty;
								string fDownText = string.Empty;
								string gText = string.Empty;
								string gFeedText = string.Empty;
								string roomTempText = string.Empty;
								string hModeText = string.Empty;
								string hModeFeedText = string.Empty;
								string hUnlockText = string.Empty;
								string hUnlockFeedText = string.Empty;
								string hLockAllText = string.Empty;
								string hLockAllFeedText = string.Empty;
								string hLockExceptSwitchText = string.Empty;
								string hLockExceptSwitchFeedText = string.Empty;
								// For ac the on_off attribute gives the fourth and fifth row
								// values, and its off and on parameters are read from both the
								// write and the read lists.
								Addr_listNew knxReadWriteObject3 = aItem.attrs.Where((Addr_listNew p) => p.name == "on_off").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject3 != null)
								{
									aOnText3 = knxReadWriteObject3.strKNXFomatWriteGroupAddr;
									aOffText3 = knxReadWriteObject3.strKNXFomatReadGroupAddr;
									// The off write parameter fills bOnText3 and the on write
									// parameter fills bOffText2; these are the eighteenth and
									// nineteenth row values, so the row holds write off before
									// write on. Follow the parameter names, not the variable
									// names.
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj9 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "off").FirstOrDefault<knxAddressParam>();
										bOnText3 = kObj9.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "on").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj10 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "on").FirstOrDefault<knxAddressParam>();
										bOffText2 = kObj10.strKNXFomatGroupAddr;
									}
									// The off and on read parameters fill aModeOnText and
									// aModeOffText, the twentieth and twenty-first values, read
									// off first. Despite their names these hold on_off parameters,
									// not mode parameters.
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj11 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "off").FirstOrDefault<knxAddressParam>();
										aModeOnText = kObj11.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "on").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj12 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "on").FirstOrDefault<knxAddressParam>();
										aModeOffText = kObj12.strKNXFomatGroupAddr;
									}
								}
								// The mode attribute gives the sixth and seventh values, and it is
								// searched for five write and five read parameters named cool,
								// heat, fan, auto and dry.
								knxReadWriteObject3 = aItem.attrs.Where((Addr_listNew p) => p.name == "mode").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject3 != null)
								{
									aModeText = knxReadWriteObject3.strKNXFomatWriteGroupAddr;
									aModeFeedText = knxReadWriteObject3.strKNXFomatReadGroupAddr;
									// The mode write parameters land in variables whose names are
									// shifted by one: cool goes to bModeText, heat to
									// cModeCoolText, fan to cModeHeatText, auto to cModeFanText
									// and dry to cModeAutoText. In the row they are the
									// twenty-second to twenty-sixth values, in the order cool,
									// heat, fan, auto, dry.
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "cool").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj13 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "cool").FirstOrDefault<knxAddressParam>();
										bModeText = kObj13.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "heat").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj14 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "heat").FirstOrDefault<knxAddressParam>();
										cModeCoolText = kObj14.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "fan").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj15 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "fan").FirstOrDefault<knxAddressParam>();
										cModeHeatText = kObj15.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "auto").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj16 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "auto").FirstOrDefault<knxAddressParam>();
										cModeFanText = kObj16.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "dry").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj17 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "dry").FirstOrDefault<knxAddressParam>();
										cModeAutoText = kObj17.strKNXFomatGroupAddr;
									}
									// The mode read parameters go into variables named after
									// themselves and fill the twenty-seventh to thirty-first
									// values in the same order cool, heat, fan, auto, dry.
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "cool").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj18 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "cool").FirstOrDefault<knxAddressParam>();
										cModeCoolFeedText = kObj18.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "heat").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj19 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "heat").FirstOrDefault<knxAddressParam>();
										cModeHeatFeedText = kObj19.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "fan").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj20 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "fan").FirstOrDefault<knxAddressParam>();
										cModeFanFeedText = kObj20.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "auto").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj21 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "auto").FirstOrDefault<knxAddressParam>();
										cModeAutoFeedText = kObj21.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "dry").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj22 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "dry").FirstOrDefault<knxAddressParam>();
										cModeDryFeedText = kObj22.strKNXFomatGroupAddr;
									}
								}
								// The fan attribute gives the eighth and ninth values. Its write
								// parameters auto, high, medium and low fill the thirty-second to
								// thirty-fifth values, and the read parameters of the same names
								// fill the thirty-sixth to thirty-ninth, each group in that order.
								knxReadWriteObject3 = aItem.attrs.Where((Addr_listNew p) => p.name == "fan").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject3 != null)
								{
									dModeFanText = knxReadWriteObject3.strKNXFomatWriteGroupAddr;
									dModeFanFeedText = knxReadWriteObject3.strKNXFomatReadGroupAddr;
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "auto").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj23 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "auto").FirstOrDefault<knxAddressParam>();
										dLevelAutoText = kObj23.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "high").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj24 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "high").FirstOrDefault<knxAddressParam>();
										dLevelHighText = kObj24.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "medium").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj25 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "medium").FirstOrDefault<knxAddressParam>();
										dLevelMediumText = kObj25.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "low").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj26 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "low").FirstOrDefault<knxAddressParam>();
										dLevelLowText = kObj26.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "auto").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj27 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "auto").FirstOrDefault<knxAddressParam>();
										dLevelAutoFeedText = kObj27.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "high").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj28 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "high").FirstOrDefault<knxAddressParam>();
										dLevelHighFeedText = kObj28.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "medium").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj29 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "medium").FirstOrDefault<knxAddressParam>();
										dLevelMediumFeedText = kObj29.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "low").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj30 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "low").FirstOrDefault<knxAddressParam>();
										dLevelLowFeedText = kObj30.strKNXFomatGroupAddr;
									}
								}
								// The swing attribute gives the tenth and eleventh values. Its
								// up_down, left_right and stop write parameters fill the fortieth
								// to forty-second values and the read parameters of the same names
								// the forty-third to forty-fifth.
								knxReadWriteObject3 = aItem.attrs.Where((Addr_listNew p) => p.name == "swing").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject3 != null)
								{
									eModeSwingText = knxReadWriteObject3.strKNXFomatWriteGroupAddr;
									eModeSwingFeedText = knxReadWriteObject3.strKNXFomatReadGroupAddr;
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "up_down").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj31 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "up_down").FirstOrDefault<knxAddressParam>();
										eSwingUpDownText = kObj31.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "left_right").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj32 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "left_right").FirstOrDefault<knxAddressParam>();
										eSwingLeftRightText = kObj32.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "stop").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj33 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "stop").FirstOrDefault<knxAddressParam>();
										eSwingStopText = kObj33.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "up_down").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj34 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "up_down").FirstOrDefault<knxAddressParam>();
										eSwingUpDownFeedText = kObj34.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "left_right").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj35 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "left_right").FirstOrDefault<knxAddressParam>();
										eSwingLeftRightFeedText = kObj35.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "stop").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj36 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "stop").FirstOrDefault<knxAddressParam>();
										eSwingStopFeedText = kObj36.strKNXFomatGroupAddr;
									}
								}
								// For set_temp_step only the write group address is taken, into
								// the twelfth value; the row has no place for its read address.
								// Its up and down write parameters fill the forty-sixth and
								// forty-seventh values, and its read parameters are not looked up.
								knxReadWriteObject3 = aItem.attrs.Where((Addr_listNew p) => p.name == "set_temp_step").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject3 != null)
								{
									fText = knxReadWriteObject3.strKNXFomatWriteGroupAddr;
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "up").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj37 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "up").FirstOrDefault<knxAddressParam>();
										fUpText = kObj37.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "down").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj38 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "down").FirstOrDefault<knxAddressParam>();
										fDownText = kObj38.strKNXFomatGroupAddr;
									}
								}
								// set_temp gives the thirteenth and fourteenth values, write then
								// read, and its parameters are not looked up in this branch.
								knxReadWriteObject3 = aItem.attrs.Where((Addr_listNew p) => p.name == "set_temp").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject3 != null)
								{
									gText = knxReadWriteObject3.strKNXFomatWriteGroupAddr;
									gFeedText = knxReadWriteObject3.strKNXFomatReadGroupAddr;
								}
								// room_temp contributes only its read group address, the fifteenth
								// value; its write address is not exported.
								knxReadWriteObject3 = aItem.attrs.Where((Addr_listNew p) => p.name == "room_temp").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject3 != null)
								{
									roomTempText = knxReadWriteObject3.strKNXFomatReadGroupAddr;
								}
								// The lock attribute gives the sixteenth and seventeenth values.
								// Its unlock, lock_all and lock_except_switch write parameters
								// fill the forty-eighth to fiftieth values, and the read
								// parameters of the same names the fifty-first to fifty-third.
								knxReadWriteObject3 = aItem.attrs.Where((Addr_listNew p) => p.name == "lock").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject3 != null)
								{
									hModeText = knxReadWriteObject3.strKNXFomatWriteGroupAddr;
									hModeFeedText = knxReadWriteObject3.strKNXFomatReadGroupAddr;
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "unlock").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj39 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "unlock").FirstOrDefault<knxAddressParam>();
										hUnlockText = kObj39.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "lock_all").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj40 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "lock_all").FirstOrDefault<knxAddressParam>();
										hLockAllText = kObj40.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "lock_except_switch").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj41 = knxReadWriteObject3.write_para.Where((knxAddressParam p) => p.name == "lock_except_switch").FirstOrDefault<knxAddressParam>();
										hLockExceptSwitchText = kObj41.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "unlock").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj42 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "unlock").FirstOrDefault<knxAddressParam>();
										hUnlockFeedText = kObj42.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "lock_all").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj43 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "lock_all").FirstOrDefault<knxAddressParam>();
										hLockAllFeedText = kObj43.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "lock_except_switch").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj44 = knxReadWriteObject3.read_para.Where((knxAddressParam p) => p.name == "lock_except_switch").FirstOrDefault<knxAddressParam>();
										hLockExceptSwitchFeedText = kObj44.strKNXFomatGroupAddr;
									}
								}
								// The ac row has 53 values: three location values; the attribute
								// addresses of on_off, mode, fan, swing, set_temp_step (write
								// only), set_temp, room_temp (read only) and lock; then the
								// parameter groups of on_off, mode, fan, swing, set_temp_step and
								// lock, each group with its write addresses before its read ones.
								// The ac header list after the loop also has 53 entries, so a
								// change on one side needs the same change at the same position on
								// the other.
								object[] acRow = new object[]
								{
									floor3,
									roomName3,
									sidObject3.name,
									aOnText3,
									aOffText3,
									aModeText,
									aModeFeedText,
									dModeFanText,
									dModeFanFeedText,
									eModeSwingText,
									eModeSwingFeedText,
									fText,
									gText,
									gFeedText,
									roomTempText,
									hModeText,
									hModeFeedText,
									bOnText3,
									bOffText2,
									aModeOnText,
									aModeOffText,
									bModeText,
									cModeCoolText,
									cModeHeatText,
									cModeFanText,
									cModeAutoText,
									cModeCoolFeedText,
									cModeHeatFeedText,
									cModeFanFeedText,
									cModeAutoFeedText,
									cModeDryFeedText,
									dLevelAutoText,
									dLevelHighText,
									dLevelMediumText,
									dLevelLowText,
									dLevelAutoFeedText,
									dLevelHighFeedText,
									dLevelMediumFeedText,
									dLevelLowFeedText,
									eSwingUpDownText,
									eSwingLeftRightText,
									eSwingStopText,
									eSwingUpDownFeedText,
									eSwingLeftRightFeedText,
									eSwingStopFeedText,
									fUpText,
									fDownText,
									hUnlockText,
									hLockAllText,
									hLockExceptSwitchText,
									hUnlockFeedText,
									hLockAllFeedText,
									hLockExceptSwitchFeedText
								};
								// Each ac record adds exactly one row to ac_list.
								ac_list.Add(acRow);
							}
							else if (aItem.spk != null && (aItem.spk.StartsWith("floorHeat") || aItem.spk == "hvac.floorHeat" || aItem.spk == "hvac.floorHeat_panel"))
							{
								// This floorHeat branch runs only when the light, curtain and ac
								// tests all failed. It takes any spk starting with "floorHeat",
								// plus "hvac.floorHeat" and "hvac.floorHeat_panel", which do not
								// start with that prefix. Its rows go to floor_warn_list, and the
								// sid entry is found as in the other branches.
								sidObject sidObject4 = this.GateWayCommonTmp.SidLists.objects.Where((sidObject p) => p.sid == aItem.sid).FirstOrDefault<sidObject>();
								string floor4 = sidObject4.StrFloorName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								string roomName4 = sidObject4.StrRoomName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								// Forty-two strings start empty, one per row value after the three
								// location values.
								string aOnText4 = string.Empty;
								string aOffText4 = string.Empty;
								string aModeText2 = string.Empty;
								string aModeFeedText2 = string.Empty;
								string bOnText4 = string.Empty;
								string bOffText3 = string.Empty;
								string aOffFeedText4 = string.Empty;
								string aOnFeedText4 = string.Empty;
								string cModeDayText = string.Empty;
								string cModeDayFeedText = string.Empty;
								string cModeNightText = string.Empty;
								string cModeNightFeedText = string.Empty;
								string cModeAwayText = string.Empty;
								string cModeAwayFeedText = string.Empty;
								string cModeNormalText = string.Empty;
								string cModeNormalFeedText = string.Empty;
								string cModeTimerText = string.Empty;
								string cModeTimerFeedText = string.Empty;
								string dModeDayText = string.Empty;
								string dModeDayFeedText = string.Empty;
								string dModeNightText = string.Empty;
								string dModeNightFeedText = string.Empty;
								string dModeAwayText = string.Empty;
								string dModeAwayFeedText = string.Empty;
								string dModeNormalText = string.Empty;
								string dModeNormalFeedText = string.Empty;
								string dModeTimerText = string.Empty;
								string dModeTimerFeedText = string.Empty;
								string eText = string.Empty;
								string eUpText = string.Empty;
								string eDownText = string.Empty;
								string fText2 = string.Empty;
								string fFeedText = string.Empty;
								string gText2 = string.Empty;
								string hModeText2 = string.Empty;
								string hModeFeedText2 = string.Empty;
								string hUnlockText2 = string.Empty;
								string hUnlockFeedText2 = string.Empty;
								string hLockAllText2 = string.Empty;
								string hLockAllFeedText2 = string.Empty;
								string hLockExceptSwitchText2 = string.Empty;
								string hLockExceptSwitchFeedText2 = string.Empty;
								// The on_off attribute gives the fourth and fifth values, and as
								// in the ac branch its off and on parameters are read from both
								// lists.
								Addr_listNew knxReadWriteObject4 = aItem.attrs.Where((Addr_listNew p) => p.name == "on_off").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject4 != null)
								{
									aOnText4 = knxReadWriteObject4.strKNXFomatWriteGroupAddr;
									aOffText4 = knxReadWriteObject4.strKNXFomatReadGroupAddr;
									// Write off fills bOnText4 and write on fills bOffText3, the
									// fourteenth and fifteenth values in that order.
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj45 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "off").FirstOrDefault<knxAddressParam>();
										bOnText4 = kObj45.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "on").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj46 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "on").FirstOrDefault<knxAddressParam>();
										bOffText3 = kObj46.strKNXFomatGroupAddr;
									}
									// Read off and read on fill aOffFeedText4 and aOnFeedText4,
									// the sixteenth and seventeenth values.
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj47 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "off").FirstOrDefault<knxAddressParam>();
										aOffFeedText4 = kObj47.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "on").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj48 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "on").FirstOrDefault<knxAddressParam>();
										aOnFeedText4 = kObj48.strKNXFomatGroupAddr;
									}
								}
								// The mode attribute gives the sixth and seventh values. Its
								// parameters are looked up as day, night, away, normal, timer, but
								// the row places them as day, night, normal, away, timer: the
								// writes are the eighteenth to twenty-second values and the reads
								// the twenty-third to twenty-seventh. Keep that placed order when
								// touching either the row or the headers.
								knxReadWriteObject4 = aItem.attrs.Where((Addr_listNew p) => p.name == "mode").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject4 != null)
								{
									aModeText2 = knxReadWriteObject4.strKNXFomatWriteGroupAddr;
									aModeFeedText2 = knxReadWriteObject4.strKNXFomatReadGroupAddr;
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "day").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj49 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "day").FirstOrDefault<knxAddressParam>();
										cModeDayText = kObj49.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "night").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj50 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "night").FirstOrDefault<knxAddressParam>();
										cModeNightText = kObj50.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "away").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj51 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "away").FirstOrDefault<knxAddressParam>();
										cModeAwayText = kObj51.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "normal").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj52 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "normal").FirstOrDefault<knxAddressParam>();
										cModeNormalText = kObj52.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "timer").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj53 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "timer").FirstOrDefault<knxAddressParam>();
										cModeTimerText = kObj53.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "day").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj54 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "day").FirstOrDefault<knxAddressParam>();
										cModeDayFeedText = kObj54.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "night").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj55 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "night").FirstOrDefault<knxAddressParam>();
										cModeNightFeedText = kObj55.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "away").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj56 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "away").FirstOrDefault<knxAddressParam>();
										cModeAwayFeedText = kObj56.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "normal").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj57 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "normal").FirstOrDefault<knxAddressParam>();
										cModeNormalFeedText = kObj57.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "timer").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj58 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "timer").FirstOrDefault<knxAddressParam>();
										cModeTimerFeedText = kObj58.strKNXFomatGroupAddr;
									}
								}
								// set_temp_step again gives only its write address, here the
								// eighth value, and its up and down write parameters fill the
								// twenty-eighth and twenty-ninth values.
								knxReadWriteObject4 = aItem.attrs.Where((Addr_listNew p) => p.name == "set_temp_step").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject4 != null)
								{
									eText = knxReadWriteObject4.strKNXFomatWriteGroupAddr;
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "up").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj59 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "up").FirstOrDefault<knxAddressParam>();
										eUpText = kObj59.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "down").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj60 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "down").FirstOrDefault<knxAddressParam>();
										eDownText = kObj60.strKNXFomatGroupAddr;
									}
								}
								// set_temp gives the ninth and tenth values, write then read.
								// Unlike the ac branch, its day, night, away, normal and timer
								// parameters are read too and placed as day, night, normal, away,
								// timer: writes at the thirtieth to thirty-fourth values, reads at
								// the thirty-fifth to thirty-ninth.
								knxReadWriteObject4 = aItem.attrs.Where((Addr_listNew p) => p.name == "set_temp").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject4 != null)
								{
									fText2 = knxReadWriteObject4.strKNXFomatWriteGroupAddr;
									fFeedText = knxReadWriteObject4.strKNXFomatReadGroupAddr;
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "day").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj92 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "day").FirstOrDefault<knxAddressParam>();
										dModeDayText = kObj92.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "night").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj93 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "night").FirstOrDefault<knxAddressParam>();
										dModeNightText = kObj93.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "away").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj94 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "away").FirstOrDefault<knxAddressParam>();
										dModeAwayText = kObj94.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "normal").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj95 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "normal").FirstOrDefault<knxAddressParam>();
										dModeNormalText = kObj95.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "timer").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj96 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "timer").FirstOrDefault<knxAddressParam>();
										dModeTimerText = kObj96.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "day").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj97 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "day").FirstOrDefault<knxAddressParam>();
										dModeDayFeedText = kObj97.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "night").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj98 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "night").FirstOrDefault<knxAddressParam>();
										dModeNightFeedText = kObj98.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "away").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj99 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "away").FirstOrDefault<knxAddressParam>();
										dModeAwayFeedText = kObj99.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "normal").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj100 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "normal").FirstOrDefault<knxAddressParam>();
										dModeNormalFeedText = kObj100.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "timer").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj101 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "timer").FirstOrDefault<knxAddressParam>();
										dModeTimerFeedText = kObj101.strKNXFomatGroupAddr;
									}
								}
								// room_temp contributes only its read address, the eleventh value.
								knxReadWriteObject4 = aItem.attrs.Where((Addr_listNew p) => p.name == "room_temp").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject4 != null)
								{
									gText2 = knxReadWriteObject4.strKNXFomatReadGroupAddr;
								}
								// The lock attribute gives the twelfth and thirteenth values, and
								// its unlock, lock_all and lock_except_switch parameters close the
								// row: writes at the fortieth to forty-second values, reads at the
								// forty-third to forty-fifth.
								knxReadWriteObject4 = aItem.attrs.Where((Addr_listNew p) => p.name == "lock").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject4 != null)
								{
									hModeText2 = knxReadWriteObject4.strKNXFomatWriteGroupAddr;
									hModeFeedText2 = knxReadWriteObject4.strKNXFomatReadGroupAddr;
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "unlock").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj61 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "unlock").FirstOrDefault<knxAddressParam>();
										hUnlockText2 = kObj61.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "lock_all").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj62 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "lock_all").FirstOrDefault<knxAddressParam>();
										hLockAllText2 = kObj62.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "lock_except_switch").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj63 = knxReadWriteObject4.write_para.Where((knxAddressParam p) => p.name == "lock_except_switch").FirstOrDefault<knxAddressParam>();
										hLockExceptSwitchText2 = kObj63.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "unlock").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj64 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "unlock").FirstOrDefault<knxAddressParam>();
										hUnlockFeedText2 = kObj64.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "lock_all").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj65 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "lock_all").FirstOrDefault<knxAddressParam>();
										hLockAllFeedText2 = kObj65.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "lock_except_switch").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj66 = knxReadWriteObject4.read_para.Where((knxAddressParam p) => p.name == "lock_except_switch").FirstOrDefault<knxAddressParam>();
										hLockExceptSwitchFeedText2 = kObj66.strKNXFomatGroupAddr;
									}
								}
								// The floorHeat row has 45 values and its header list has 45
								// entries. Its attribute order differs from ac: on_off, mode,
								// set_temp_step (write only), set_temp, room_temp (read only) and
								// lock come first, then the parameter groups of on_off, mode,
								// set_temp_step, set_temp and lock, each with writes before reads.
								object[] floorWarnRow = new object[]
								{
									floor4,
									roomName4,
									sidObject4.name,
									aOnText4,
									aOffText4,
									aModeText2,
									aModeFeedText2,
									eText,
									fText2,
									fFeedText,
									gText2,
									hModeText2,
									hModeFeedText2,
									bOnText4,
									bOffText3,
									aOffFeedText4,
									aOnFeedText4,
									cModeDayText,
									cModeNightText,
									cModeNormalText,
									cModeAwayText,
									cModeTimerText,
									cModeDayFeedText,
									cModeNightFeedText,
									cModeNormalFeedText,
									cModeAwayFeedText,
									cModeTimerFeedText,
									eUpText,
									eDownText,
									dModeDayText,
									dModeNightText,
									dModeNormalText,
									dModeAwayText,
									dModeTimerText,
									dModeDayFeedText,
									dModeNightFeedText,
									dModeNormalFeedText,
									dModeAwayFeedText,
									dModeTimerFeedText,
									hUnlockText2,
									hLockAllText2,
									hLockExceptSwitchText2,
									hUnlockFeedText2,
									hLockAllFeedText2,
									hLockExceptSwitchFeedText2
								};
								// Each floorHeat record adds exactly one row to floor_warn_list.
								floor_warn_list.Add(floorWarnRow);
							}
							else if (aItem.spk != null && (aItem.spk.StartsWith("airFresh") || aItem.spk == "hvac.airFresh" || aItem.spk == "hvac.airFresh.altevo"))
							{
								// The airFresh test is the last in the chain; it takes any spk
								// starting with "airFresh", plus "hvac.airFresh" and
								// "hvac.airFresh.altevo". A record that fails this test as well
								// appears in no table at all.
								sidObject sidObject5 = this.GateWayCommonTmp.SidLists.objects.Where((sidObject p) => p.sid == aItem.sid).FirstOrDefault<sidObject>();
								string floor5 = sidObject5.StrFloorName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								string roomName5 = sidObject5.StrRoomName(this.GateWayCommonTmp, this.ProjectCommonTmp);
								// Thirty-eight strings start empty, one per row value after the
								// three location values.
								string aOnText5 = string.Empty;
								string aOffText5 = string.Empty;
								string aModeText3 = string.Empty;
								string aModeFeedText3 = string.Empty;
								string aModeOnText2 = string.Empty;
								string aModeOffText2 = string.Empty;
								string bOnText5 = string.Empty;
								string bOffText4 = string.Empty;
								string bFanText = string.Empty;
								string bFanFeedText = string.Empty;
								string cFanHighText = string.Empty;
								string cFanHighFeedText = string.Empty;
								string cFanMediumText = string.Empty;
								string cFanMediumFeedText = string.Empty;
								string cFanLowText = string.Empty;
								string cFanLowFeedText = string.Empty;
								string cFanStopText = string.Empty;
								string cFanStopFeedText = string.Empty;
								string cFanAutoText = string.Empty;
								string cFanAutoFeedText = string.Empty;
								string dModeAutoText = string.Empty;
								string dModeAutoFeedText = string.Empty;
								string dModeFreshText = string.Empty;
								string dModeFreshFeedText = string.Empty;
								string dModePurifyText = string.Empty;
								string dModePurifyFeedText = string.Empty;
								string dModeManualText = string.Empty;
								string dModeManualFeedText = string.Empty;
								string dModeTimerText = string.Empty;
								string dModeTimerFeedText = string.Empty;
								string dModeSmartText = string.Empty;
								string dModeSmartFeedText = string.Empty;
								string ePm25Feed = string.Empty;
								string eCo2Feed = string.Empty;
								string eTvocFeed = string.Empty;
								string eHumidityFeed = string.Empty;
								string eIndoorTempFeed = string.Empty;
								string eOutdoorTempFeed = string.Empty;
								// The on_off attribute gives the fourth and fifth values, and its
								// off and on parameters follow the same pattern as in the ac
								// branch.
								Addr_listNew knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "on_off").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject5 != null)
								{
									aOnText5 = knxReadWriteObject5.strKNXFomatWriteGroupAddr;
									aOffText5 = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									// Write off fills bOnText5 and write on fills bOffText4, the
									// sixteenth and seventeenth values; read off and read on fill
									// aModeOnText2 and aModeOffText2, the eighteenth and
									// nineteenth.
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj67 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "off").FirstOrDefault<knxAddressParam>();
										bOnText5 = kObj67.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "on").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj68 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "on").FirstOrDefault<knxAddressParam>();
										bOffText4 = kObj68.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "off").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj69 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "off").FirstOrDefault<knxAddressParam>();
										aModeOnText2 = kObj69.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "on").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj70 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "on").FirstOrDefault<knxAddressParam>();
										aModeOffText2 = kObj70.strKNXFomatGroupAddr;
									}
								}
								// The mode attribute gives the sixth and seventh values. Its six
								// write parameters are looked up as auto, manual, fresh, purify,
								// timer, smart and its reads as auto, fresh, purify, manual,
								// timer, smart, but the row places both as auto, manual, timer,
								// smart, purify, fresh: writes at the twentieth to twenty-fifth
								// values, reads at the twenty-sixth to thirty-first.
								knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "mode").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject5 != null)
								{
									aModeText3 = knxReadWriteObject5.strKNXFomatWriteGroupAddr;
									aModeFeedText3 = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "auto").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj71 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "auto").FirstOrDefault<knxAddressParam>();
										dModeAutoText = kObj71.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "manual").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj72 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "manual").FirstOrDefault<knxAddressParam>();
										dModeManualText = kObj72.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "fresh").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj73 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "fresh").FirstOrDefault<knxAddressParam>();
										dModeFreshText = kObj73.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "purify").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj74 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "purify").FirstOrDefault<knxAddressParam>();
										dModePurifyText = kObj74.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "timer").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj75 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "timer").FirstOrDefault<knxAddressParam>();
										dModeTimerText = kObj75.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "smart").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj76 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "smart").FirstOrDefault<knxAddressParam>();
										dModeSmartText = kObj76.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "auto").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj77 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "auto").FirstOrDefault<knxAddressParam>();
										dModeAutoFeedText = kObj77.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "fresh").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj78 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "fresh").FirstOrDefault<knxAddressParam>();
										dModeFreshFeedText = kObj78.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "purify").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj79 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "purify").FirstOrDefault<knxAddressParam>();
										dModePurifyFeedText = kObj79.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "manual").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj80 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "manual").FirstOrDefault<knxAddressParam>();
										dModeManualFeedText = kObj80.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "timer").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj81 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "timer").FirstOrDefault<knxAddressParam>();
										dModeTimerFeedText = kObj81.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "smart").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj82 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "smart").FirstOrDefault<knxAddressParam>();
										dModeSmartFeedText = kObj82.strKNXFomatGroupAddr;
									}
								}
								// The fan attribute gives the eighth and ninth values. Its write
								// parameters are looked up as auto, high, medium, stop, low but
								// placed as auto, high, medium, low, stop at the thirty-second to
								// thirty-sixth values; the reads fill the thirty-seventh to
								// forty-first in the same placed order.
								knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "fan").FirstOrDefault<Addr_listNew>();
								if (knxReadWriteObject5 != null)
								{
									bFanText = knxReadWriteObject5.strKNXFomatWriteGroupAddr;
									bFanFeedText = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "auto").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj83 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "auto").FirstOrDefault<knxAddressParam>();
										cFanAutoText = kObj83.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "high").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj84 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "high").FirstOrDefault<knxAddressParam>();
										cFanHighText = kObj84.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "medium").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj85 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "medium").FirstOrDefault<knxAddressParam>();
										cFanMediumText = kObj85.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "stop").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj86 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "stop").FirstOrDefault<knxAddressParam>();
										cFanStopText = kObj86.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "low").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj87 = knxReadWriteObject5.write_para.Where((knxAddressParam p) => p.name == "low").FirstOrDefault<knxAddressParam>();
										cFanLowText = kObj87.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "auto").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj88 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "auto").FirstOrDefault<knxAddressParam>();
										cFanAutoFeedText = kObj88.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "high").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj89 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "high").FirstOrDefault<knxAddressParam>();
										cFanHighFeedText = kObj89.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "medium").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj90 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "medium").FirstOrDefault<knxAddressParam>();
										cFanMediumFeedText = kObj90.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "low").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj102 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "low").FirstOrDefault<knxAddressParam>();
										cFanLowFeedText = kObj102.strKNXFomatGroupAddr;
									}
									if (knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "stop").Count<knxAddressParam>() > 0)
									{
										knxAddressParam kObj91 = knxReadWriteObject5.read_para.Where((knxAddressParam p) => p.name == "stop").FirstOrDefault<knxAddressParam>();
										cFanStopFeedText = kObj91.strKNXFomatGroupAddr;
									}
									// The six sensor lookups are nested inside the fan block, so
									// they run only when the record has a fan attribute; without
									// one, the tenth to fifteenth values stay empty even if the
									// sensor attributes exist. Each sensor contributes only its
									// read group address.
									knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "pm25").FirstOrDefault<Addr_listNew>();
									if (knxReadWriteObject5 != null)
									{
										ePm25Feed = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									}
									// Reusing the variable means it no longer refers to the fan
									// attribute after this point; nothing later reads the fan
									// attribute again, since its strings were already copied.
									knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "co2").FirstOrDefault<Addr_listNew>();
									if (knxReadWriteObject5 != null)
									{
										eCo2Feed = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									}
									knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "tvoc").FirstOrDefault<Addr_listNew>();
									if (knxReadWriteObject5 != null)
									{
										eTvocFeed = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									}
									knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "humidity").FirstOrDefault<Addr_listNew>();
									if (knxReadWriteObject5 != null)
									{
										eHumidityFeed = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									}
									knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "indoor_temp").FirstOrDefault<Addr_listNew>();
									if (knxReadWriteObject5 != null)
									{
										eIndoorTempFeed = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									}
									knxReadWriteObject5 = aItem.attrs.Where((Addr_listNew p) => p.name == "outdoor_temp").FirstOrDefault<Addr_listNew>();
									if (knxReadWriteObject5 != null)
									{
										eOutdoorTempFeed = knxReadWriteObject5.strKNXFomatReadGroupAddr;
									}
								}
								// The airFresh row has 41 values: the three location values; the
								// on_off, mode and fan addresses; the six sensor read addresses in
								// the order pm25, co2, tvoc, humidity, indoor_temp, outdoor_temp;
								// then the on_off, mode and fan parameter groups. Its header list
								// has 41 entries.
								object[] airFreshRow = new object[]
								{
									floor5,
									roomName5,
									sidObject5.name,
									aOnText5,
									aOffText5,
									aModeText3,
									aModeFeedText3,
									bFanText,
									bFanFeedText,
									ePm25Feed,
									eCo2Feed,
									eTvocFeed,
									eHumidityFeed,
									eIndoorTempFeed,
									eOutdoorTempFeed,
									bOnText5,
									bOffText4,
									aModeOnText2,
									aModeOffText2,
									dModeAutoText,
									dModeManualText,
									dModeTimerText,
									dModeSmartText,
									dModePurifyText,
									dModeFreshText,
									dModeAutoFeedText,
									dModeManualFeedText,
									dModeTimerFeedText,
									dModeSmartFeedText,
									dModePurifyFeedText,
									dModeFreshFeedText,
									cFanAutoText,
									cFanHighText,
									cFanMediumText,
									cFanLowText,
									cFanStopText,
									cFanAutoFeedText,
									cFanHighFeedText,
									cFanMediumFeedText,
									cFanLowFeedText,
									cFanStopFeedText
								};
								// Each airFresh record adds exactly one row to airFresh_list.
								airFresh_list.Add(airFreshRow);
							}
						}
					}
					// A table is built only for a category with at least one row, so an empty
					// category adds no table to objs rather than a table holding headers alone.
					if (light_list.Count > 0)
					{
						// The headers are read from the shared language list at export time, so
						// they use the CurrentDisplay texts of that moment. The first three
						// entries are the same in all five header lists and sit over the floor,
						// room and name values. The rest are joined from several entries, some
						// with "-" and some with no separator, one header for each of the light
						// row's 13 values.
						light_list_top = new List<object>
						{
							CommonUserControl.ControlCommonCscont.myLanguageList[77].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[78].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[2584].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1343].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1343].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1345].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1345].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[994].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[993].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay
						};
						// GetDgvToTable receives the rows and the headers as an object array;
						// since both have 13 items, each row value falls under the header at its
						// own position.
						DataTable tb = ExcelHelp.GetDgvToTable(light_list, light_list_top.ToArray());
						// The table name is taken from a separate language entry and set after the
						// table is built, and StreamExport receives it along with the table.
						tb.TableName = CommonUserControl.ControlCommonCscont.myLanguageList[1037].CurrentDisplay;
						// The light table, when present, is the first entry of objs.
						objs.Add(tb);
					}
					// The curtain table is built only when at least one curtain record was found.
					if (curtain_list.Count > 0)
					{
						// The curtain headers repeat the light headers in the first five places
						// and in the tenth and eleventh, and differ over the percent, angle and
						// stop values; there are 13 in all.
						light_list_top = new List<object>
						{
							CommonUserControl.ControlCommonCscont.myLanguageList[77].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[78].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[2584].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[788].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[788].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1077].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1077].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1380].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1380].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay
						};
						// As with lights, the 13 curtain values fall under the 13 headers by
						// position.
						DataTable tb2 = ExcelHelp.GetDgvToTable(curtain_list, light_list_top.ToArray());
						tb2.TableName = CommonUserControl.ControlCommonCscont.myLanguageList[1038].CurrentDisplay;
						objs.Add(tb2);
					}
					// The ac table, when built, follows any light and curtain tables in objs.
					if (ac_list.Count > 0)
					{
						// The 53 ac headers are positional: entry n labels the nth value of every
						// ac row, so the twelfth header sits over the set_temp_step write address
						// and the last six sit over the lock parameters. Reordering a row value
						// without reordering its header shifts every later column.
						light_list_top = new List<object>
						{
							CommonUserControl.ControlCommonCscont.myLanguageList[77].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[78].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[2584].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1829].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1829].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1083].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1125].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[269].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[270].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[271].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[272].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[273].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[269].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[270].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[271].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[272].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[273].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[265].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[266].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[267].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[268].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[265].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[266].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[267].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[268].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1087].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1088].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1089].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1087].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1088].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1084].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1089].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1083].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1085].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1083].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1086].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1497].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2398].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1821].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1497].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2398].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1821].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay
						};
						// The ac table name comes from its own language entry.
						DataTable tb3 = ExcelHelp.GetDgvToTable(ac_list, light_list_top.ToArray());
						tb3.TableName = CommonUserControl.ControlCommonCscont.myLanguageList[1041].CurrentDisplay;
						objs.Add(tb3);
					}
					// floor_warn_list, which holds the floorHeat rows, gets a table only when it
					// is non-empty.
					if (floor_warn_list.Count > 0)
					{
						// The 45 floorHeat headers match the floorHeat row by position. Ten of
						// them are joined from five language entries with "-" between them, which
						// changes only the header text, not the column count.
						light_list_top = new List<object>
						{
							CommonUserControl.ControlCommonCscont.myLanguageList[77].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[78].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[2584].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1083].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1125].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2506].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2507].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2508].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2509].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2510].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2506].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2507].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2508].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2509].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2510].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1083].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1085].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1083].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1086].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2506].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2507].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2508].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2509].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2510].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2506].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2507].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2508].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2509].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1124].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2510].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1497].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2398].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1821].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1497].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2398].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1820].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1821].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay
						};
						// The floorHeat table's place in objs follows the order of the if blocks:
						// it comes after whichever of the light, curtain and ac tables were built.
						DataTable tb4 = ExcelHelp.GetDgvToTable(floor_warn_list, light_list_top.ToArray());
						tb4.TableName = CommonUserControl.ControlCommonCscont.myLanguageList[1042].CurrentDisplay;
						objs.Add(tb4);
					}
					// airFresh is the last category checked, so its table, when present, ends the
					// objs array.
					if (airFresh_list.Count > 0)
					{
						// The 41 airFresh headers match the airFresh row by position. Three of
						// them begin with the fixed texts PM2.5, CO2 and TVOC rather than with
						// language entries, so those parts do not vary with the language list;
						// they sit over the tenth to twelfth values, the pm25, co2 and tvoc read
						// addresses.
						light_list_top = new List<object>
						{
							CommonUserControl.ControlCommonCscont.myLanguageList[77].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[78].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[2584].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1829].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1339].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1829].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							"PM2.5-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							"CO2-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							"TVOC-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[845].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1406].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1407].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1341].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2251].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1342].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2513].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2512].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2515].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2514].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2202].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[130].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2513].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2512].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2515].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2514].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[2202].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1078].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[130].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[265].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[266].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[267].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[268].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[246].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2582].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[265].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[266].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[267].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[268].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay,
							CommonUserControl.ControlCommonCscont.myLanguageList[1340].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[1079].CurrentDisplay + "-" + CommonUserControl.ControlCommonCscont.myLanguageList[246].CurrentDisplay + CommonUserControl.ControlCommonCscont.myLanguageList[2583].CurrentDisplay
						};
						// The airFresh table is built the same way as the others, from its rows
						// and its 41 headers.
						DataTable tb5 = ExcelHelp.GetDgvToTable(airFresh_list, light_list_top.ToArray());
						tb5.TableName = CommonUserControl.ControlCommonCscont.myLanguageList[1047].CurrentDisplay;
						objs.Add(tb5);
					}
					// All tables go to StreamExport in one call, in objs order, with the dialog's
					// FileName used exactly as entered. When no record matched any category, objs
					// is empty and an empty array is passed.
					ExcelHelp.StreamExport(objs.ToArray(), this.saveFileDialog1.FileName);
					// The launch uses the same FileName that was just written, so it points at the
					// exported file; opening a data file this way depends on the shell's
					// association for its type, and the empty Arguments adds nothing.
					ProcessStartInfo p2 = new ProcessStartInfo();
					p2.FileName = this.saveFileDialog1.FileName;
					p2.Arguments = "";
					// Process.Start runs only after StreamExport returns, so an export that throws
					// never reaches the launch; the returned process object is not kept.
					Process.Start(p2);
				}
			}
		}
	}
}
