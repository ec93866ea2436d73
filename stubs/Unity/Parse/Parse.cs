// Stand-in for the Parse SDK and its server (a game's server, not rebuilt): rows are kept per
// server and class in a JSON file under persistentDataPath (or $PARSE_DATA_PATH, so that two save
// folders can share one server); objectIds are generated; queries are answered from the stored
// rows. Tasks complete on worker threads, as the real SDK's do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using UnityEngine;

namespace Parse
{
    public static class ParseClient
    {
        public struct Configuration
        {
            public string ApplicationId { get; set; }
            public string Server { get; set; }
            public string WindowsKey { get; set; }
        }

        internal static Configuration current;

        public static void Initialize(Configuration configuration) { current = configuration; }
    }

    public class ParseException : Exception
    {
        public enum ErrorCode { OtherCause = -1, ObjectNotFound = 101, UsernameTaken = 202 }

        public ErrorCode Code { get; private set; }

        public ParseException(ErrorCode code, string message) : base(message) { Code = code; }
    }

    /// <summary>The server's rows: one file a server, one array a class.</summary>
    static class ParseStore
    {
        static readonly object s_Lock = new object();

        static string File()
        {
            string server = ParseClient.current.Server ?? "local";
            string safe = new string(server.Select(ch => char.IsLetterOrDigit(ch) ? ch : '_').ToArray());
            string folder = Environment.GetEnvironmentVariable("PARSE_DATA_PATH");
            if (string.IsNullOrEmpty(folder)) folder = Application.persistentDataPath;
            return Path.Combine(folder, "parse_" + safe + ".json");
        }

        public static T Use<T>(Func<JsonObject, T> work)
        {
            lock (s_Lock)
            {
                string file = File();
                JsonObject db = System.IO.File.Exists(file) ? JsonNode.Parse(System.IO.File.ReadAllText(file)).AsObject() : new JsonObject();
                T result = work(db);
                System.IO.File.WriteAllText(file, db.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
                return result;
            }
        }

        public static JsonArray Table(JsonObject db, string className)
        {
            if (db[className] == null) db[className] = new JsonArray();
            return db[className].AsArray();
        }

        /// <summary>On the current scheduler: in a frame, the engine's workers, which the frame
        /// waits for.</summary>
        public static Task<T> Run<T>(Func<T> work) { return Task.Factory.StartNew(work); }
    }

    public class ParseObject
    {
        internal readonly Dictionary<string, JsonNode> values = new Dictionary<string, JsonNode>();

        public string ClassName { get; private set; }
        public string ObjectId { get; set; }

        public ParseObject(string className) { ClassName = className; }

        public object this[string key]
        {
            set { values[key] = JsonSerializer.SerializeToNode(value); }
        }

        public bool ContainsKey(string key) { return values.ContainsKey(key); }

        public T Get<T>(string key)
        {
            JsonNode node;
            if (!values.TryGetValue(key, out node)) throw new KeyNotFoundException(key);
            return node == null ? default(T) : node.Deserialize<T>();
        }

        public static ParseQuery<ParseObject> GetQuery(string className) { return new ParseQuery<ParseObject>(className); }

        internal static ParseObject FromRow(string className, JsonObject row)
        {
            ParseObject obj = className == "_User" ? new ParseUser() : new ParseObject(className);
            foreach (KeyValuePair<string, JsonNode> pair in row)
            {
                if (pair.Key == "objectId") obj.ObjectId = (string)pair.Value;
                else if (pair.Key != "password") obj.values[pair.Key] = pair.Value == null ? null : pair.Value.DeepClone();
            }
            return obj;
        }

        /// <summary>Inserts a row with a new objectId, or updates the row of this objectId.</summary>
        public Task SaveAsync() { return ParseStore.Run<object>(() => { Save(null); return null; }); }

        internal void Save(string password)
        {
            ParseStore.Use<object>(db =>
            {
                JsonArray table = ParseStore.Table(db, ClassName);
                JsonObject row = null;
                if (ObjectId == null)
                {
                    ObjectId = Guid.NewGuid().ToString("N").Substring(0, 10);
                    row = new JsonObject { ["objectId"] = ObjectId };
                    table.Add(row);
                }
                else
                {
                    row = table.Select(r => r.AsObject()).FirstOrDefault(r => (string)r["objectId"] == ObjectId);
                    if (row == null) throw new ParseException(ParseException.ErrorCode.ObjectNotFound, "Object not found for update.");
                }
                foreach (KeyValuePair<string, JsonNode> pair in values) row[pair.Key] = pair.Value == null ? null : pair.Value.DeepClone();
                if (password != null) row["password"] = password;
                return null;
            });
        }
    }

    public class ParseQuery<T> where T : ParseObject
    {
        readonly string className;
        readonly List<KeyValuePair<string, string>> equals = new List<KeyValuePair<string, string>>();

        public ParseQuery(string className) { this.className = className; }

        public ParseQuery<T> WhereEqualTo(string key, object value)
        {
            ParseQuery<T> query = new ParseQuery<T>(className);
            query.equals.AddRange(equals);
            // The stored value is compared to this one as JSON text, so an array field matches
            // only an equal whole array, while the Parse server also matches an array that
            // contains the value.
            query.equals.Add(new KeyValuePair<string, string>(key, JsonSerializer.SerializeToNode(value).ToJsonString()));
            return query;
        }

        internal T First(Func<JsonObject, bool> match)
        {
            return ParseStore.Use(db =>
            {
                foreach (JsonNode node in ParseStore.Table(db, className))
                {
                    JsonObject row = node.AsObject();
                    bool all = equals.All(e => row[e.Key] != null && row[e.Key].ToJsonString() == e.Value);
                    if (all && match(row)) return (T)ParseObject.FromRow(className, row);
                }
                return null;
            });
        }

        public Task<T> FirstOrDefaultAsync() { return ParseStore.Run(() => First(row => true)); }

        public Task<T> GetAsync(string objectId)
        {
            return ParseStore.Run(() =>
            {
                T found = First(row => (string)row["objectId"] == objectId);
                if (found == null) throw new ParseException(ParseException.ErrorCode.ObjectNotFound, "Object not found.");
                return found;
            });
        }
    }

    public class ParseUser : ParseObject
    {
        public ParseUser() : base("_User") { }

        public string Username { get { return ContainsKey("username") ? Get<string>("username") : null; } set { this["username"] = value; } }
        public string Email { get { return ContainsKey("email") ? Get<string>("email") : null; } set { this["email"] = value; } }
        public string Password { get; set; }

        static string Hash(string password)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(password ?? string.Empty)));
        }

        /// <summary>A user name already taken faults the task.</summary>
        public Task SignUpAsync()
        {
            return ParseStore.Run<object>(() =>
            {
                ParseUser taken = new ParseQuery<ParseUser>("_User").WhereEqualTo("username", Username).First(row => true);
                if (taken != null) throw new ParseException(ParseException.ErrorCode.UsernameTaken, "Account already exists for this username.");
                Save(Hash(Password));
                return null;
            });
        }

        /// <summary>A wrong name or password faults the task.</summary>
        public static Task<ParseUser> LogInAsync(string username, string password)
        {
            return ParseStore.Run(() =>
            {
                string hash = Hash(password);
                ParseUser user = new ParseQuery<ParseUser>("_User").WhereEqualTo("username", username).First(row => (string)row["password"] == hash);
                if (user == null) throw new ParseException(ParseException.ErrorCode.ObjectNotFound, "Invalid username/password.");
                return user;
            });
        }
    }
}
