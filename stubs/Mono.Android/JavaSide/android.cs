// Stand-in for Android's framework classes (Context, Intent, Uri, ActivityInfo) and org.json, as the
// plain C# objects that stand behind handles.
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace android.content
{
    /// <summary>
    /// An application context: its package name and what its manifest declares, the activities
    /// with the URL schemes of their intent filters.
    /// </summary>
    public class Context
    {
        readonly string packageName;
        public readonly List<(pm.ActivityInfo activity, string[] urlSchemes)> manifestActivities = new();

        public Context(string packageName)
        {
            this.packageName = packageName;
        }

        public string getPackageName() => packageName;

        public Context getApplicationContext() => this;
    }

    public class Intent
    {
        readonly android.net.Uri? data;

        public Intent(string? action, android.net.Uri? data)
        {
            this.data = data;
        }

        public android.net.Uri? getData() => data;
    }
}

namespace android.content.pm
{
    public class ActivityInfo
    {
        public string name;

        public ActivityInfo(string name)
        {
            this.name = name;
        }
    }
}

namespace android.net
{
    public sealed class Uri
    {
        readonly System.Uri value;

        Uri(System.Uri value)
        {
            this.value = value;
        }

        public static Uri parse(string uriString) => new Uri(new System.Uri(uriString, System.UriKind.RelativeOrAbsolute));

        public string? getScheme() => value.IsAbsoluteUri ? value.Scheme : null;

        public override string ToString() => value.OriginalString;
    }
}

namespace org.json
{
    public class JSONObject
    {
        public readonly JsonObject json;

        public JSONObject(string json)
        {
            this.json = JsonNode.Parse(json) as JsonObject ?? throw new JSONException("Value " + json + " cannot be converted to JSONObject");
        }

        public JSONObject(JsonObject json)
        {
            this.json = json;
        }

        public override string ToString() => json.ToJsonString();
    }

    public class JSONException : java.lang.Exception
    {
        public JSONException(string? message) : base(message) { }
    }
}
