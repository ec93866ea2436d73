// Stand-in for Easy Save 2: one JSON file a key under persistentDataPath/es2.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

public static class ES2
{
    static string File(string key) { return Path.Combine(Directory.CreateDirectory(Path.Combine(Application.persistentDataPath, "es2")).FullName, key + ".json"); }

    public static bool Exists(string key) { return System.IO.File.Exists(File(key)); }

    public static void Save<TKey, TValue>(Dictionary<TKey, TValue> param, string key)
    {
        System.IO.File.WriteAllText(File(key), JsonSerializer.Serialize(param));
    }

    public static Dictionary<TKey, TValue> LoadDictionary<TKey, TValue>(string key)
    {
        return JsonSerializer.Deserialize<Dictionary<TKey, TValue>>(System.IO.File.ReadAllText(File(key)));
    }
}
