// Stand-in for the Facebook C# SDK together with Facebook's sign-in and Graph server, which can't
// be had here. It answers Get and Post from a local JSON store of one account, whose path the
// environment variable FBREADER_GRAPH_STORE gives (else graph-store.json, else the shipped
// sample-graph.json, beside the program), and writes what Post sends into that store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Facebook
{
    public class FacebookApiException : Exception
    {
        public FacebookApiException(string message) : base(message)
        {
        }
    }

    public class FacebookOAuthException : FacebookApiException
    {
        public FacebookOAuthException(string message) : base(message)
        {
        }
    }

    public class FacebookOAuthResult
    {
        public bool IsSuccess { get; internal set; }
        public string AccessToken { get; internal set; }
        public DateTime Expires { get; internal set; }
        public string ErrorDescription { get; internal set; }
    }

    public class FacebookClient
    {
        public const string LoginSuccessUrl = "https://www.facebook.com/connect/login_success.html";
        private static readonly object storeLock = new object();

        public string AccessToken { get; set; }

        /// <summary>The store's path: FBREADER_GRAPH_STORE, else graph-store.json or sample-graph.json beside the program.</summary>
        private static string StorePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("FBREADER_GRAPH_STORE");
                if (!string.IsNullOrEmpty(path))
                    return path;
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                string own = Path.Combine(dir, "graph-store.json");
                return File.Exists(own) ? own : Path.Combine(dir, "sample-graph.json");
            }
        }

        /// <summary>The sign-in address for the application and permissions.</summary>
        public Uri GetLoginUrl(string appId, IEnumerable<string> permissions)
        {
            return new Uri(string.Format("https://www.facebook.com/dialog/oauth?client_id={0}&redirect_uri={1}&response_type=token&scope={2}",
                                         Uri.EscapeDataString(appId), Uri.EscapeDataString(LoginSuccessUrl),
                                         Uri.EscapeDataString(string.Join(",", permissions))));
        }

        /// <summary>Reads the sign-in redirect: a token and its lifetime, or the error it names.</summary>
        public bool TryParseOAuthCallbackUrl(Uri url, out FacebookOAuthResult result)
        {
            result = null;
            if (url == null || !url.AbsoluteUri.StartsWith(LoginSuccessUrl, StringComparison.OrdinalIgnoreCase))
                return false;
            var values = HttpUtility.ParseQueryString(url.Query.TrimStart('?'));
            values.Add(HttpUtility.ParseQueryString(url.Fragment.TrimStart('#')));
            result = new FacebookOAuthResult();
            if (!string.IsNullOrEmpty(values["access_token"]))
            {
                int seconds;
                result.IsSuccess = true;
                result.AccessToken = values["access_token"];
                result.Expires = int.TryParse(values["expires_in"], out seconds) && seconds > 0
                                     ? DateTime.Now.AddSeconds(seconds) : DateTime.MaxValue;
            }
            else
                result.ErrorDescription = values["error_description"] ?? values["error"] ?? "The sign-in gave no token.";
            return true;
        }

        public object Get(string path)
        {
            return Get(path, null);
        }

        /// <summary>
        /// An object by ID ("me" is the account), or a connection such as "me/home", "{id}/feed" or a
        /// post's "{id}/comments" as {"data": [...]}, newest first, cut by the "limit", "until"
        /// and "since" (unix time) parameters.
        /// </summary>
        public object Get(string path, IDictionary<string, object> parameters)
        {
            lock (storeLock)
            {
                JObject store = Load();
                path = Resolve(store, path.Trim('/'));
                JToken found = store["objects"][path];
                if (found != null)
                    return ToPlain(found);
                var connection = store["connections"][path] as JArray;
                string[] parts = path.Split('/');
                if (connection == null && parts.Length == 2 && (parts[1] == "comments" || parts[1] == "likes"))
                {
                    JObject post = Posts(store, parts[0]).FirstOrDefault();
                    if (post != null)
                        connection = post[parts[1]] != null ? (JArray)post[parts[1]]["data"] : new JArray();
                }
                if (connection == null)
                    throw new FacebookApiException("Unknown path: " + path);
                IEnumerable<JToken> items = connection.OrderByDescending(i => (string)i["created_time"]);
                object until, since, limit;
                if (parameters != null && parameters.TryGetValue("until", out until))
                {
                    DateTime before = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(until, CultureInfo.InvariantCulture));
                    items = items.Where(i => i["created_time"] == null || ParseTime((string)i["created_time"]) < before);
                }
                if (parameters != null && parameters.TryGetValue("since", out since))
                {
                    DateTime after = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(Convert.ToDouble(since, CultureInfo.InvariantCulture));
                    items = items.Where(i => i["created_time"] == null || ParseTime((string)i["created_time"]) >= after);
                }
                if (parameters != null && parameters.TryGetValue("limit", out limit))
                    items = items.Take(Convert.ToInt32(limit, CultureInfo.InvariantCulture));
                // The answer is a plain Dictionary with a List under "data". The SDK gives its own
                // JsonObject and JsonArray instead, which implement IDictionary<string, object>
                // and IList<object>. Code that casts to those interfaces works with both, but a
                // cast to JsonObject fails here.
                return new Dictionary<string, object> { { "data", items.Select(ToPlain).ToList() } };
            }
        }

        /// <summary>
        /// "{id}/feed" posts a status (on the account's own wall) or a wall post, "{id}/comments"
        /// comments on a post, "{id}/likes" likes it. Gives {"id": ...}, or true for a like.
        /// </summary>
        public object Post(string path, IDictionary<string, object> parameters)
        {
            lock (storeLock)
            {
                JObject store = Load();
                string[] parts = Resolve(store, path.Trim('/')).Split('/');
                if (parts.Length != 2)
                    throw new FacebookApiException("Unknown path: " + path);
                string id = parts[0], connection = parts[1];
                string meId = (string)store["me"];
                var me = new JObject { { "id", meId }, { "name", store["objects"][meId]["name"] } };
                string message = parameters != null && parameters.ContainsKey("message") ? Convert.ToString(parameters["message"]) : null;
                string newId = id + "_" + DateTime.UtcNow.Ticks;
                var item = new JObject { { "id", newId }, { "from", me }, { "message", message }, { "created_time", DateTime.UtcNow.ToString("s") + "+0000" } };
                object answer = new Dictionary<string, object> { { "id", newId } };
                if (store["objects"][id] == null && Posts(store, id).Count == 0)
                    throw new FacebookApiException("(#803) Unknown object: " + id);
                if (connection != "likes" && string.IsNullOrWhiteSpace(message))
                    throw new FacebookApiException("(#100) Missing message");
                if (connection == "feed")
                {
                    item["type"] = "status";
                    Connection(store, id + "/feed").Add(item);
                    if (id == meId)
                        Connection(store, id + "/statuses").Add(item.DeepClone());
                    else
                        item["to"] = new JObject { { "data", new JArray(new JObject { { "id", id }, { "name", store["objects"][id]["name"] } }) } };
                    Connection(store, meId + "/home").Add(item.DeepClone());
                }
                else if (connection == "comments" || connection == "likes")
                {
                    foreach (JObject post in Posts(store, id))
                    {
                        if (post[connection] == null)
                            post[connection] = new JObject { { "data", new JArray() } };
                        var data = (JArray)post[connection]["data"];
                        // The server keeps one like per user.
                        if (connection == "comments" || data.All(l => (string)l["id"] != (string)me["id"]))
                            data.Add(connection == "likes" ? (JToken)me.DeepClone() : item.DeepClone());
                    }
                    if (connection == "likes")
                        answer = true;
                }
                else
                    throw new FacebookApiException("Unknown path: " + path);
                // Unlike the SDK, which sends the request to the Graph server, this writes the
                // change into the local store file, rewriting it whole. When neither
                // FBREADER_GRAPH_STORE nor graph-store.json is there, that file is
                // sample-graph.json itself.
                File.WriteAllText(StorePath, store.ToString(Formatting.Indented));
                return answer;
            }
        }

        private JObject Load()
        {
            JObject store;
            using (var reader = new JsonTextReader(new StringReader(File.ReadAllText(StorePath))) { DateParseHandling = DateParseHandling.None })
                store = JObject.Load(reader);
            if (string.IsNullOrEmpty(AccessToken) || AccessToken != (string)store["access_token"])
                throw new FacebookOAuthException("(OAuthException) Invalid OAuth access token.");
            return store;
        }

        private static string Resolve(JObject store, string path)
        {
            return path == "me" || path.StartsWith("me/") ? (string)store["me"] + path.Substring(2) : path;
        }

        /// <summary>Every copy of the post with this ID in the store's connections.</summary>
        private static List<JObject> Posts(JObject store, string id)
        {
            return ((JObject)store["connections"]).Properties().SelectMany(p => p.Value.Children<JObject>())
                                                 .Where(p => (string)p["id"] == id).ToList();
        }

        private static JArray Connection(JObject store, string path)
        {
            var connections = (JObject)store["connections"];
            if (connections[path] == null)
                connections[path] = new JArray();
            return (JArray)connections[path];
        }

        /// <summary>JSON as the SDK gives it: dictionaries, lists and plain values.</summary>
        private static object ToPlain(JToken token)
        {
            var obj = token as JObject;
            if (obj != null)
                return obj.Properties().ToDictionary(p => p.Name, p => ToPlain(p.Value));
            var array = token as JArray;
            if (array != null)
                return array.Select(ToPlain).ToList();
            return ((JValue)token).Value;
        }

        /// <summary>Reads a Graph time such as 2026-12-01T10:00:00+0000.</summary>
        private static DateTime ParseTime(string time)
        {
            if (time.Length > 5 && (time[time.Length - 5] == '+' || time[time.Length - 5] == '-'))
                time = time.Insert(time.Length - 2, ":");
            return DateTimeOffset.Parse(time, CultureInfo.InvariantCulture).UtcDateTime;
        }
    }
}
