/*
 * Drives the worlds screen through its startup and checks the star totals per world, the unlock of
 * world two and the state of its lock, cards and buttons. Each test seeds state with Game.New,
 * builds WorldsScene, advances the engine and reads the controller's objects together with
 * Variables and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class WorldsTests
{
    [Fact]
    public void WorldTwoStaysLockedBelow35RecountedStars()
    {
        // 34 stars in the seven unlocked levels; the stars of locked level 8 do not count.
        Game.New("numberOfUnlockedLevelInWorldOne=7", "starsWonInLevel=5,5,5,5,5,5,4,3", "starsInWorld=40,7");
        WorldsScene scene = WorldsScene.Build();
        // 5 × 6 + 4 = 34 replaces the seeded 40 and is stored in PlayerPrefs. World two's "7/50"
        // comes from the unchanged starsInWorld[1].
        Engine.Run(Program.RunSeconds);

        GameControllerWorlds worlds = scene.controller;
        Assert.Equal("34/45", worlds.starsInWorlds.worldOneStars.text);
        Assert.Equal("7/50", worlds.starsInWorlds.worldTwoStars.text);
        Assert.Equal(34, PlayerPrefs.GetInt("starsInWorldOne"));
        Assert.True(worlds.lockInfo[0].activeSelf);
        Assert.False(worlds.starsCard[0].activeSelf);
        Assert.False(worlds.playButtons[0].activeSelf);
        Assert.Equal(0, Variables.isWorldUnlocked[1]);
        Assert.True(Variables.worldsOn);
    }

    [Fact]
    public void WorldTwoUnlocksAt35StarsAndShowsItsCardsAfterTheAnimation()
    {
        // Seven levels with 5 stars each give exactly 35, the lowest total that unlocks world two.
        Game.New("numberOfUnlockedLevelInWorldOne=7", "starsWonInLevel=5,5,5,5,5,5,5");
        WorldsScene scene = WorldsScene.Build();
        // 1.5 seconds catches the unlock animation while it plays, with the stars card still
        // hidden. One more second shows the cards.
        Engine.Run(1.5f);

        GameControllerWorlds worlds = scene.controller;
        Assert.Equal(1, Variables.isWorldUnlocked[1]);
        Assert.Equal(1, PlayerPrefs.GetInt("worldTwoUnlocked"));
        Assert.Equal(-800f, worlds.scrollTransform.anchoredPosition.x);
        Assert.True(scene.sounds.levelUnlockSound.isPlaying);
        Assert.True(worlds.lockAnimation[0].isPlaying);
        Assert.Equal("Base Layer.UnlockLevels", worlds.imageAnimator[0].playingState);
        Assert.False(worlds.starsCard[0].activeSelf);

        Engine.Run(1f);
        Assert.True(worlds.starsCard[0].activeSelf);
        Assert.True(worlds.playButtons[0].activeSelf);
        Assert.False(worlds.lockInfo[0].activeSelf);
    }

    [Fact]
    public void UnlockedWorldTwoShowsAtOnceAndTheButtonsWork()
    {
        Game.New("isWorldUnlocked=1,1", "currentWorld=1");
        WorldsScene scene = WorldsScene.Build();
        // An already unlocked world needs only one step and plays its unlocked animation without
        // the unlock sound.
        Engine.Step();

        GameControllerWorlds worlds = scene.controller;
        Assert.True(worlds.starsCard[0].activeSelf);
        Assert.True(worlds.playButtons[0].activeSelf);
        Assert.False(worlds.lockInfo[0].activeSelf);
        Assert.Equal("Base Layer.UnlockedLevelAnimation", worlds.imageAnimator[0].playingState);
        Assert.Equal(-800f, worlds.scrollTransform.anchoredPosition.x);
        Assert.False(scene.sounds.levelUnlockSound.isPlaying);

        // The flag is cleared first so the check shows that TurnOnWorlds sets it.
        Variables.worldsOn = false;
        worlds.TurnOnWorlds();
        worlds.ClickSoundPlay();
        Assert.True(Variables.worldsOn);
        Assert.True(scene.sounds.clickSound.isPlaying);
    }
}
