/*
 * Time stamps and the request sign of the cloud calls. The sign covers every field of a request
 * object as it stands when GetLoginSign runs, except sign itself and fields still null: the
 * fields are sorted by name, joined as name=value with '&', the app secret is appended and the
 * MD5 of the UTF-8 text is written as lower-case hex. A field holding a list or an object is
 * written as its compact JSON.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Seconds since 1970-01-01 UTC of the present moment.
        /// </summary>
        public static long GetTimestampInt()
        {
            return GetTimestampInt(DateTime.Now);
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC of the given time; a time of unspecified kind counts as
        /// local time.
        /// </summary>
        public static long GetTimestampInt(DateTime time)
        {
            return (long)(time.ToUniversalTime() - UnixEpoch).TotalSeconds;
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC of the present moment (13 digits).
        /// </summary>
        public static long ConvertDateTimeLong13()
        {
            return (long)(DateTime.UtcNow - UnixEpoch).TotalMilliseconds;
        }

        /// <summary>
        /// The sign of a request object, computed with the given app secret.
        /// </summary>
        public static string GetLoginSign(object request, string appSecret = "")
        {
            JObject fields = JObject.FromObject(request);
            StringBuilder text = new StringBuilder();
            foreach (JProperty field in fields.Properties().OrderBy(p => p.Name, StringComparer.Ordinal))
            {
                if (field.Name == "sign" || field.Value.Type == JTokenType.Null) continue;
                if (text.Length > 0) text.Append('&');
                text.Append(field.Name).Append('=');
                if (field.Value is JValue && field.Value.Type != JTokenType.Date)
                    text.Append(Convert.ToString(((JValue)field.Value).Value, System.Globalization.CultureInfo.InvariantCulture));
                else
                    text.Append(field.Value.ToString(Formatting.None));
            }
            text.Append(appSecret ?? "");

            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }
    }
}
