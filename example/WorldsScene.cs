/*
 * Builds the world-select scene under an inactive root: the menus, a scroll holding the two world
 * cards, and one-entry arrays for world two's lock, stars card, play button and image animator.
 * The root is activated once the controller is wired. Print reports those parts, the scroll
 * position, Variables.worldsOn and the shared sound, save and scene output.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using static SceneBuilder;

/// <summary>
/// The world-select scene: two world cards in a scroll, world two locked as the scene starts.
/// </summary>
public class WorldsScene
{
    public GameControllerWorlds controller;
    public SoundManager sounds;

    public static WorldsScene Build()
    {
        WorldsScene scene = new WorldsScene();
        GameObject root = Root("Worlds");
        scene.sounds = Sounds(root);
        GameControllerWorlds controller = scene.controller = Child<GameControllerWorlds>(root, "GameController");
        controller.menuManagerScript = Child<MenuManager>(root, "MenuManager");
        controller.menus = new MenusInWorlds
        {
            worldMenu = Child(root, "WorldMenu"),
            settings = Child(root, "Settings"),
            settingsSubMenu = Child(root, "SettingsSubMenu", false)
        };
        // The scroll starts at anchored x 0 inside the world menu; Print reports the x it has
        // after the run.
        controller.scrollTransform = RectChild(controller.menus.worldMenu, "Scroll", 0f);
        GameObject worldOne = RectChild(controller.scrollTransform.gameObject, "WorldOne", 0f).gameObject;
        // World two sits 800 units to the right of world one.
        GameObject worldTwo = RectChild(controller.scrollTransform.gameObject, "WorldTwo", 800f).gameObject;
        controller.worlds = new[] { worldOne, worldTwo };
        controller.starsInWorlds = new StarsInWorlds
        {
            worldOneStars = Child<Text>(worldOne, "Stars"),
            worldTwoStars = Child<Text>(worldTwo, "Stars")
        };
        // Only world two can be locked, so each of these arrays has one entry, index 0, for it.
        controller.imageAnimator = new[] { CardAnimator(worldTwo, "Image") };
        controller.lockAnimation = new[] { Child<Animation>(worldTwo, "LockInfo") };
        // The lock info is the object that carries the lock Animation.
        controller.lockInfo = new[] { controller.lockAnimation[0].gameObject };
        // The stars card and play button start hidden.
        controller.starsCard = new[] { Child(worldTwo, "StarsCard", false) };
        controller.playButtons = new[] { Child(worldTwo, "PlayButton", false) };
        root.SetActive(true);
        return scene;
    }

    public void Print(TextWriter output)
    {
        output.WriteLine("World one stars: " + controller.starsInWorlds.worldOneStars.text);
        output.WriteLine("World two stars: " + controller.starsInWorlds.worldTwoStars.text);
        output.WriteLine("World two: lock info " + OnOff(controller.lockInfo[0]) + ", stars card " + OnOff(controller.starsCard[0]) + ", play button " + OnOff(controller.playButtons[0]));
        output.WriteLine("World two image: " + (controller.imageAnimator[0].playingState ?? "not played") + "; lock animation played: " + YesNo(controller.lockAnimation[0].isPlaying));
        output.WriteLine("Scroll x: " + controller.scrollTransform.anchoredPosition.x);
        output.WriteLine("Worlds on: " + YesNo(Variables.worldsOn));
        PrintCommon(output, sounds);
    }
}
