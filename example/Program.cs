/*
 * Reads the scene name from the first argument and every later argument as name=value, where the
 * option names set locals and any other name sets game state before the scene is built. It then
 * builds the scene, runs the engine for RunSeconds, applies the requested actions and prints the
 * result. It returns 0, or 2 with the usage text after bad input.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Starts one scene with the saved game state given as name=value inputs, runs it for a few
/// simulated seconds, applies the player's actions and prints what the screen then shows.
/// </summary>
public static class Program
{
    /// <summary>
    /// Simulated seconds that a scene runs before the actions, long enough for every unlock
    /// animation to finish.
    /// </summary>
    public const float RunSeconds = 3f;

    private const string Usage = "usage: SCENE [name=value ...]\n"
        + "  SCENE: worlds, menu, level1 ... level10\n"
        + "  name=value: a static field of GeneralSettings or Variables, an int or a comma-separated array\n"
        + "  objects=FILE (level: the hidden objects' names, one a line in slot order)\n"
        + "  assets=FOLDER or address (level: the asset source; the stand-in folder stubs/assets if not given)\n"
        + "  play=N (menu: press the play button of level index N, 0 for the first)\n"
        + "  refresh (menu: set the unlock texts again)\n"
        + "  taps=K (level: tap the clickable object K times)";

    /// <summary>
    /// The example's asset source: the stand-in folder stubs/assets, copied beside the program.
    /// </summary>
    public static string DefaultAssetsAddress
    {
        // A file URI for the assets folder in the program's base directory.
        get { return new Uri(Path.Combine(AppContext.BaseDirectory, "assets")).AbsoluteUri; }
    }

    public static int Main(string[] args)
    {
        try
        {
            // Bad arguments, unparsable numbers and unreadable files, such as a missing objects
            // file, end with exit code 2 instead of a crash.
            return Run(args);
        }
        catch (Exception exception) when (exception is ArgumentException || exception is FormatException || exception is IOException)
        {
            Console.Error.WriteLine(exception.Message);
            Console.Error.WriteLine(Usage);
            return 2;
        }
    }

    private static int Run(string[] args)
    {
        Engine.Reset();
        string objectsFile = null;
        string assetsAddress = DefaultAssetsAddress;
        int play = -1;
        int taps = 0;
        bool refresh = false;
        // Splitting at the first '=' only keeps later ones in the value, so assets=a=b gives a=b;
        // an argument with no '=', like refresh, gets an empty value.
        foreach (string[] input in args.Skip(1).Select(arg => arg.Split('=', 2)))
        {
            string value = input.Length > 1 ? input[1] : "";
            switch (input[0])
            {
                case "objects":
                    objectsFile = value;
                    break;
                case "assets":
                    // A value containing :// is taken as an address as given; a folder path is
                    // made absolute and turned into a file URI.
                    assetsAddress = value.Contains("://") ? value : new Uri(Path.GetFullPath(value)).AbsoluteUri;
                    break;
                case "play":
                    play = int.Parse(value);
                    break;
                case "taps":
                    taps = int.Parse(value);
                    break;
                case "refresh":
                    refresh = true;
                    break;
                default:
                    // Unknown names reach GameState.Set, which throws for a name that matches no
                    // field.
                    GameState.Set(input[0], value);
                    break;
            }
        }

        string scene = args.Length > 0 ? args[0] : "";
        if (scene == "worlds")
        {
            WorldsScene worlds = WorldsScene.Build();
            Engine.Run(RunSeconds);
            worlds.Print(Console.Out);
        }
        else if (scene == "menu")
        {
            MenuScene menu = MenuScene.Build();
            Engine.Run(RunSeconds);
            // Actions run after the scene has run, so the unlock animations are done; refresh
            // comes before play.
            if (refresh)
            {
                menu.controller.SetUnlockNextLevelText();
            }
            if (play >= 0)
            {
                menu.controller.LoadLevel(play);
            }
            menu.Print(Console.Out);
        }
        else if (scene.StartsWith("level") && int.TryParse(scene.Substring(5), out int level) && level >= 1 && level <= 10)
        {
            if (objectsFile == null)
            {
                throw new ArgumentException("A level needs objects=FILE");
            }
            LevelScene levelScene = LevelScene.Build(level, File.ReadAllLines(objectsFile).Where(line => line != ""), assetsAddress);
            Engine.Run(RunSeconds);
            // Stops after taps taps or at the first call that finds nothing clickable; a taps
            // value of zero or less taps nothing.
            for (int i = 0; i < taps && levelScene.TapClickable(); i++)
            {
            }
            levelScene.Print(Console.Out);
        }
        else
        {
            throw new ArgumentException("Unknown scene: " + scene);
        }
        return 0;
    }
}
