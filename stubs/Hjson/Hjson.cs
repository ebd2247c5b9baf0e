// Stands in for the Hjson library (namespace Hjson), which the package feed does not serve.
// Only the members 007 Util/MessageManager calls; the file is read as plain JSON through Newtonsoft.Json
// (plain JSON is valid Hjson).
using System.IO;
using Newtonsoft.Json.Linq;

namespace Hjson
{
    /// <summary>A loaded value.</summary>
    public class JsonValue
    {
        internal readonly JToken Token;
        internal JsonValue(JToken token) { Token = token; }
    }

    /// <summary>A loaded object.</summary>
    public class JsonObject : JsonValue
    {
        internal JsonObject(JObject obj) : base(obj) { }
    }

    /// <summary>Reader options (only the flag the caller sets).</summary>
    public class HjsonOptions
    {
        public bool KeepWsc { get; set; }
    }

    /// <summary>Loads a file.</summary>
    public static class HjsonValue
    {
        public static JsonValue Load(string path)
        {
            var token = JToken.Parse(File.ReadAllText(path));
            return token is JObject o ? new JsonObject(o) : new JsonValue(token);
        }
    }

    /// <summary>Typed access to loaded values.</summary>
    public static class JsonUtil
    {
        /// <summary>The value as an object (throws when it is not one).</summary>
        public static JsonObject Qo(this JsonValue value)
        {
            return value as JsonObject ?? throw new System.ArgumentException("not an object");
        }

        /// <summary>The string under key, or defaultValue when the key is absent.</summary>
        public static string Qs(this JsonObject obj, string key, string defaultValue = "")
        {
            var t = ((JObject)obj.Token)[key];
            return t == null || t.Type == JTokenType.Null ? defaultValue : (string)t;
        }
    }
}
