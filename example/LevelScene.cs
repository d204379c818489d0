using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static SceneBuilder;

/// <summary>
/// A level scene: its controller, its scene script (LevelXGameXBaseClass itself where the level has
/// none), the text of the object to find and the hidden objects, none of them clickable as the scene
/// starts. The AssetsController that the game keeps across scenes comes along when an asset address
/// is given.
/// </summary>
public class LevelScene
{
    public GameControllerBaseClass controller;
    public LevelXGameXBaseClass sceneScript;
    public Text objectToFind;

    public static LevelScene Build(int level, IEnumerable<string> objectNames, string assetsAddress)
    {
        if (assetsAddress != null)
        {
            GameObject assets = new GameObject("AssetsController");
            assets.tag = "AssetsController";
            assets.AddComponent<AssetsController>().assetsAddress = assetsAddress;
        }

        LevelScene scene = new LevelScene();
        GameObject root = Root("Level" + level);
        GameObject hiddenObjects = Child(root, "HiddenObjects");
        List<GameObject> slots = new List<GameObject>();
        foreach (string name in objectNames)
        {
            GameObject hiddenObject = Child(hiddenObjects, name);
            hiddenObject.AddComponent<HiddenObject>();
            hiddenObject.AddComponent<Collider2D>().enabled = false;
            slots.Add(hiddenObject);
        }
        scene.controller = (GameControllerBaseClass)AddScript(Child(root, "GameController"), "GameControllerLevel" + level);
        scene.controller.hiddenObjectsInThisGame = slots;
        scene.objectToFind = Child<Text>(root, "ObjectToFind");
        scene.sceneScript = (LevelXGameXBaseClass)AddScript(Child(root, "SceneScript"), "Level" + level + "GameX");
        scene.sceneScript.gameController = scene.controller;
        scene.sceneScript.objectToFindText = scene.objectToFind;
        root.SetActive(true);
        return scene;
    }

    /// <summary>
    /// Adds the script of that name, as the scene file names it, or LevelXGameXBaseClass where the
    /// game has no such script.
    /// </summary>
    private static Component AddScript(GameObject gameObject, string scriptName)
    {
        System.Type type = typeof(LevelXGameXBaseClass).Assembly.GetType(scriptName) ?? typeof(LevelXGameXBaseClass);
        return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(gameObject, null);
    }

    public List<GameObject> HiddenObjects
    {
        get { return controller.hiddenObjectsInThisGame; }
    }

    /// <summary>
    /// The player taps the object that can be tapped now, and a frame passes. False when none can.
    /// </summary>
    public bool TapClickable()
    {
        GameObject clickable = HiddenObjects.FirstOrDefault(IsClickable);
        if (clickable == null)
        {
            return false;
        }
        Engine.Tap(clickable);
        Engine.Step();
        return true;
    }

    public static bool IsClickable(GameObject hiddenObject)
    {
        return hiddenObject.activeInHierarchy && hiddenObject.GetComponent<Collider2D>().enabled;
    }

    public void Print(TextWriter output)
    {
        output.WriteLine("Object to find: " + objectToFind.text);
        output.WriteLine("Clickable: " + string.Join(", ", HiddenObjects.Where(IsClickable).Select(o => o.name)));
        for (int i = 0; i < HiddenObjects.Count; i++)
        {
            GameObject hiddenObject = HiddenObjects[i];
            string state = !hiddenObject.activeSelf ? "found" : IsClickable(hiddenObject) ? "clickable" : "hidden";
            output.WriteLine("  slot " + i + " " + hiddenObject.name + ": word \"" + hiddenObject.GetComponent<HiddenObject>().translatedWord + "\", " + state);
        }
        output.WriteLine("Data folder " + Application.persistentDataPath + ": " + string.Join(", ", Directory.GetFiles(Application.persistentDataPath).Select(Path.GetFileName)));
    }
}
