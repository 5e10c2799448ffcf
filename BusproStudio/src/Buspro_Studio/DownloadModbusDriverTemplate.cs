/*
 * Downloads a Modbus driver template from its URL into ModbusCommon\<TemplateGuid>.ModbusTemplate
 * under the program folder, reporting up to 80 percent progress while bytes arrive. When the
 * received count equals the server's length, or the server gave none, it records the download time
 * for the signed-in account, decrypts and deserializes the file, and swaps the entry in
 * CsConst.ModbusCommonDriverList for the downloaded driver carrying the given entry's catalogue
 * fields. That merged driver is encrypted back over the same file before progress 100 and Finished
 * are raised. A short download or any exception ends the task without Finished; exceptions only go
 * to debug output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.GateWayCommon;
using Newtonsoft.Json;

namespace Buspro_Studio {
    public class DownloadModbusDriverTemplate : CustomTask {
        private ModbusCommonDriver ModbusCommonDriverTmp;


        public DownloadModbusDriverTemplate( ModbusCommonDriver temp) {
            ModbusCommonDriverTmp = temp;
        }

        protected override void PerformTask(object obj) {
            FileStream fileStream = null;
            HttpWebResponse response = null;
            System.IO.Stream stream = null;
            try {
                string fileFolder = Application.StartupPath + "\\ModbusCommon";
                if( !Directory.Exists( fileFolder)) {
                    Directory.CreateDirectory( fileFolder);
                }
                // Named by TemplateGuid, so downloading the same template again replaces the
                // earlier file.
                string fileName = fileFolder + "\\" + ModbusCommonDriverTmp.TemplateGuid.ToString() + ".ModbusTemplate";
                if( File.Exists(fileName)) {
                    File.Delete(fileName);
                }
                // The file is created empty and closed, then reopened for appending, so the
                // download is written from the start.
                FileStream fs = new FileStream(fileName, FileMode.Create);
                fs.Close();
                fileStream = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                HttpWebRequest rq1 = WebRequest.Create( ModbusCommonDriverTmp.acDriveTemplateFileUrl) as HttpWebRequest;
                // Milliseconds, so GetResponse waits up to 200 seconds.
                rq1.Timeout = 200000;
                response = rq1.GetResponse() as HttpWebResponse;
                // ContentLength is -1 when the server sends no length; progress is then not
                // reported and the check after the loop accepts any size.
                long contentLength = response.ContentLength;
                stream = response.GetResponseStream();
                byte[] bufData = new byte[10485760];
                int bytesRead = stream.Read(bufData, 0, bufData.Length);
                long downloadBytes = bytesRead;
                while( bytesRead > 0) {
                    fileStream.Write(bufData, 0, bytesRead);
                    bytesRead = stream.Read(bufData, 0, bufData.Length);
                    downloadBytes += bytesRead;
                    if( contentLength > 0) {
                        // Scaled to 80 so that 100 comes only after the file is processed; 40 of
                        // 100 bytes gives 40 * 80 / 100 = 32, computed in long to avoid overflow.
                        OnProgress((int)((downloadBytes * 80) / contentLength));
                    }
                }
                bufData = null;
                fileStream.Close();
                stream.Close();
                if( contentLength < 0 || downloadBytes == contentLength) {
                    AccountInfo accountInfo = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault();
                    UploadProjectInfoToClound.SetModbusCommonDriverDownloadTime( ModbusCommonDriverTmp, accountInfo);
                    FileStream GetStreamData = new FileStream( fileName, FileMode.Open);
                    byte[] GetConfigRead = new byte[GetStreamData.Length];
                    GetStreamData.Read(GetConfigRead, 0, GetConfigRead.Length);
                    GetStreamData.Close();
                    string str_Contenth = Encoding.UTF8.GetString(GetConfigRead);
                    str_Contenth = DesEncrypt.Decrypt( GetConfigRead, str_Contenth);
                    ModbusCommonDriver GetModbusCommonDriverTmp = JsonConvert.DeserializeObject<ModbusCommonDriver>(str_Contenth);
                    if( GetModbusCommonDriverTmp != null) {
                        // The given entry is removed so the list ends with one entry for this
                        // template, the downloaded one.
                        if( CsConst.ModbusCommonDriverList.Contains(ModbusCommonDriverTmp)) {
                            CsConst.ModbusCommonDriverList.Remove(ModbusCommonDriverTmp);
                        }
                        GetModbusCommonDriverTmp.TemplateGuid = ModbusCommonDriverTmp.TemplateGuid;
                        GetModbusCommonDriverTmp.acDriveTemplateFileUrl = ModbusCommonDriverTmp.acDriveTemplateFileUrl;
                        GetModbusCommonDriverTmp.acDriveTemplateId = ModbusCommonDriverTmp.acDriveTemplateId;
                        // Counts this download on top of the catalogue's count.
                        GetModbusCommonDriverTmp.downloadCount = ModbusCommonDriverTmp.downloadCount + 1;
                        GetModbusCommonDriverTmp.isCloundExit = true;
                        GetModbusCommonDriverTmp.acDriveTemplateDesc = ModbusCommonDriverTmp.acDriveTemplateDesc;
                        GetModbusCommonDriverTmp.acDriveTemplateName = ModbusCommonDriverTmp.acDriveTemplateName;
                        GetModbusCommonDriverTmp.applicableBrand = ModbusCommonDriverTmp.applicableBrand;
                        GetModbusCommonDriverTmp.applicableModel = ModbusCommonDriverTmp.applicableModel;
                        GetModbusCommonDriverTmp.auditDesc = ModbusCommonDriverTmp.auditDesc;
                        GetModbusCommonDriverTmp.auditStatus = ModbusCommonDriverTmp.auditStatus;
                        GetModbusCommonDriverTmp.userId = CommonHelper.myAccountInfo.Where(p => p.isSignIned).FirstOrDefault().userId;
                        CsConst.ModbusCommonDriverList.Add( GetModbusCommonDriverTmp);
                        // FileMode.Create truncates, so the re-encrypted merged driver replaces
                        // the downloaded bytes.
                        GetStreamData = new FileStream( fileName, FileMode.Create);
                        str_Contenth = JsonConvert.SerializeObject(GetModbusCommonDriverTmp);                      
                        GetConfigRead = DesEncrypt.Encrypt(str_Contenth);
                        GetStreamData.Write(GetConfigRead, 0, GetConfigRead.Length);
                        GetStreamData.Close();
                        GetConfigRead = null;
                    }
                    // Raised after the size check even when deserialization gave null.
                    OnProgress(100);
                    OnFinished();
                }
            } catch( Exception ex) {
                Debug.WriteLine(ex.ToString());
            } finally {
                // Closing again is harmless when the normal path already closed these.
                if( fileStream != null) {
                    fileStream.Close();
                }
                if( stream != null) {
                    stream.Close();
                }
                if( response != null) {
                    response.Close();
                }
            }
        }
    }
}
