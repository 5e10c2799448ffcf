/*
 * Stand-in cloud server: the records it has been sent. Each collection (communities, houses,
 * gateways, files and the rooms, devices, scenes and so on of a house) is a list of JSON objects
 * kept as they arrived, with the id the server gave them; the whole store is written to
 * store.json in the data folder after every change and read back at start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudServer
{
    public class CloudStore
    {
        static readonly string[] SigningFields = { "appKey", "sign", "timestamp", "pageNo", "pageSize" };

        readonly string path;
        readonly object gate = new object();
        JObject root;

        public CloudStore(string dataFolder)
        {
            Directory.CreateDirectory(dataFolder);
            path = Path.Combine(dataFolder, "store.json");
            root = File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
            if (root["nextId"] == null) root["nextId"] = 1000;
        }

        JArray Collection(string name)
        {
            if (!(root[name] is JArray)) root[name] = new JArray();
            return (JArray)root[name];
        }

        void Save()
        {
            File.WriteAllText(path, root.ToString(Formatting.Indented));
        }

        /// <summary>
        /// The fields of a request without its signing and paging fields.
        /// </summary>
        public static JObject Fields(JObject request)
        {
            JObject record = (JObject)request.DeepClone();
            foreach (string name in SigningFields) record.Remove(name);
            return record;
        }

        /// <summary>
        /// Stores the request as a new record and writes the new id into each id field.
        /// </summary>
        public long Add(string collection, JObject request, params string[] idFields)
        {
            lock (gate)
            {
                long id = (long)root["nextId"];
                root["nextId"] = id + 1;
                JObject record = Fields(request);
                foreach (string field in idFields) record[field] = id;
                Collection(collection).Add(record);
                Save();
                return id;
            }
        }

        /// <summary>
        /// Records whose value of every given key equals the request's value of it; a key the
        /// request leaves out, or sends as 0 or empty, does not filter.
        /// </summary>
        public List<JObject> Find(string collection, JObject request, params string[] keys)
        {
            lock (gate)
            {
                List<JObject> list = Collection(collection).Cast<JObject>().ToList();
                foreach (string key in keys)
                {
                    JToken wanted = request[key];
                    if (IsEmpty(wanted)) continue;
                    list = list.Where(r => Matches(r, key, wanted)).ToList();
                }
                return list.Select(r => (JObject)r.DeepClone()).ToList();
            }
        }

        /// <summary>
        /// Merges the request's fields into the records whose key matches; returns how many.
        /// </summary>
        public int Update(string collection, JObject request, string key)
        {
            lock (gate)
            {
                if (IsEmpty(request[key])) return 0;
                List<JObject> list = Collection(collection).Cast<JObject>().Where(r => Matches(r, key, request[key])).ToList();
                foreach (JObject record in list)
                    record.Merge(Fields(request), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
                if (list.Count > 0) Save();
                return list.Count;
            }
        }

        /// <summary>
        /// Removes the records whose key is one of the values; returns how many.
        /// </summary>
        public int Remove(string collection, string key, IEnumerable<JToken> values)
        {
            lock (gate)
            {
                List<JToken> wanted = values.ToList();
                JArray array = Collection(collection);
                List<JToken> gone = array.Cast<JObject>().Where(r => wanted.Any(v => Matches(r, key, v))).Cast<JToken>().ToList();
                gone.ForEach(r => r.Remove());
                if (gone.Count > 0) Save();
                return gone.Count;
            }
        }

        /// <summary>
        /// Replaces the records isOld picks by the given items, each under a new id in idField
        /// when one is named.
        /// </summary>
        public void Replace(string collection, Func<JObject, bool> isOld, IEnumerable<JObject> items, string idField)
        {
            lock (gate)
            {
                JArray array = Collection(collection);
                array.Cast<JObject>().Where(isOld).ToList().ForEach(r => r.Remove());
                foreach (JObject item in items)
                {
                    if (idField != null && IsEmpty(item[idField]))
                    {
                        long id = (long)root["nextId"];
                        root["nextId"] = id + 1;
                        item[idField] = id.ToString();
                    }
                    array.Add(item);
                }
                Save();
            }
        }

        /// <summary>
        /// Whether a record's value of the key equals the given one.
        /// </summary>
        public static bool Matches(JObject record, string key, JToken value)
        {
            return record[key] != null && JToken.DeepEquals(Normal(record[key]), Normal(value));
        }

        public static bool IsEmpty(JToken value)
        {
            return value == null || value.Type == JTokenType.Null || value.ToString() == "" || value.ToString() == "0";
        }
        /// <summary>
        /// Numbers sent as text and as numbers compare equal.
        /// </summary>
        static JToken Normal(JToken value)
        {
            long number;
            if (value.Type == JTokenType.String && long.TryParse((string)value, out number)) return new JValue(number);
            if (value.Type == JTokenType.Integer) return new JValue((long)value);
            return value;
        }
    }
}
