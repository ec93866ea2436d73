// Stand-in for the event server that the game's TimeEventManager calls (a server that is not
// here). It listens on 127.0.0.1, hands out user ids (excuteGetId.ctv), lists the events queued for
// a user and package that the user has not confirmed (excuteGetEvt.ctv) and confirms one
// (excuteConfEvtOne.ctv). The events come from a JSON file given at its start: an array of
// {"appPackage", "appId", "evtId", "compList": [{"compIdx", "compCnt"}], "userId" (optional: no
// userId means every user)}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

public class EventServer
{
    readonly HttpListener listener = new HttpListener();
    readonly JsonArray events;
    readonly HashSet<string> confirmed = new HashSet<string>();
    int nextId;

    public EventServer(int port, string eventsJson)
    {
        events = JsonNode.Parse(eventsJson).AsArray();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    public void Start()
    {
        listener.Start();
        Task.Run(Loop);
    }

    public void Stop() { listener.Stop(); }

    async Task Loop()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            string body;
            lock (confirmed) body = Answer(context.Request.Url.AbsolutePath, context.Request.QueryString);
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = body == null ? 404 : 200;
            context.Response.ContentType = "application/json";
            if (body != null) context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    string Answer(string path, System.Collections.Specialized.NameValueCollection query)
    {
        string user = query["userId"], package = query["appPackage"];
        if (path.EndsWith("/excuteGetId.ctv"))
            return new JsonObject { ["becomeID"] = "user" + (++nextId) + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) }.ToJsonString();
        if (path.EndsWith("/excuteGetEvt.ctv"))
        {
            JsonArray list = new JsonArray();
            foreach (JsonNode e in events.Where(e => For(e, user, package) && !confirmed.Contains(Key(user, e))))
                list.Add(new JsonObject { ["appId"] = (string)e["appId"], ["evtId"] = (string)e["evtId"], ["compList"] = e["compList"].DeepClone() });
            return new JsonObject { ["list"] = list }.ToJsonString();
        }
        if (path.EndsWith("/excuteConfEvtOne.ctv"))
        {
            JsonNode match = events.FirstOrDefault(e => For(e, user, package) && (string)e["appId"] == query["appId"] && (string)e["evtId"] == query["evtId"]);
            if (match == null) return new JsonObject { ["result"] = "notFound" }.ToJsonString();
            confirmed.Add(Key(user, match));
            return new JsonObject { ["result"] = "ok" }.ToJsonString();
        }
        return null;
    }

    static bool For(JsonNode e, string user, string package)
    {
        return (string)e["appPackage"] == package && (e["userId"] == null || (string)e["userId"] == user);
    }

    static string Key(string user, JsonNode e) { return user + "|" + (string)e["appId"] + "|" + (string)e["evtId"]; }

    /// <summary>dotnet run --project stubs/EventServer -- PORT EVENTS.json</summary>
    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
        string events = args.Length > 1 ? File.ReadAllText(args[1]) : "[]";
        EventServer server = new EventServer(port, events);
        server.Start();
        Console.WriteLine("Event server on 127.0.0.1:" + port + " (it runs until stopped)");
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
    }
}
