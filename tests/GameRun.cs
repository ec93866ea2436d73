using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game in-process as the start program does, from a fresh save folder, and drives
/// it with the player's commands.
/// </summary>
public static class GameRun
{
    public static string SaveFolder;

    public static void Start(string scene = "MainScene", string lang = "en_US.UTF-8", bool freshSave = true)
    {
        if (freshSave || SaveFolder == null)
        {
            SaveFolder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(SaveFolder);
        }
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", SaveFolder);
        // A player started under LANG gets that culture; the engine sets its own.
        Environment.SetEnvironmentVariable("LANG", lang);
        CultureInfo.CurrentCulture = new CultureInfo(lang.Substring(0, 5).Replace('_', '-'));
        Engine.Reset();
        UnityEngine.Random.InitState(7);
        Game.Start(scene);
    }

    /// <summary>A restart keeps the save folder.</summary>
    public static void Restart(string scene = "MainScene") { Start(scene, Environment.GetEnvironmentVariable("LANG"), false); }

    /// <summary>A started game past its tutorial, with this much gold.</summary>
    public static void StartPlaying(long gold = 0)
    {
        Start();
        Do("wait 2");
        Data.Tutorial_Save(false);
        Data.Gold_Save(gold);
    }

    public static void Do(params string[] commands)
    {
        foreach (string command in commands) Player.Execute(command);
    }

    public static string Show(string path = "") { return Player.Show(path); }

    /// <summary>A text as show prints it (line breaks escaped).</summary>
    public static string Shown(string text) { return text.Replace("\n", "\\n"); }

    public static GameDataLoad Data { get { return GameDataLoad.Instance; } }
}
