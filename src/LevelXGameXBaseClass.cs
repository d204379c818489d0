using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene script of a level. The scene scripts set the level ids and the words of the hidden objects,
/// then this shows the first object to find and makes it clickable.
/// </summary>
public class LevelXGameXBaseClass : MonoBehaviour
{
    public GameControllerBaseClass gameController;

    /// <summary>
    /// Shows the word of the object to find.
    /// </summary>
    public Text objectToFindText;

    protected Enums.WorldLevels level;
    protected Enums.WorldLevels levelTA;

    protected virtual void Start()
    {
        ShowNextObject();
    }

    /// <summary>
    /// Shows the word of the object at the head of the queue and makes that object clickable. With
    /// the queue empty, the text is cleared.
    /// </summary>
    public void ShowNextObject()
    {
        if (gameController.hiddenObjectsDictionary.Count > 0)
        {
            int slot = gameController.hiddenObjectsDictionary.First().Value;
            objectToFindText.text = gameController.hiddenObjectsInThisGame[slot].GetComponent<HiddenObject>().translatedWord;
            gameController.EnableCollider();
        }
        else
        {
            objectToFindText.text = "";
        }
    }
}
