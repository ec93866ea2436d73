/*
 * Checks that Prefs stores its values encrypted in PlayerPrefs.json. Values never appear in plain
 * text and survive a restart, and a hand edit to a stored value makes the getter return the
 * caller's default. Each key in the file is MakeHash of the key name plus a private static salt.
 * SaltOf reads that salt by reflection so the test can find the entries to damage.
 */
using System.IO;
using System.Text.Json;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PrefsTests
{
    [Fact]
    public void ValuesAreStoredEncryptedAndReadBackAfterARestart()
    {
        GameRun.Start();
        Prefs.SetLong(Prefs.GOLD, 987654321);
        Prefs.SetString(Prefs.FACE_BOOK_ID, "fb-1");
        string file = File.ReadAllText(Path.Combine(GameRun.SaveFolder, "PlayerPrefs.json"));
        Assert.DoesNotContain("987654321", file);
        Assert.DoesNotContain("fb-1", file);

        GameRun.Restart();
        Assert.Equal(987654321, Prefs.GetLong(Prefs.GOLD, 0));
        Assert.Equal("fb-1", Prefs.GetString(Prefs.FACE_BOOK_ID, string.Empty));
    }

    [Fact]
    public void AValueEditedByHandReadsAsTheDefault()
    {
        GameRun.Start();
        Prefs.SetLong(Prefs.GOLD, 5000);
        Prefs.SetInt(Prefs.JEWEL, 30);
        Prefs.SetString(Prefs.FACE_BOOK_ID, "fb-1");
        string path = Path.Combine(GameRun.SaveFolder, "PlayerPrefs.json");
        Dictionary<string, string> stored = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path));
        // Three kinds of damage are applied: one character at index 2 swapped between A and B, the
        // first four characters cut off, and text that is not base64. Each must fail to decode and
        // fall back to -1 or empty.
        string key = Prefs.MakeHash(Prefs.GOLD + SaltOf());
        char[] value = stored[key].ToCharArray();
        value[2] = value[2] == 'A' ? 'B' : 'A';
        stored[key] = new string(value);
        string jewelKey = Prefs.MakeHash(Prefs.JEWEL + SaltOf());
        stored[jewelKey] = stored[jewelKey].Substring(4);
        stored[Prefs.MakeHash(Prefs.FACE_BOOK_ID + SaltOf())] = "not base64!";
        File.WriteAllText(path, JsonSerializer.Serialize(stored));

        GameRun.Restart();
        Assert.Equal(-1, Prefs.GetLong(Prefs.GOLD, -1));
        Assert.Equal(-1, Prefs.GetInt(Prefs.JEWEL, -1));
        Assert.Equal(string.Empty, Prefs.GetString(Prefs.FACE_BOOK_ID, string.Empty));
    }

    static string SaltOf()
    {
        return (string)typeof(Prefs).GetField("_saltForKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
    }
}
