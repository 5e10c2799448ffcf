/*
 * CloudServer (stand-in): the support calls of the hotel smart-speaker page, the help-video page
 * and the AC/Modbus driver template page. Speaker serial numbers bound to a room (a house of the
 * project), help-centre entries and driver templates are kept in the store like the rest, and
 * the list calls answer from what is kept.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace CloudServer
{
    public partial class Program
    {
        /// <summary>
        /// The reply to a support call, or null when the path is not one of them.
        /// </summary>
        JObject AnswerSupport(string path, JObject request)
        {
            switch (path)
            {
                // credentials (smart speakers) bound to the rooms of a project
                case "/smart-footstone/mgmt/credentials/bind/list":
                    return Ok(new JArray(store.Find("houses", request, "communityCode").Select(h => Room(h, (string)request["credentialsType"]))));
                case "/smart-footstone/mgmt/credentials/bind/bind":
                    JArray bound = new JArray();
                    foreach (JObject room in (request["list"] as JArray ?? new JArray()).OfType<JObject>())
                    {
                        JObject house = store.Find("houses", new JObject { ["houseId"] = room["homeId"] }, "houseId").FirstOrDefault();
                        if (house == null) return Reply(404, "room not found: " + room["homeId"], null);
                        foreach (JObject code in (room["uniqueCodes"] as JArray ?? new JArray()).OfType<JObject>())
                        {
                            // a serial number sits in one room at a time
                            store.Remove("credentials", "uniqueCode", new[] { code["uniqueCode"] });
                            store.Add("credentials", new JObject { ["homeId"] = room["homeId"], ["credentialsType"] = request["credentialsType"], ["uniqueCode"] = code["uniqueCode"] }, "id");
                        }
                        bound.Add(Room(house, (string)request["credentialsType"]));
                    }
                    return Ok(bound);
                case "/smart-footstone/mgmt/credentials/bind/unbind":
                    List<JObject> found = store.Find("credentials", request, "homeId", "uniqueCode");
                    if (found.Count == 0) return Reply(404, "not bound: " + request["uniqueCode"], null);
                    store.Remove("credentials", "id", found.Select(c => c["id"]));
                    return Ok(null);

                // help-centre entries
                case "/crm-wisdom/support/center/create":
                    long entryId = store.Add("supportCenter", request, "supportCenterId");
                    return Reply(0, entryId.ToString(), entryId);
                case "/crm-wisdom/support/center/list":
                    return Ok(Page(store.Find("supportCenter", request, "softwareType", "contentType"), request));

                // AC/Modbus driver templates
                case "/home-wisdom/program/ac/drive/template/create":
                    request["downloadCount"] = 0;
                    long templateId = store.Add("acTemplates", request, "acDriveTemplateId");
                    return Reply(0, templateId.ToString(), templateId);
                case "/home-wisdom/program/ac/drive/template/page":
                    return Ok(Page(store.Find("acTemplates", request), request));
                case "/home-wisdom/program/ac/drive/template/downloadTimeOverly":
                    JObject template = store.Find("acTemplates", request, "acDriveTemplateId").FirstOrDefault();
                    if (template == null || CloudStore.IsEmpty(request["acDriveTemplateId"])) return Reply(404, "not found: " + request["acDriveTemplateId"], null);
                    return Updated(store.Update("acTemplates", new JObject { ["acDriveTemplateId"] = template["acDriveTemplateId"], ["downloadCount"] = (long)template["downloadCount"] + 1 }, "acDriveTemplateId"));
            }
            return null;
        }

        /// <summary>
        /// A room of a project with the serial numbers of one credential type bound to it.
        /// </summary>
        JObject Room(JObject house, string credentialsType)
        {
            JArray codes = new JArray(store.Find("credentials", new JObject { ["homeId"] = house["houseId"], ["credentialsType"] = credentialsType }, "homeId", "credentialsType")
                .Select(c => new JObject { ["uniqueCode"] = c["uniqueCode"], ["bindStatus"] = "2" }));
            return new JObject
            {
                ["homeId"] = house["houseId"],
                ["fullHouseName"] = house["houseName"],
                ["credentialsType"] = credentialsType,
                ["bindStatus"] = codes.Count > 0 ? "2" : "1",
                ["uniqueCodes"] = codes
            };
        }
    }
}
