// Stand-in for the Audio Toolkit's AudioController: no sound is played; it keeps what plays and
// the category volumes, and logs them.
using System.Collections.Generic;
using UnityEngine;

public static class AudioController
{
    public static string music;
    public static string lastEffect;
    public static readonly Dictionary<string, float> categoryVolumes = new Dictionary<string, float>();

    public static bool IsPlaying(string audioID) { return music == audioID; }

    public static void Play(string audioID)
    {
        lastEffect = audioID;
        Debug.Log("AudioController.Play " + audioID);
    }

    public static void PlayMusic(string audioID, float volume, float delay, float startTime)
    {
        music = audioID;
        Debug.Log("AudioController.PlayMusic " + audioID);
    }

    public static void StopMusic() { music = null; }

    public static void SetCategoryVolume(string name, float volume)
    {
        if (categoryVolumes.ContainsKey(name) && categoryVolumes[name] == volume) return;
        categoryVolumes[name] = volume;
        Debug.Log("AudioController.SetCategoryVolume " + name + " " + volume);
    }
}
