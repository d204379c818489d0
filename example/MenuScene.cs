/*
 * Builds the level-select scene under an inactive root and activates the root only after every
 * reference is set. It adds the menu manager and the menus holder, the closed character, settings
 * and rate-us menus, and a main-menu controller whose arrays point at each level card's texts,
 * star images and lock parts. Print then reads the same references back to report each card, the
 * menus, the scroll position and the shared sound, save and scene output.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using static SceneBuilder;

/// <summary>
/// The level-select scene: nine level cards in a scroll snap, levels 2 to 9 locked as the scene
/// starts, and the character, settings and rate-us menus closed.
/// </summary>
public class MenuScene
{
    /// <summary>
    /// Matches the nine entries of the world-one arrays in GeneralSettings; a card's zero-based
    /// index is its level number minus one.
    /// </summary>
    public const int Levels = 9;

    public GameControllerMainMenu controller;
    public GameControllerMenu menus;
    public SoundManager sounds;

    public static MenuScene Build()
    {
        MenuScene scene = new MenuScene();
        GameObject root = Root("MainMenu");
        scene.sounds = Sounds(root);
        MenuManager menuManager = Child<MenuManager>(root, "MenuManager");
        scene.menus = Child<GameControllerMenu>(root, "GameControllerMenu");
        scene.menus.menuManagerScript = menuManager;
        CharacterMenu characterMenu = Child<CharacterMenu>(root, "CharacterMenu", false);
        // Panels follow the order of Enums.CharacterMenuPhases, which Print relies on when it
        // casts the active panel's index back to a phase; all three start hidden.
        characterMenu.phasePanels = new[] { Child(characterMenu.gameObject, "Phase1", false), Child(characterMenu.gameObject, "Phase2", false), Child(characterMenu.gameObject, "Phase3", false) };
        scene.menus.menus = new MenusInMainMenu
        {
            characterMenu = characterMenu.gameObject,
            settingsSubMenu = Child(root, "SettingsSubMenu", false),
            rateUsMenu = Child(root, "RateUsMenu", false)
        };

        // The chained assignment keeps the controller both in the scene and in a local used for
        // the wiring below.
        GameControllerMainMenu controller = scene.controller = Child<GameControllerMainMenu>(root, "GameController");
        controller.menuManagerScript = menuManager;
        controller.gameControllerMenu = scene.menus;
        controller.levelMenu = Child(root, "LevelMenu");
        controller._horizontalScrollSnap = Child<HorizontalScrollSnap>(controller.levelMenu, "ScrollSnap");
        GameObject container = Child(controller._horizontalScrollSnap.gameObject, "Levels");
        // The snap scrolls the Levels object, the parent of every card, so Print reports the
        // scroll as that object's local x.
        controller._horizontalScrollSnap.ScreensContainer = container.transform;

        controller.levels = new GameObject[Levels];
        controller.pointsToNextStarText = new Text[Levels];
        controller.numberOfStars = new Text[Levels];
        controller.mainMenuStarsInLevel = new Image[Levels];
        controller.mainMenuLevelOneBigStars = new GameObject[Levels];
        // Parts that only a lockable level has get Levels - 1 entries, since the first level is
        // never locked; card i fills entry i - 1, so Level2 (i = 1) fills entry 0.
        controller.unlockNextLevelText = new Text[Levels - 1];
        controller.starsInfoCards = new GameObject[Levels - 1];
        controller.nextStarInfoCards = new GameObject[Levels - 1];
        controller.playButtons = new GameObject[Levels - 1];
        controller.locks = new GameObject[Levels - 1];
        for (int i = 0; i < Levels; i++)
        {
            GameObject level = controller.levels[i] = Child(container, "Level" + (i + 1));
            // Cards sit 800 units apart: Level3 (i = 2) is at x = 1600.
            level.transform.localPosition = new Vector3(i * 800f, 0f, 0f);
            // Created first, the Image animator is child 0 of the card, which is how Print finds
            // it.
            CardAnimator(level, "Image");
            controller.pointsToNextStarText[i] = Child<Text>(level, "PointsToNextStar");
            controller.numberOfStars[i] = Child<Text>(level, "NumberOfStars");
            controller.mainMenuStarsInLevel[i] = Child<Image>(level, "StarsFill");
            GameObject bigStars = controller.mainMenuLevelOneBigStars[i] = Child(level, "BigStars");
            // Five big stars, all hidden at start; Print counts the active ones.
            for (int star = 0; star < 5; star++)
            {
                Child(bigStars, "Star" + (star + 1), false);
            }
            if (i > 0)
            {
                controller.unlockNextLevelText[i - 1] = Child<Text>(level, "UnlockNextLevel");
                controller.starsInfoCards[i - 1] = Child(level, "StarsInfoCard", false);
                controller.nextStarInfoCards[i - 1] = Child(level, "NextStarInfoCard", false);
                controller.playButtons[i - 1] = Child(level, "PlayButton", false);
                controller.locks[i - 1] = Child<Animation>(level, "Lock").gameObject;
            }
        }
        root.SetActive(true);
        return scene;
    }

    public void Print(TextWriter output)
    {
        for (int i = 0; i < Levels; i++)
        {
            Transform bigStars = controller.mainMenuLevelOneBigStars[i].transform;
            int starsShown = Enumerable.Range(0, bigStars.childCount).Count(star => bigStars.GetChild(star).gameObject.activeSelf);
            output.WriteLine("Level " + (i + 1) + ": stars " + controller.numberOfStars[i].text + ", fill " + controller.mainMenuStarsInLevel[i].fillAmount + ", big stars " + starsShown + ", points text \"" + controller.pointsToNextStarText[i].text + "\"");
            // A null playing state prints as not played.
            string image = controller.levels[i].transform.GetChild(0).GetComponent<Animator>().playingState ?? "not played";
            // The first level has no entries in the shorter arrays, so only its image is printed.
            if (i == 0)
            {
                output.WriteLine("  image " + image);
                continue;
            }
            output.WriteLine("  unlock text \"" + controller.unlockNextLevelText[i - 1].text + "\"");
            output.WriteLine("  stars card " + OnOff(controller.starsInfoCards[i - 1]) + ", next star card " + OnOff(controller.nextStarInfoCards[i - 1]) + ", play button " + OnOff(controller.playButtons[i - 1]) + ", lock " + OnOff(controller.locks[i - 1]) + ", lock animation played " + YesNo(controller.locks[i - 1].GetComponent<Animation>().isPlaying) + ", image " + image);
        }
        CharacterMenu characterMenu = menus.menus.characterMenu.GetComponent<CharacterMenu>();
        // FindIndex gives -1 while every panel is hidden, and then no phase is printed.
        int phase = System.Array.FindIndex(characterMenu.phasePanels, panel => panel.activeSelf);
        output.WriteLine("Character menu: " + OnOff(menus.menus.characterMenu) + (phase >= 0 ? ", phase " + (Enums.CharacterMenuPhases)phase : ""));
        output.WriteLine("Settings sub menu: " + OnOff(menus.menus.settingsSubMenu) + "; rate-us menu: " + OnOff(menus.menus.rateUsMenu));
        output.WriteLine("Scroll x: " + controller._horizontalScrollSnap.ScreensContainer.localPosition.x);
        PrintCommon(output, sounds);
    }
}
