using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AssetsTests
{
    private static string NewFolder()
    {
        // A new folder for each call, so a file stored in one case never shows up in another.
        return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "assets-test-" + Guid.NewGuid())).FullName;
    }

    /// <summary>
    /// Runs level 7 on world-two level 2 with that level's game number; returns where scene8 is
    /// stored.
    /// </summary>
    private static string StartLevel7(int gameNumber, string assetsAddress, string dataFolder)
    {
        // The game number is the entry at index 2, which pairs with world2CurrentLevel=2.
        Game.New("world2CurrentLevel=2", "world2GameNumberInLevel=0,0," + gameNumber);
        // Set before the build so that anything downloaded goes into this folder.
        Application.persistentDataPath = dataFolder;
        LevelScene.Build(7, Game.Objects(7), assetsAddress);
        Engine.Run(1f);
        return Path.Combine(dataFolder, "scene8");
    }

    [Fact]
    public void TheFirstGameDownloadsTheNextScene()
    {
        StringWriter log = Game.CaptureLog();
        // Only game number 1 downloads the next scene.
        Assert.True(File.Exists(StartLevel7(1, Program.DefaultAssetsAddress, NewFolder())));
        Assert.Contains("Downloaded scene8", log.ToString());
    }

    [Fact]
    public void NothingIsDownloadedOnLaterGamesWhenStoredOrWithoutAssetsController()
    {
        StringWriter log = Game.CaptureLog();
        Assert.False(File.Exists(StartLevel7(2, Program.DefaultAssetsAddress, NewFolder())));
        Assert.False(File.Exists(StartLevel7(1, null, NewFolder())));

        string stored = NewFolder();
        File.WriteAllText(Path.Combine(stored, "scene8"), "stored");
        Assert.Equal("stored", File.ReadAllText(StartLevel7(1, Program.DefaultAssetsAddress, stored)));
        // The later game, the null address and the already stored file all leave the log empty.
        Assert.Equal("", log.ToString());

        // A source without the file: the failure is logged, nothing is stored and the level plays on.
        Assert.False(File.Exists(StartLevel7(1, new Uri(NewFolder()).AbsoluteUri, NewFolder())));
        Assert.Contains("Download of scene8 failed", log.ToString());
        // After the failed download the level still shows its first word.
        Assert.Equal("Carpet", UnityEngine.Object.FindObjectOfType<LevelXGameXBaseClass>().objectToFindText.text);
    }
}
