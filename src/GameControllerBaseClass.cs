using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the level controllers. It queues the scene's hidden objects to be found one at a time;
/// each level's EnableCollider makes the object at the head of the queue clickable.
/// </summary>
public abstract class GameControllerBaseClass : MonoBehaviour
{
    /// <summary>
    /// The scene's hidden objects in slot order.
    /// </summary>
    public List<GameObject> hiddenObjectsInThisGame;

    /// <summary>
    /// The objects still to find, by name with their slot, in slot order.
    /// </summary>
    public Dictionary<string, int> hiddenObjectsDictionary = new Dictionary<string, int>();

    protected virtual void Awake()
    {
        for (int i = 0; i < hiddenObjectsInThisGame.Count; i++)
        {
            hiddenObjectsDictionary.Add(hiddenObjectsInThisGame[i].name, i);
        }
    }

    public abstract void EnableCollider();
}
