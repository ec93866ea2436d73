// Stand-in for the JSONObject asset: parses text with System.Text.Json and reads it the way the
// game does (fields by key, strings, lists, numbers).
using System.Collections.Generic;
using System.Text.Json.Nodes;

public class JSONObject
{
    readonly JsonNode node;

    public JSONObject(string text) : this(Parse(text)) { }

    JSONObject(JsonNode node) { this.node = node; }

    static JsonNode Parse(string text)
    {
        try { return JsonNode.Parse(text); }
        catch (System.Text.Json.JsonException) { return null; }
    }

    public JSONObject this[string key]
    {
        get
        {
            JsonObject obj = node as JsonObject;
            // A field that holds JSON null reads as missing here and gives null, unlike the asset,
            // which gives a JSONObject of type NULL.
            return obj != null && obj[key] != null ? new JSONObject(obj[key]) : null;
        }
    }

    public string str { get { return node is JsonValue v && v.TryGetValue(out string s) ? s : null; } }

    public long i { get { return node is JsonValue v ? (v.TryGetValue(out long l) ? l : long.Parse(v.ToString())) : 0; } }

    public List<JSONObject> list
    {
        get
        {
            List<JSONObject> items = new List<JSONObject>();
            if (node is JsonArray array) foreach (JsonNode item in array) items.Add(new JSONObject(item));
            return items;
        }
    }

    public override string ToString() { return node == null ? "null" : node.ToJsonString(); }
}
