/*
 * Drives the main menu scene through its startup and checks the labels, star displays, level
 * unlocks, one-time popups and level loading it produces. Each test seeds saved state with
 * Game.New, builds the scene and advances the engine with OpenMenu, then reads the controller's UI
 * objects, Variables, GeneralSettings and PlayerPrefs. Tests that open the menu again call
 * Engine.Reset between openings, and expect the one-time flags stored in PlayerPrefs by the first
 * opening to still apply.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// The scene is built before the engine runs, so the run covers its startup. Callers pass a
    /// shorter time, such as 1f, to see an unlock animation while it is still playing.
    /// </summary>
    private static MenuScene OpenMenu(float seconds = Program.RunSeconds)
    {
        MenuScene scene = MenuScene.Build();
        Engine.Run(seconds);
        return scene;
    }

    private static bool CharacterPhaseShown(MenuScene scene, Enums.CharacterMenuPhases phase)
    {
        // The phase enum value is used directly as an index into phasePanels, so the panel order
        // must follow the enum order. The menu object itself must also be active.
        return scene.menus.menus.characterMenu.activeSelf && scene.menus.menus.characterMenu.GetComponent<CharacterMenu>().phasePanels[(int)phase].activeSelf;
    }

    [Fact]
    public void OpeningTheMenuSetsUnlockTextsPointsAndStars()
    {
        // Array values are comma-separated and index 0 is level one, so here levels one and two
        // are unlocked, with 4 and 2 stored stars.
        Game.New("numberOfUnlockedLevelInWorldOne=2", "isLevelUnlocked=1,1", "starsWonInLevel=4,2", "points=1200,10000", "fillAmountForStarsByLevel=0.8,0.4");
        GameControllerMainMenu menu = OpenMenu().controller;

        Assert.True(Variables.mainMenuOn);
        // As RefreshingSetsTheOpeningTextsWithoutUnlocking also shows, the text at index i follows
        // starsWonInLevel[i], so 2 stars at index 1 give the singular text.
        Assert.Equal(LanguageManager.unlockNextLevelSingular, menu.unlockNextLevelText[1].text);
        Assert.Equal(LanguageManager.locked, menu.unlockNextLevelText[2].text);
        Assert.Equal(LanguageManager.locked, menu.unlockNextLevelText[7].text);
        Assert.True(menu.playButtons[0].activeSelf);
        Assert.False(menu.locks[0].activeSelf);
        Assert.False(menu.playButtons[1].activeSelf);

        Assert.Equal("Points to next star: 1,300", menu.pointsToNextStarText[0].text);
        Assert.Equal(0.8f, menu.mainMenuStarsInLevel[0].fillAmount);
        Assert.Equal("4/5", menu.numberOfStars[0].text);
        // The big-star children are indexed from 0: with 4 stars the fourth star (child 3) is on
        // and the fifth (child 4) is off.
        Assert.True(menu.mainMenuLevelOneBigStars[0].transform.GetChild(3).gameObject.activeSelf);
        Assert.False(menu.mainMenuLevelOneBigStars[0].transform.GetChild(4).gameObject.activeSelf);

        // Past the fifth threshold the level counts 5 stars, but only after its unlock text was set.
        Assert.Equal(LanguageManager.youWonAllStars, menu.pointsToNextStarText[1].text);
        Assert.Equal("5/5", menu.numberOfStars[1].text);
        // The unlock check saw level two's stored 2 stars, fewer than the 3 that unlock a level in
        // ThreeStarsUnlockTheNextLevel, so level three stays locked despite the 5/5.
        Assert.Equal(0, Variables.isLevelUnlocked[2]);
    }

    [Fact]
    public void ThreeStarsUnlockTheNextLevel()
    {
        Game.New("starsWonInLevel=3");
        // Capture starts before the menu opens because the analytics line is written during
        // startup.
        System.IO.StringWriter log = Game.CaptureLog();
        MenuScene scene = OpenMenu(1f);
        GameControllerMainMenu menu = scene.controller;

        Assert.Equal(1, Variables.isLevelUnlocked[1]);
        Assert.Equal(2, GeneralSettings.numberOfUnlockedLevelInWorldOne);
        Assert.Equal(1, PlayerPrefs.GetInt("levelTwoUnlocked"));
        Assert.Equal(2, PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne"));
        // The world screen test expects the same -800 offset when it shows world two.
        Assert.Equal(-800f, menu._horizontalScrollSnap.ScreensContainer.localPosition.x);
        Assert.Contains("Analytics event: world 1, level 2", log.ToString());
        Assert.True(scene.sounds.levelUnlockSound.isPlaying);
        Assert.True(menu.locks[0].GetComponent<Animation>().isPlaying);
        Assert.Equal("Base Layer.UnlockLevels", menu.levels[1].transform.GetChild(0).GetComponent<Animator>().playingState);
        // The play button stays hidden while the unlock animation plays, and the check after two
        // more seconds finds it shown again.
        Assert.False(menu.playButtons[0].activeSelf);

        Engine.Run(2f);
        Assert.True(menu.starsInfoCards[0].activeSelf);
        Assert.True(menu.nextStarInfoCards[0].activeSelf);
        Assert.True(menu.playButtons[0].activeSelf);
        Assert.False(menu.locks[0].activeSelf);
        // The first unlock shows neither the rate-us menu nor the character menu.
        Assert.False(scene.menus.menus.rateUsMenu.activeSelf);
        Assert.False(scene.menus.menus.characterMenu.activeSelf);
    }

    [Fact]
    public void EachCharacterMenuPhaseShowsOnce()
    {
        Game.New("numberOfUnlockedLevelInWorldOne=7", "isLevelUnlocked=1,1,1,1,1,1,1", "starsWonInLevel=3,3,3,3,3,3,3");
        Assert.True(CharacterPhaseShown(OpenMenu(), Enums.CharacterMenuPhases.SHOW_1));
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown1x"));

        // PlayerPrefs outlive the reset, so the first phase's flag keeps SHOW_1 from returning.
        Engine.Reset();
        // Index 7 is the eighth level, and 3 stars there bring the second phase.
        GeneralSettings.starsWonInLevel[7] = 3;
        Assert.True(CharacterPhaseShown(OpenMenu(), Enums.CharacterMenuPhases.SHOW_2));
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown2x"));

        // 35 stars show the third phase when the menu opens, with no unlock.
        Engine.Reset();
        GeneralSettings.starsInWorld[0] = 35;
        Assert.True(CharacterPhaseShown(OpenMenu(), Enums.CharacterMenuPhases.SHOW_3));
        Assert.Equal(1, PlayerPrefs.GetInt("isCharacterMenuShown3x"));

        // With all three flags stored, the character menu stays hidden.
        Engine.Reset();
        Assert.False(OpenMenu().menus.menus.characterMenu.activeSelf);
    }

    [Fact]
    public void RateUsMenuShowsOnceAfterRemindMeLater()
    {
        Game.New("starsWonInLevel=3", "remindMeLater=1");
        Assert.True(OpenMenu().menus.menus.rateUsMenu.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("rateUsOneShown"));

        // Level three unlocks on this second opening, but rateUsOneShown keeps the rate-us menu
        // closed.
        Engine.Reset();
        GeneralSettings.starsWonInLevel[1] = 3;
        MenuScene scene = OpenMenu();
        Assert.Equal(1, Variables.isLevelUnlocked[2]);
        Assert.False(scene.menus.menus.rateUsMenu.activeSelf);
    }

    [Fact]
    public void PlayingALevelKeepsTheRepeatListOnlyForTheSameLevel()
    {
        Game.New("currentLevel=2");
        MenuScene scene = OpenMenu();
        GeneralSettings.keysToRepeat.Add("Axe");

        // Loading the current level keeps the repeat list. Either way the request goes to the
        // "Loading" scene, not to the level itself.
        scene.controller.LoadLevel(2);
        Assert.Single(GeneralSettings.keysToRepeat);
        Assert.True(scene.sounds.clickSound.isPlaying);
        Assert.Equal("Loading", SceneManager.requestedScene);

        // A different level clears the list and becomes currentLevel.
        scene.controller.LoadLevel(3);
        Assert.Empty(GeneralSettings.keysToRepeat);
        Assert.Equal(3, GeneralSettings.currentLevel);
    }

    [Fact]
    public void RefreshingSetsTheOpeningTextsWithoutUnlocking()
    {
        Game.New();
        GameControllerMainMenu menu = OpenMenu().controller;

        GeneralSettings.starsWonInLevel[0] = 1;
        menu.SetUnlockNextLevelText();
        // With 1 of the 3 stars needed, the text asks for 3 − 1 = 2 more.
        Assert.Equal("Win 2 more stars in the previous level to unlock it", menu.unlockNextLevelText[0].text);

        GeneralSettings.starsWonInLevel[0] = 2;
        menu.SetUnlockNextLevelText();
        Assert.Equal(LanguageManager.unlockNextLevelSingular, menu.unlockNextLevelText[0].text);

        GeneralSettings.starsWonInLevel[0] = 3;
        menu.SetUnlockNextLevelText();
        // The run lets any startup work finish before the check that the refresh changed texts
        // only: no unlock, no PlayerPrefs keys, no play button.
        Engine.Run(Program.RunSeconds);
        Assert.Equal(LanguageManager.unlockNextLevel, menu.unlockNextLevelText[0].text);
        Assert.Equal(LanguageManager.locked, menu.unlockNextLevelText[1].text);
        Assert.Equal(0, Variables.isLevelUnlocked[1]);
        Assert.Empty(PlayerPrefs.keys);
        Assert.False(menu.playButtons[0].activeSelf);
    }

    [Fact]
    public void ThaiTextsGetMoreLineSpacingAndOthersStayAsTheyAre()
    {
        // The static text is saved and restored in finally so later tests see the original value
        // even if an assertion fails.
        string locked = LanguageManager.locked;
        LanguageManager.locked = "ล็อก";
        try
        {
            Game.New();
            GameControllerMainMenu menu = OpenMenu().controller;
            // Only the text that shows the Thai locked string gets extra spacing. Text 0 belongs
            // to the unlocked first level and keeps 1.
            Assert.True(menu.unlockNextLevelText[7].lineSpacing > 1f);
            Assert.Equal(1f, menu.unlockNextLevelText[0].lineSpacing);
        }
        finally
        {
            LanguageManager.locked = locked;
        }
    }
}
