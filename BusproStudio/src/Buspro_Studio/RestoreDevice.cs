/*
 * Backup and restore: Backup reads the whole configuration of each checked device from the bus and
 * writes them to a backup file (.dat); Restore opens a backup file and writes each device in it
 * back to the device of the house with the same subnet and device ID. ImprotDATFile turns the
 * records of a backup file into devices that a house can take in (the house's device import).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// 设备备份与还原
    /// </summary>
    [ToolboxItem(false)]
    public class RestoreDevice : DeviceBatchControl
    {
        private UserMainControl UserMainControlTmp;

        public RestoreDevice(CompanyProject company, UserMainControl main)
            : base(company)
        {
            UserMainControlTmp = main;
            AddButton("Backup", btnBackup_Click);
            AddButton("Restore", btnRestore_Click);
        }

        /// <summary>
        /// 备份文件中的设备，作为房屋的新设备
        /// </summary>
        public static List<DeviceBasic> ImprotDATFile(ProjectStruct project, List<HdlDeviceBackupAndRestore> records)
        {
            List<DeviceBasic> list = new List<DeviceBasic>();
            if (project == null || records == null) return list;
            foreach (HdlDeviceBackupAndRestore record in records)
            {
                DeviceBasic device = record.ToDevice(project.ProjectGuid);
                if (device != null) list.Add(device);
            }
            return list;
        }

        /// <summary>
        /// 读取勾选的设备并写入备份文件
        /// </summary>
        public static void BackupDevices(IEnumerable<DeviceBasic> devices, string strFile)
        {
            List<HdlDeviceBackupAndRestore> records = devices.Select(d => new HdlDeviceBackupAndRestore(d)).ToList();
            using (FileStream fs = new FileStream(strFile, FileMode.Create))
                new BinaryFormatter().Serialize(fs, records);
        }

        /// <summary>
        /// 读出备份文件中的记录
        /// </summary>
        public static List<HdlDeviceBackupAndRestore> ReadBackupFile(string strFile)
        {
            using (FileStream fs = new FileStream(strFile, FileMode.Open))
                return new BinaryFormatter() { Binder = new HdlDeviceBackupBinder() }.Deserialize(fs) as List<HdlDeviceBackupAndRestore>;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (CheckedDevices().Count == 0) return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "*.dat|*.dat";
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            string strFile = dlg.FileName;
            List<DeviceBasic> read = new List<DeviceBasic>();
            RunForCheckedDevices(d =>
            {
                if (!d.ReadDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo)) return false;
                // the file holds every device read so far, so a device that fails leaves the others in it
                read.Add(d);
                BackupDevices(read, strFile);
                return true;
            });
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (ProjectStructTmp == null) return;
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "*.dat|*.dat";
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            List<HdlDeviceBackupAndRestore> records = ReadBackupFile(dlg.FileName) ?? new List<HdlDeviceBackupAndRestore>();
            RunForCheckedDevices(d =>
            {
                HdlDeviceBackupAndRestore record = records.Where(r => r.SubnetID == d.SubnetID && r.DeviceID == d.DeviceID && r.DeviceType == d.DeviceType).FirstOrDefault();
                if (record == null) return false;
                return record.ToDevice(ProjectStructTmp.ProjectGuid).SaveDeviceConfig(DeviceBasic.DeviceReadPageDefine.AllInfo);
            });
        }
    }
}
