/*
 * Writes GateWayCommon's function (sid) and scene lists to the gateway: the added, edited and
 * deleted items each go in one message on the gateway's add, edit or delete topic, and the call
 * reports whether the gateway answered.
 */
using System.Collections.Generic;

namespace DeviceCommon
{
    public partial class GateWayCommon
    {
        /// <summary>
        /// Wraps the given functions in one sidLists message with a new message id and time stamp,
        /// then sends it on strTopic over this gateway's tcpClient. An empty list still sends a
        /// message with no objects; a null list throws at ForEach.
        /// </summary>
        private bool SendSidList(List<sidObject> list, string strTopic)
        {
            sidLists temp = new sidLists();
            temp.id = this.getMessageID();
            temp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            // The message holds the same sidObject references as the caller's list, not copies.
            list.ForEach(t => temp.objects.Add(t));
            string strContext = null;
            // strContext is passed by reference and then ignored. A failed send returns false at
            // once and skips the pause.
            if (!KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, temp, temp.id, strTopic, this, true))
                return false;
            // Only after a successful send does TimeBetwnNext(20, this) run, so the next send from
            // the caller follows it.
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        /// <summary>
        /// Same steps as SendSidList, but the scenes go into a sceneLists message.
        /// </summary>
        private bool SendSceneList(List<sceneObj> list, string strTopic)
        {
            sceneLists temp = new sceneLists();
            temp.id = this.getMessageID();
            temp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            list.ForEach(t => temp.objects.Add(t));
            string strContext = null;
            if (!KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, temp, temp.id, strTopic, this, true))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        /// <summary>
        /// Delete messages carry identifiers only: each string becomes a SidS in a
        /// GroupControlStructForDelete. Sending and the pause work as in SendSidList.
        /// </summary>
        private bool SendDeleteSids(IEnumerable<string> sids, string strTopic)
        {
            GroupControlStructForDelete temp = new GroupControlStructForDelete();
            temp.id = this.getMessageID();
            temp.time_stamp = CommonFunction.ConvertDateTimeLong13().ToString();
            foreach (string sid in sids)
            {
                SidS sidS = new SidS();
                sidS.sid = sid;
                temp.objects.Add(sidS);
            }
            string strContext = null;
            if (!KNXUDP.FinalTcpSendArray(ref strContext, this.tcpClient, temp, temp.id, strTopic, this, true))
                return false;
            CommonFunction.TimeBetwnNext(20, this);
            return true;
        }

        /*创建功能*/
        public bool AddSidFunctionList(List<sidObject> list)
        {
            return SendSidList(list, addFunctionAttributeTopic);
        }

        /*修改功能*/
        public bool EidtSidFunctionList(List<sidObject> list)
        {
            return SendSidList(list, editFunctionAttributeTopic);
        }

        /*删除功能*/
        public bool DeleteSid(List<sidObject> list)
        {
            // Only each function's sid is sent. ConvertAll throws if list is null.
            return SendDeleteSids(list.ConvertAll(t => t.sid), deleteFunctionAttributeTopic);
        }

        /*创建场景*/
        public bool CreatScene(List<sceneObj> list)
        {
            return SendSceneList(list, addSceneTopic);
        }

        /*修改场景*/
        public bool EditScne(List<sceneObj> list)
        {
            return SendSceneList(list, editSceneTopic);
        }

        /*删除场景*/
        public bool DeleteScne(List<sceneObj> list)
        {
            // Scenes are deleted by sid through the same delete message type, but on the scene
            // delete topic.
            return SendDeleteSids(list.ConvertAll(t => t.sid), deleteSceneTopic);
        }
    }
}
