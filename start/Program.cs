using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Starts the game: registers the scene builder, loads the first scene (MainScene unless another
/// is named) and runs the player on standard input.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Game.Start(args.Length > 0 ? args[0] : "MainScene");
        Player.Run(Console.In);
    }
}
