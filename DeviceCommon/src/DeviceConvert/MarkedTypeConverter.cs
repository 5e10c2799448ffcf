/*
 * Reading of the project files: every saved model class carries a private "<Class>JsonMark" (or
 * "<Class>JsonMask") field holding its class name (some with the suffix "JsonMark"). A converter reads the object, finds the most
 * derived DeviceCommon class named by those marks that fits the declared type, creates it, fills
 * it from the JSON and hands it the project it is read into. Writing is left to Json.NET.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DeviceCommon.DeviceConvert
{
    public abstract class MarkedTypeConverter : JsonConverter
    {
        private static Dictionary<string, Type> modelTypes;

        protected Guid ProjectGuid { get; private set; }

        protected MarkedTypeConverter(Guid projectGuid)
        {
            ProjectGuid = projectGuid;
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The classes of the model by name (nested classes by their own name too).
        /// </summary>
        private static Dictionary<string, Type> ModelTypes
        {
            get
            {
                if (modelTypes == null)
                {
                    var types = new Dictionary<string, Type>();
                    foreach (Type t in typeof(DeviceBasic).Assembly.GetTypes())
                    {
                        if (t.IsClass && !t.IsAbstract && !types.ContainsKey(t.Name))
                            types[t.Name] = t;
                    }
                    modelTypes = types;
                }
                return modelTypes;
            }
        }

        /// <summary>
        /// The class the marks of obj name, most derived first; objectType when no mark fits.
        /// </summary>
        public static Type GetMarkedType(JObject obj, Type objectType)
        {
            Type found = null;
            foreach (JProperty property in obj.Properties())
            {
                if (!property.Name.EndsWith("JsonMark") && !property.Name.EndsWith("JsonMask")) continue;
                if (property.Value.Type != JTokenType.String) continue;
                Type t;
                string name = (string)property.Value;
                if (name.EndsWith("JsonMark") || name.EndsWith("JsonMask")) name = name.Substring(0, name.Length - 8);
                if (!ModelTypes.TryGetValue(name, out t)) continue;
                if (!objectType.IsAssignableFrom(t)) continue;
                if (found == null || found.IsAssignableFrom(t))
                    found = t;
            }
            return found ?? objectType;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            JObject obj = JObject.Load(reader);
            Type type = GetMarkedType(obj, objectType);
            object target = Activator.CreateInstance(type, true);
            using (JsonReader objReader = obj.CreateReader())
            {
                serializer.Populate(objReader, target);
            }
            SetProject(target);
            return target;
        }

        /// <summary>
        /// Hands the read object the project it belongs to.
        /// </summary>
        protected virtual void SetProject(object target)
        {
            PropertyInfo property = target.GetType().GetProperty("ProjectGuid", typeof(Guid));
            if (property != null && property.CanWrite && ProjectGuid != Guid.Empty)
                property.SetValue(target, ProjectGuid, null);
        }
    }
}
