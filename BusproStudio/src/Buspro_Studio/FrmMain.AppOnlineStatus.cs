/*
 * Refreshes the cloud binding status of the current project's gateway-like devices. It first syncs
 * CheckGatewayBindList with the device list: it adds an entry for each Gateway, WirelessRepeater,
 * wifi or APP device and drops entries whose key no longer matches such a device. It then queries
 * the cloud for each remaining key, one after another, on a thread-pool task, using the account
 * from the local JSON file. Results go into the existing CheckGatewayBind values, so other code
 * sees them by reading the same dictionary. Being async void, the method cannot be awaited and
 * returns to its caller at the first await.
 */
using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using Newtonsoft.Json;
using Renci.SshNet;
using Squish;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Buspro_Studio.StudioConst;
using static DeviceCommon.CsConst;
using static Module_Menu_Bar_Lock.Module1;
using ProductInfoFile = DeviceCommon.ProductInfoFile;

namespace Buspro_Studio
{
    public partial class FrmMain : CustomForm
    {
        private async void CheckAppOnlineStatus()
        {
            // The dictionary is created lazily and kept on the project, so status values survive
            // between calls.
            if (myToolBar.CurrentSelectedProject.CheckGatewayBindList == null)
            {
                myToolBar.CurrentSelectedProject.CheckGatewayBindList = new Dictionary<string, CheckGatewayBind>();
            }

            List<string> machinelist = new List<string>();
            foreach (var item in myToolBar.CurrentSelectedProject.SystemInfoFile.DeviceList)
            {
                if (item.GetEntityType() == PublicConst.EntityType.Gateway ||
                    (item.GetEntityType() == PublicConst.EntityType.WirelessRepeater || item.GetEntityType() == PublicConst.EntityType.wifi || item.GetEntityType() == PublicConst.EntityType.APP))
                {
                    // The key is BaseSubnetID joined with BaseDeviceID. Devices that produce the
                    // same key share one entry.
                    if (myToolBar.CurrentSelectedProject.CheckGatewayBindList.Keys.Contains(item.BaseSubnetID + item.BaseDeviceID))
                    {
                    }
                    else
                    {
                        myToolBar.CurrentSelectedProject.CheckGatewayBindList.Add(item.BaseSubnetID + item.BaseDeviceID, new CheckGatewayBind());
                    }

                    machinelist.Add(item.BaseSubnetID + item.BaseDeviceID);
                }
            }

            // The account is read once for all queries. If the file yields null, the account read
            // inside the try throws and that key is skipped.
            DeviceCommon.UploadProjectInfoToClound.AccountInfoRoot respJson = MyCommon.GetAccountInfoFromJsonFile();
            // A ToList snapshot is enumerated so that removing keys does not invalidate the
            // enumerator.
            foreach (var item in myToolBar.CurrentSelectedProject.CheckGatewayBindList.ToList())
            {
                if (!machinelist.Contains(item.Key))
                {
                    myToolBar.CurrentSelectedProject.CheckGatewayBindList.Remove(item.Key);
                }
            }
            {
                // Each await completes before the next key starts. The task changes only values,
                // never keys, so this enumeration stays valid.
                foreach (var item in myToolBar.CurrentSelectedProject.CheckGatewayBindList)
                {
                    try
                    {
                        // The key is copied into a local so the lambda captures this iteration's
                        // value.
                        string strMAC = item.Key;
                        DeviceCommon.AccountInfo account = respJson.account;
                        await Task.Run(() =>
                        {
                            DeviceCommon.UploadProjectInfoToClound.GetBindedGatewayInfoRespone getbindinfo = DeviceCommon.UploadProjectInfoToClound.GetBindedGatewayInfoFunction(strMAC.ToUpper(), account);
                            // The entry is looked up again by key. If it is missing, the default
                            // pair has a null Value and nothing is written.
                            KeyValuePair<string, CheckGatewayBind> item1 = myToolBar.CurrentSelectedProject.CheckGatewayBindList.Where(p => p.Key == strMAC).FirstOrDefault();
                            // A response with gatewayId 0 counts as unbound and leaves status
                            // unchanged. A nonzero id sets status 1 plus the home name and id.
                            if (getbindinfo != null && getbindinfo.gatewayId != 0)
                            {
                                if (item1.Value != null)
                                {
                                    item1.Value.status = 1;
                                    item1.Value.projectName = getbindinfo.homeName;
                                    item1.Value.HomeId = getbindinfo.homeId;
                                }
                            }
                            else if (getbindinfo == null && item1.Value != null)
                            {
                                // Status 2 is set only when no response came back at all.
                                item1.Value.status = 2;
                            }
                        });

                    }
                    catch (Exception)
                    {

                    }

                }
            }
        }
    }
}
