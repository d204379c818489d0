/*
 * Handles one hidden-object scene by enabling item colliders one at a time. Awake does the base
 * setup, then starts AssetsController.CheckAsset with scene number 9, provided the world-2 game
 * counter for the current level equals 1. Each EnableCollider call reads the first pending entry
 * of hiddenObjectsDictionary, switches on its name to pick a slot in hiddenObjectsInThisGame,
 * enables that slot's Collider2D and removes the entry. This table uses 42 slots, one fewer than
 * the Level6 and Level7 tables.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Only the CheckAsset number and the name-to-slot table in EnableCollider set this controller
/// apart from the Level6 and Level7 ones.
/// </summary>
public class GameControllerLevel8 : GameControllerBaseClass
{
    /// <summary>
    /// Calling base.Awake first keeps the base class's own Awake work ahead of the asset check.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // world2CurrentLevel must be a valid index into world2GameNumberInLevel or this throws. A
        // counter other than 1 means no asset check is started.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // With no active object tagged "AssetsController", the check is skipped. The next line
            // searches for the tag again, and it throws if that object has no AssetsController
            // component.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // Started on this controller, the coroutine ends if this object is destroyed or
                // deactivated. The scene number passed is 9.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 9));
            }
        }
    }

    /// <summary>
    /// Enables one collider per call and ignores calls once the dictionary is empty. Example: with
    /// "Compass" first, slot 34 gets its Collider2D enabled and "Compass" is removed, so the
    /// following call handles the next entry.
    /// </summary>
    public override void EnableCollider()
    {
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The next object is whichever entry the dictionary enumerates first. The case order
            // below does not decide it.
            var firstElementInDictionary = hiddenObjectsDictionary.First();
            // Matching is exact, so "Fabergé Egg" must contain the same accented character as the
            // key. Any unmatched key enables nothing but is still removed.
            switch (firstElementInDictionary.Key)
            {
                case "Plate":
                    // Slots run from 0 to 41, so hiddenObjectsInThisGame needs at least 42
                    // elements, each with a Collider2D. Otherwise indexing or setting .enabled
                    // throws.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Decorative Plates":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ink":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scroll":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dagger":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    // "Apple" is slot 5 here, while the Level7 controller uses slot 16 for the
                    // same name.
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candy in Jars":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tennis Racket":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hourglass":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird House":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vase of Flowers":
                    // "Vase of Flowers" is slot 10 in this table but slot 13 in the Level6 one.
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pegasus":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ball":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pumpkin":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Houseplant":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clay Jar":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cushion":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Blanket":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fabergé Egg":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Soup Bowl":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sleigh Bells":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ring":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glasses":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pearls":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Alarm Clock":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golden Flower":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pink Rose":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Music Box":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teddy Bear":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Goblet":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Girl Figurine":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Compass":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Quill":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Monocle":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Spoon":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Towel":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Axe":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    // "Umbrella" is the last case and uses slot 41. It is a different key from the
                    // Level6 "Oil paper Umbrella".
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The key is removed whether or not a case matched, so each completed call leaves one
            // fewer entry. A throw above skips this line, and the same entry is retried on the
            // next call.
            hiddenObjectsDictionary.Remove(firstElementInDictionary.Key);
        }
    }
}
