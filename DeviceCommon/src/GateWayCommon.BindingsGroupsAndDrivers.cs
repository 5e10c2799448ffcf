/*
 * Gateway operations for room spaces and bindings, group control and driver configuration, all
 * following one pattern. Each method builds a request object and stamps it with getMessageID and
 * CommonFunction.ConvertDateTimeLong13. It then sends the object with KNXUDP.FinalTcpSendArray
 * over tcpClient on a topic declared in CloudTopics. Reads pass the reply text to
 * Gateway_receiveEvent under the same topic and call TimeBetwnNext with BackupMaxSendByteOnce;
 * writes clear their pending flags and call TimeBetwnNext with 20. A failed send returns false and
 * leaves the pending flags set. GatewayTypeEnumTmp, isReadSceneConfig and CurrentReadSceneSid are
 * instance state set before a read is sent.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Diagnostics;
using CommonUserControl;
using System.Linq;
using System.Data;
using MQTTnet;
using SplashForm;

namespace DeviceCommon
{
	/// <summary>
	/// 网关类
	/// </summary>
	public partial class GateWayCommon : DeviceBasic
	{
		/// <summary>
		/// JsonProperty makes Newtonsoft.Json serialize this private field, so each serialized
		/// gateway carries the fixed text "GateWayCommon".
		/// </summary>
		[JsonProperty]
		private string _GateWayCommonJsonMark = "GateWayCommon";

		#region 房间覆盖协议

		/// <summary>
		/// 配置房间覆盖的空间信息
		/// </summary>
		public bool ConfigGateWaySpace()
		{
			// Only a project whose ProjectGuid equals this gateway's is used, and null list
			// entries are skipped. With no match nothing is sent, yet the method still returns
			// true.
			if (CsConst.myProjectList.Where(p => p != null && p.ProjectGuid == this.ProjectGuid).Count() > 0)
			{
				var p = CsConst.myProjectList.Where(x => x != null && x.ProjectGuid == this.ProjectGuid).FirstOrDefault();
				SpacesInfo spacesInfo = new SpacesInfo();
				// Each building entry becomes one Spaces item: Room is the name, BuildingGuid the
				// uid, and roomType is sent as its enum name.
				foreach (BuildingStruct o in p.myBuildingList)
				{
					Spaces spaces = new Spaces();
					spaces.name = o.Room;
					spaces.uid = o.BuildingGuid.ToString();
					spaces.roomType = o.roomType.ToString();
					// Floors are the top of the tree and get a null parentId; every other room
					// type points at its ParentGuid.
					if (o.roomType == RoomType.FLOOR)
						spaces.parentId = null;
					else
						spaces.parentId = o.ParentGuid.ToString();
					spacesInfo.objects.Add(spaces);
				}

				spacesInfo.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
				spacesInfo.id = this.getMessageID();
				string strContext = null;
				// The reply to the room cover add topic is not parsed here; success only triggers
				// TimeBetwnNext with 20.
				if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, spacesInfo, spacesInfo.id, addRoomCoverTopic, this, true))
				{
					CommonFunction.TimeBetwnNext(20, this);
				}
				else
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// 获取楼层和房间绑定的列表
		/// </summary>
		/// <returns></returns>
		public bool GetHomeBindList()
		{
			// The guard is the same as in ConfigGateWaySpace: without a matching project nothing
			// is requested and true is returned.
			if (CsConst.myProjectList.Where(p => p != null && p.ProjectGuid == this.ProjectGuid).Count() > 0)
			{
				var p = CsConst.myProjectList.Where(x => x != null && x.ProjectGuid == this.ProjectGuid).FirstOrDefault();
				getHomeBindList homeBindList = new getHomeBindList();
				homeBindList.objects = new List<string>();
				// The request lists the BuildingGuid of every building in project order, so the
				// gateway returns bindings only for spaces the project knows.
				for (int iHome = 0; iHome < p.myBuildingList.Count; iHome++)
				{
					homeBindList.objects.Add(p.myBuildingList[iHome].BuildingGuid.ToString());
				}
				homeBindList.id =this.getMessageID();
				homeBindList.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
				string strContext = null;
				if (KNXUDP.FinalTcpSendArray(ref strContext, tcpClient, homeBindList, homeBindList.id, getRoomBindListTopic, this, true))
				{
					// The returned bindings are parsed by Gateway_receiveEvent under the bind-list
					// topic, not in this method.
					Gateway_receiveEvent(this, getRoomBindListTopic, strContext);
					CommonFunction.TimeBetwnNext(BackupMaxSendByteOnce, this);
				}
				else
				{
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// 覆盖或修改业务绑定关系
		/// </summary>
		public bool addRoomBindCover()
		{

			myHomeBindList.id = this.getMessageID();
			myHomeBindList.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			#region 检查项目中是否存在这些空间
			// With no matching project the existence check is skipped and every binding in
			// myHomeBindList is sent unfiltered.
			if (CsConst.myProjectList.Where(p => p != null && p.ProjectGuid == this.ProjectGuid).Count() > 0)
			{
				var p = CsConst.myProjectList.Where(x => x != null && x.ProjectGuid == this.ProjectGuid).FirstOrDefault();
				// The loop runs back to front so RemoveAt never shifts an entry not yet visited.
				// Example: bindings for rooms A, B, C where B is gone from the project: index 2
				// (C) stays, index 1 (B) is removed, index 0 (A) stays.
				for (int iHome = myHomeBindList.objects.Count - 1; iHome >= 0; iHome--)
				{
					if (p.myBuildingList.Where(p1 => p1.BuildingGuid.ToString() == myHomeBindList.objects[iHome].uid).Count() <= 0)
					{
						myHomeBindList.objects.RemoveAt(iHome);
					}
				}
			}
			#endregion 检查项目中是否存在这些空间
			// Null function slots are removed from every remaining binding, again back to front,
			// so the message carries no null entries.
			foreach (var _homeBind in myHomeBindList.objects)
			{
				for (int iFunc = _homeBind.functions.Count - 1; iFunc >= 0; iFunc--)
				{
					if (_homeBind.functions[iFunc] == null)
						_homeBind.functions.RemoveAt(iFunc);
				}
			}
			string strContext = null;
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, myHomeBindList, myHomeBindList.id, addRoomBindCoverTopic, this, true))
			{
				// isSaveBind is cleared only after a successful send. The pruning above has
				// already changed myHomeBindList either way.
				myHomeBindList.isSaveBind = false;
				CommonFunction.TimeBetwnNext(20, this);
			}
			else
			{
				return false;
			}
			return true;
		}
		#endregion 房间覆盖协议

		#region 群组设备控制

		/// <summary>
		/// Sends one on_off status per sid, all "on" or all "off", on the group control down topic.
		/// The send result is not checked, no reply is passed on, and the method returns true in
		/// every case.
		/// </summary>
		public bool TestGatewGroupControlList(List<string> sid, bool OnOrOff)
		{
			GroupControlStructForTest groupControlStructForTest = new GroupControlStructForTest();

			groupControlStructForTest.id = this.getMessageID();
			groupControlStructForTest.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			foreach (var item in sid)
			{
				GroupControlStructForTestObject temp2 = new GroupControlStructForTestObject();
				temp2.sid = item;
				if (OnOrOff)
					temp2.status.Add(new GroupControlStructForTestStatus() { key = "on_off", value = "on" });
				else temp2.status.Add(new GroupControlStructForTestStatus() { key = "on_off", value = "off" });
				groupControlStructForTest.objects.Add(temp2);
			}

			string strContext = null;
			KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, groupControlStructForTest, groupControlStructForTest.id, strTestGroupControlList, this, false);

			return true;
		}

		/// <summary>
		/// 读取群组设备列表
		/// </summary>
		public bool ReadGatewGroupControlList()
		{
			// A bare TopicObj with only id and time stamp is the whole request.
			// Gateway_receiveEvent parses the returned list under the read topic.
			UploadProjectInfoToClound.TopicObj topicObj = new UploadProjectInfoToClound.TopicObj();
			topicObj.id = this.getMessageID();
			topicObj.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			string strContext = null;
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, topicObj, topicObj.id, strReadGroupControlList, this, true))
			{
				Gateway_receiveEvent(this, strReadGroupControlList, strContext);
				CommonFunction.TimeBetwnNext(BackupMaxSendByteOnce, this);
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Sends the sids of all group entries marked isDelete; with none marked, an empty list is
		/// still sent. The marked entries leave myGroupControl.objects only after a successful
		/// send, removed back to front so indexes stay valid.
		/// </summary>
		public bool DelteGateGroupControlList()
		{
			GroupControlStructForDelete temp = new GroupControlStructForDelete();
			temp.id = this.getMessageID();
			temp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			foreach (var item in myGroupControl.objects)
			{
				if (item.isDelete)
				{
					SidS sidS = new SidS();
					sidS.sid = item.sid;
					temp.objects.Add(sidS);
				}
			}
			string strContext = null;
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, temp, temp.id, strDeleteGroupControlList, this, true))
			{
				for (int i = myGroupControl.objects.Count - 1; i >= 0; i--)
				{
					if (myGroupControl.objects[i].isDelete)
					{
						myGroupControl.objects.RemoveAt(i);
					}

				}
				CommonFunction.TimeBetwnNext(20, this);
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Uploads only entries flagged isNewAdd or isSave, copying sid, name and type into fresh
		/// GroupControlObjectStruct objects so the local flags are not part of the upload.
		/// </summary>
		public bool SaveGatewGroupControlList()
		{

			GroupControlStructForUpload temp = new GroupControlStructForUpload();
			temp.id = this.getMessageID();
			temp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			foreach (var item in myGroupControl.objects)
			{
				if (item.isNewAdd || item.isSave)
				{
					GroupControlObjectStruct groupControlObjectStruct = new GroupControlObjectStruct();
					groupControlObjectStruct.sid = item.sid;
					groupControlObjectStruct.name = item.name;
					groupControlObjectStruct.type = item.type;
					foreach (var item2 in item.sids)
					{
						// A member needs both sid and spk to be uploaded. Incomplete members are
						// left out of the message but stay in myGroupControl.
						if (item2 != null && item2.sid != null && item2.spk != null)
							groupControlObjectStruct.sids.Add(item2);
					}
					foreach (var item2 in item.uids)
					{
						// Null, empty and whitespace-only space uids are skipped.
						if (item2 != null && item2.Trim() != "")
							groupControlObjectStruct.uids.Add(item2);
					}
					temp.objects.Add(groupControlObjectStruct);
				}
			}
			string strContext = null;
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, temp, temp.id, strAddOrEditGroupControlList, this, true))
			{
				// Both flags are cleared only once the send succeeds, so a failed upload keeps the
				// entries pending for the next call.
				foreach (var item in myGroupControl.objects)
				{
					if (item.isNewAdd || item.isSave)
					{
						item.isNewAdd = false;
						item.isSave = false;
					}
				}
				CommonFunction.TimeBetwnNext(20, this);
			}
			else
			{
				return false;
			}
			return true;
		}

		#endregion 群组设备控制

		#region 读取或修改设备驱动配置
		/*读取或修改设备驱动配置*/

		/// <summary>
		/// 获取单个灯光的线路集合
		/// </summary>
		/// <returns></returns>
		public bool GetKnxGateWayGroupAddressList(bool isReadOne = false, string strSid = "")
		{
			// The read request itself carries only driver_name, so the scene-read choice and sid
			// are stored on the instance before sending.
			isReadSceneConfig = isReadOne;
			CurrentReadSceneSid = strSid;
			AddDeviceDBKNX addDeviceDB = new AddDeviceDBKNX();

			addDeviceDB.id = this.getMessageID();
			addDeviceDB.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			addDeviceDB.driver_name = "knx";
			// The same read topic serves the knx, bus, third-party and AI reads, and the reply
			// goes to Gateway_receiveEvent under that topic. This field is the instance state that
			// tells those requests apart.
			GatewayTypeEnumTmp = GatewayTypeEnum.KNX;
			string strContext = null;
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, addDeviceDB, addDeviceDB.id, readDriverconfigTopic, this, true))
			{
				Gateway_receiveEvent(this, readDriverconfigTopic, strContext);
				CommonFunction.TimeBetwnNext(BackupMaxSendByteOnce, this);
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 获取单个灯光的线路集合
		/// </summary>
		/// <returns></returns>
		public bool GetBusGateWayBusroAddressList(bool isReadOne = false, string strSid = "")
		{
			isReadSceneConfig = isReadOne;
			CurrentReadSceneSid = strSid;
			AddDeviceDBBUS addDeviceDB = new AddDeviceDBBUS();

			addDeviceDB.id = this.getMessageID();
			addDeviceDB.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			addDeviceDB.driver_name = "buspro";
			string strContext = null;
			// Marks this read as the bus driver's before the shared read topic is used.
			GatewayTypeEnumTmp = GatewayTypeEnum.BUS;
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, addDeviceDB, addDeviceDB.id, readDriverconfigTopic, this, true))
			{
				Gateway_receiveEvent(this, readDriverconfigTopic, strContext);
				CommonFunction.TimeBetwnNext(BackupMaxSendByteOnce, this);
			}
			else
			{
				return false;
			}
			return true;
		}

		/*读取一个通用驱动*/
		public bool ReadAKCurtainMotorConfigInfo(AKCurtainMotor temp)
		{
			temp.id = this.getMessageID();
			temp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			// Every entry of myCommonDriverConfig loses isDriverConfig and temp gains it, so temp
			// is the only flagged driver, whether or not it is in that list.
			myCommonDriverConfig.ToList().ForEach(t => t.isDriverConfig = false);
			temp.driver_name = temp.driver_name;
			temp.isDriverConfig = true;
			string strContext = null;
			// Marks the read as a third-party driver read, distinct from the knx, bus and AI reads
			// on the same topic.
			GatewayTypeEnumTmp = GatewayTypeEnum.ThirdPartDriver;
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, temp, temp.id, readDriverconfigTopic, this, true))
			{
				Gateway_receiveEvent(this, readDriverconfigTopic, strContext);
				CommonFunction.TimeBetwnNext(BackupMaxSendByteOnce, this);
			}
			else
			{
				return false;
			}
			return true;
		}

		/*保存一个通用驱动*/
		public bool SavemyAKCurtainMotor(AKCurtainMotor temp)
		{
			temp.id = this.getMessageID();
			temp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			temp.driver_name = temp.driver_name;
			string strContext = null;
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, temp, temp.id, editDriverconfigTopic, this, true))
			{
				// After a successful edit, isSaveDriverInfo is cleared and SysGatewayDriverChannel
				// flags gateway sids whose channel the saved config no longer has.
				temp.isSaveDriverInfo = false;
				SysGatewayDriverChannel(temp);
				CommonFunction.TimeBetwnNext(20, this);
			}
			else
			{
				return false;
			}
			return true;
		}

		/*和第三方驱动交互通用方法*/
		public bool CommunicationWithDriver(CommonicationWithDriver temp, ref string strContext)
		{
			
			temp.id = this.getMessageID();
			temp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			// The literal driver_name segment of the topic template is replaced by the static
			// strCurrentCommunicationDriverName. The caller must set that name first, as
			// CommonicationWithDriverEvent does.
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, temp, temp.id, nativeDriverDownTopic.Replace("driver_name", strCurrentCommunicationDriverName), this, true))
			{
				// The reply is parsed into the request type. If its first object has a status
				// list, the reply is added to CommonicationWithDriverResponseList before the
				// checks, so rejected replies are recorded too.
				var c = JsonConvert.DeserializeObject<CommonicationWithDriver>(strContext);
				if (c.objects != null && c.objects.Count > 0)
				{
					if (c.objects[0].status != null && c.objects[0].status.Count > 0)
					{
						CommonicationWithDriverResponseList.Add(c);
						// Only the first objects of request and reply are compared. Example: a
						// request type "read" expects the reply type "read_ack", and anything else
						// returns false without calling TimeBetwnNext.
						if (c.objects[0].type != temp.objects[0].type + "_ack")
						{
							return false;
						}

						// An id_set reply whose first status value is null or empty counts as a
						// failure.
						if (c.objects[0].status[0].key == "id_set" && (c.objects[0].status[0].value == null || c.objects[0].status[0].value == ""))
						{
							return false;
						}
					}
				}
				// A reply with no objects, or whose first object has no status, skips both checks
				// and counts as success.
				CommonFunction.TimeBetwnNext(20, this);
			}
			else
			{
				return false;
			}
			return true;
		}
		/* 保存驱动配置修改自动配置的场景和选定的灯光的关系*/
		public void SysGatewayDriverChannel(AKCurtainMotor AKCurtainMotorTmp)
		{
			// Any exception, such as a channel string Convert.ToInt32 cannot parse, is written to
			// debug output. Flags set before it stay set.
			try
			{
				// Nothing happens unless objects and its oid are set, since oid is matched against
				// each sid's from.
				if (objects != null && objects.oid != null)
				{
					List<sidObject> temp = new List<sidObject>();
					//用于保存最新的通道信息
					List<int> ChannelList = new List<int>();
					// Collects this driver's sids on this gateway: src must equal the driver name
					// and from must equal objects.oid.
					foreach (var item in SidLists.objects)
					{
						if (item.src != null && item.from != null && item.src == AKCurtainMotorTmp.driver_name && item.from == objects.oid)
						{
							temp.Add(item);
						}
					}
					foreach (var item in AKCurtainMotorTmp.objects.device)
					{
						ChannelList.Add(Convert.ToInt32(item.channel));
					}
					// For the two sensor driver names tested here, channels max+1 through 2*max
					// also count as present. Example: device channels 1, 2, 3 give max 3, so 4, 5
					// and 6 are added.
					if ((AKCurtainMotorTmp.driver_name == "MerrytekSensor" || AKCurtainMotorTmp.driver_name == "MerrytekSensorV1.0"))
					{
						if (ChannelList.Count > 0)
						{
							int max = ChannelList.Max();
							for (int i = max + 1; i <= (2 * max); i++)
							{
								ChannelList.Add(i);
							}
						}
					}

					// Nothing is flagged when the driver has no sids here or its config lists no
					// channels, so an empty device list never marks sids.
					if (temp.Count > 0 && ChannelList.Count > 0)
					{
						List<sidObject> sidObjectsTemp;

						sidObjectsTemp = temp.Where(p => !ChannelList.Contains(p.Channel)).ToList();
						if (sidObjectsTemp != null && sidObjectsTemp.Count > 0)
						{
							foreach (var item in sidObjectsTemp)
							{
								// A candidate whose sid is used by any scene function, or by any
								// logic input or output, is left unflagged.
								bool isDelete = true;
								//场景中是否有这个sid,有则不删除
								if (SceneLists.objects.Where(p => p != null && p.functions.Count > 0 && p.functions.Where(f => f != null && f.sid == item.sid).Count() > 0).Count() > 0)
								{
									isDelete = false;
								}

								/*逻辑中是否有这个sid,有则不删除*/
								if (LogicResponse.objects.Where(
										p => p != null
										&& ((p.input.Count > 0 && p.input.Where(f => f != null && f.sid == item.sid).Count() > 0)
										|| (p.output.Count > 0 && p.output.Where(o => o.sid == item.sid).Count() > 0))).Count() > 0)
								{
									isDelete = false;
								}
								// Only isDeleteSidInfo is set; no sid is removed from SidLists
								// here.
								if (isDelete)
									item.isDeleteSidInfo = true;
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

		/*多火读取涉Plus驱动*/
		public bool ReadDriverAiplusConfigInfo()
		{
			// Same read pattern as the knx and bus reads, with GatewayTypeEnumTmp set to AI before
			// sending.
			AddDeviceDBAIPlus aipulsMotor = new AddDeviceDBAIPlus();
			aipulsMotor.id = this.getMessageID();
			aipulsMotor.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
			aipulsMotor.driver_name = "AI+";
			string strContext = null;
			GatewayTypeEnumTmp = GatewayTypeEnum.AI; // 这里设计有问题 AI+驱动共用一个返回值导致判断失误
			if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, aipulsMotor, aipulsMotor.id, readDriverconfigTopic, this, true))
			{
				Gateway_receiveEvent(this, readDriverconfigTopic, strContext);
				CommonFunction.TimeBetwnNext(BackupMaxSendByteOnce, this);
			}
			else
			{
				return false;
			}
			return true;
		}

		#endregion 读取或修改设备驱动配置
		#region 原生驱动

		#region knx接口协议


		/// <summary>
		/// Saves the KNX driver configuration when PageIndex is All or the config is flagged for
		/// saving. Otherwise it returns true and sends nothing.
		/// </summary>
		public bool AddDeviceDBToGWDriverKnx(DeviceReadPageDefine PageIndex)
		{
			if (PageIndex == DeviceReadPageDefine.All || myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo)
			{
				foreach (var item in myAddDeviceDBToGWDriverKnx.objects)
				{
					if (item != null)
					{
						// An empty type is stored as "normal" on the entry itself, so the next
						// check treats it as a normal entry.
						if (item.type == null || item.type == "")
						{
							item.type = "normal";
						}
					}
				}
				// Normal entries are pruned only when both SidLists and SceneLists have items, so
				// an empty list on either side never wipes the config. An entry is stale when its
				// sid is in neither list.
				if (SidLists.objects.Count > 0 && SceneLists.objects.Count > 0)
				{
					List<AddDeviceDBKNXObjects> normalDel = myAddDeviceDBToGWDriverKnx.objects.Where(p =>
					{
						if (p != null && p.type == "normal")
							return !SidLists.objects.Where(d => d != null).Select(t => t.sid).Contains(p.sid)
							&& !SceneLists.objects.Where(s => s != null).Select(s => s.sid).Contains(p.sid);
						return false;
					}).ToList();

					if (normalDel != null && normalDel.Count > 0)
					{
						foreach (var item in normalDel)
						{
							// Removal walks a list made by ToList, so the collection is not
							// changed while the query over it is still being enumerated.
							myAddDeviceDBToGWDriverKnx.objects.Remove(item);
						}
					}

				}

				if (SceneLists.objects.Count > 0)
				{
					// Scene entries are checked against SceneLists alone, whenever that list has
					// items.
					List<AddDeviceDBKNXObjects> sceneDel = myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.type == "scene" &&
						!SceneLists.objects.Where(s => s != null).Select(s => s.sid).Contains(p.sid)).ToList();

					if (sceneDel != null && sceneDel.Count > 0)
					{
						foreach (var item in sceneDel)
						{
							myAddDeviceDBToGWDriverKnx.objects.Remove(item);
						}
					}

				}
				// The name of each matching KNX entry follows SidLists. src is filled only while
				// it is null, so an existing src is kept: a null src with list src "x" becomes
				// "x", while "y" stays "y".
				foreach (var temp in SidLists.objects)
				{
					if (myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == temp.sid).Count() > 0)
					{
						AddDeviceDBKNXObjects addDeviceDBKNXObjectsTemp = myAddDeviceDBToGWDriverKnx.objects.Where(p => p != null && p.sid == temp.sid).FirstOrDefault();
						addDeviceDBKNXObjectsTemp.name = temp.name;
						if (addDeviceDBKNXObjectsTemp.src == null && temp.src != null && temp.src != "")
							addDeviceDBKNXObjectsTemp.src = temp.src;
					}
				}

				myAddDeviceDBToGWDriverKnx.id = this.getMessageID();
				myAddDeviceDBToGWDriverKnx.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
				myAddDeviceDBToGWDriverKnx.driver_name = "knx";
				string strContext = null;
				if (KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, myAddDeviceDBToGWDriverKnx, myAddDeviceDBToGWDriverKnx.id, editDriverconfigTopic, this, true))
				{
					// The save flag is cleared only after a successful send, so a failed send is
					// retried on the next non-All save.
					myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = false;
					CommonFunction.TimeBetwnNext(20, this);
				}
				else
				{
					return false;
				}
			}
			return true;
		}


		#endregion knx接口协议
		#endregion 原生驱动
	}
}
