using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Builds scene objects the way a scene file would: each object under its parent, then its
/// components and the Inspector fields of its scripts, all under a root that stays inactive until
/// the scene is complete, so that no script wakes before its fields are set.
/// </summary>
public static class SceneBuilder
{
    /// <summary>
    /// The states of the controller that the level and world card Animators play.
    /// </summary>
    private static readonly string[] CardAnimatorStates = { "Base Layer.UnlockLevels", "Base Layer.UnlockedLevelAnimation" };

    public static GameObject Root(string name)
    {
        GameObject root = new GameObject(name);
        root.SetActive(false);
        return root;
    }

    public static GameObject Child(GameObject parent, string name, bool active = true)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        child.SetActive(active);
        return child;
    }

    public static T Child<T>(GameObject parent, string name, bool active = true) where T : Component, new()
    {
        return Child(parent, name, active).AddComponent<T>();
    }

    /// <summary>
    /// A UI element at that x position; its RectTransform is added before it gets its parent.
    /// </summary>
    public static RectTransform RectChild(GameObject parent, string name, float x)
    {
        GameObject child = new GameObject(name);
        RectTransform rectTransform = child.AddComponent<RectTransform>();
        rectTransform.anchoredPosition = new Vector2(x, 0f);
        child.transform.parent = parent.transform;
        return rectTransform;
    }

    public static Animator CardAnimator(GameObject parent, string name)
    {
        Animator animator = Child<Animator>(parent, name);
        animator.states = CardAnimatorStates;
        return animator;
    }

    public static SoundManager Sounds(GameObject parent)
    {
        SoundManager sounds = Child<SoundManager>(parent, "SoundManager");
        sounds.levelUnlockSound = Child<AudioSource>(sounds.gameObject, "LevelUnlockSound");
        sounds.clickSound = Child<AudioSource>(sounds.gameObject, "ClickSound");
        return sounds;
    }

    public static string OnOff(GameObject gameObject)
    {
        return gameObject.activeSelf ? "on" : "off";
    }

    public static string YesNo(bool value)
    {
        return value ? "yes" : "no";
    }

    /// <summary>
    /// The sounds played, the PlayerPrefs saved and the scene asked for.
    /// </summary>
    public static void PrintCommon(TextWriter output, SoundManager sounds)
    {
        output.WriteLine("Sounds played: level unlock " + YesNo(sounds.levelUnlockSound.isPlaying) + ", click " + YesNo(sounds.clickSound.isPlaying));
        output.WriteLine("PlayerPrefs saved: " + string.Join(", ", PlayerPrefs.keys.Select(key => key + "=" + PlayerPrefs.GetInt(key))));
        output.WriteLine("Scene asked for: " + (SceneManager.requestedScene ?? "none"));
    }
}

/// <summary>
/// Sets the saved game state, the static fields of GeneralSettings and Variables, from name=value
/// inputs: an int, or a comma-separated int or float array that fills the field's array from the
/// start.
/// </summary>
public static class GameState
{
    public static void Set(string name, string value)
    {
        FieldInfo field = typeof(GeneralSettings).GetField(name) ?? typeof(Variables).GetField(name);
        if (field == null)
        {
            throw new ArgumentException("No game state is called " + name);
        }
        if (field.FieldType == typeof(int))
        {
            field.SetValue(null, int.Parse(value, CultureInfo.InvariantCulture));
        }
        else if (field.FieldType == typeof(int[]))
        {
            int[] values = value.Split(',').Select(item => int.Parse(item, CultureInfo.InvariantCulture)).ToArray();
            Array.Copy(values, (int[])field.GetValue(null), values.Length);
        }
        else if (field.FieldType == typeof(float[]))
        {
            float[] values = value.Split(',').Select(item => float.Parse(item, CultureInfo.InvariantCulture)).ToArray();
            Array.Copy(values, (float[])field.GetValue(null), values.Length);
        }
        else
        {
            throw new ArgumentException(name + " is not an int or an int or float array");
        }
    }
}
