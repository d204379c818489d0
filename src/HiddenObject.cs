using UnityEngine;

/// <summary>
/// An object the player looks for. The engine calls OnMouseDown only while its Collider2D is
/// enabled, so only the object to find can be tapped.
/// </summary>
public class HiddenObject : MonoBehaviour
{
    public string translatedWord;

    /// <summary>
    /// Found: the object hides, and the next one is shown and made clickable.
    /// </summary>
    void OnMouseDown()
    {
        gameObject.SetActive(false);
        FindObjectOfType<LevelXGameXBaseClass>().ShowNextObject();
    }
}
