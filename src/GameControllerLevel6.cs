/*
 * Sets up one hidden-object scene on top of GameControllerBaseClass and unlocks its objects one at
 * a time. Awake runs the base setup first. Then, only when the world-2 game counter for the
 * current level equals 1, it starts an AssetsController.CheckAsset coroutine with scene number 7.
 * Each EnableCollider call takes one entry from hiddenObjectsDictionary, maps its display name to
 * a fixed slot in hiddenObjectsInThisGame, turns on that slot's Collider2D and drops the entry.
 * The order of objects in hiddenObjectsInThisGame must match the slot indices written in the
 * switch.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Adds no fields of its own. The only differences from the Level7 and Level8 controllers are the
/// number passed in Awake and the name-to-slot table in EnableCollider.
/// </summary>
public class GameControllerLevel6 : GameControllerBaseClass
{
    /// <summary>
    /// Unity calls Awake once when the object loads. Calling base.Awake first means the asset check
    /// starts only after the base class has done its own Awake work.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // world2CurrentLevel is used as an index into world2GameNumberInLevel, so it must be in
        // range or this line throws. Any stored value other than 1 skips the asset check
        // completely.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // FindGameObjectWithTag returns null when no active object carries the tag, so a
            // missing AssetsController just skips the check. The lookup runs again on the next
            // line. If the object found there lacks an AssetsController component, GetComponent
            // yields null and the call throws.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // StartCoroutine is called on this controller, so the coroutine stops if this
                // object is destroyed or deactivated. The arguments are false, SCENE and 7, and
                // the 7 is the only value that differs between the three Awake methods.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 7));
            }
        }
    }

    /// <summary>
    /// Enables at most one collider per call and does nothing when the dictionary is empty.
    /// Example: if the first entry's key is "Harp", slot 5 gets its Collider2D enabled and "Harp"
    /// is removed. The next call then handles whichever entry comes first after that.
    /// </summary>
    public override void EnableCollider()
    {
        if (hiddenObjectsDictionary.Count > 0)
        {
            // First() returns whatever entry the dictionary's enumeration yields first. So the
            // order in which objects become clickable follows that enumeration, not the order of
            // the cases below.
            var firstElementInDictionary = hiddenObjectsDictionary.First();
            // String keys are matched exactly and case-sensitively, so "Oil paper Umbrella" needs
            // its lowercase p. A key that matches no case enables nothing but is still removed
            // below.
            switch (firstElementInDictionary.Key)
            {
                case "Oil paper Umbrella":
                    // Slots run from 0 to 42 in case order, so hiddenObjectsInThisGame needs at
                    // least 43 elements. Each used element also needs a Collider2D, or the index
                    // or the .enabled access throws.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Letter":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Seahorse":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rug":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Harp":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vintage Camera":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Aviator Goggles":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candle":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Quill and Ink":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tobacco Pipe":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chocolate Truffles":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suit of Armor":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vase of Flowers":
                    // Slot numbers belong to this level only: "Vase of Flowers" is slot 13 here,
                    // while the Level8 controller maps the same name to slot 10.
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Map":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Horse":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Twine":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Leather Gloves":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Silk Scarf":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Necklace":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Crown":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candlestick":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Male Hat":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ball and Chain":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Snow Globe":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rose":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess Pieces":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Violin":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cloche Hat":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tea Set":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Playing Cards":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wine Glass":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horse Figurine":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Round Shield":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knight Painting":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wall Lamp":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Elephant":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Angel":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dice":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coins":
                    // "Coins" is the last case and uses slot 42, the highest index in this table.
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // The entry is removed whether or not a case matched, so each call shrinks the
            // dictionary by one. If an exception is thrown above, this line is never reached, the
            // entry stays, and the next call retries it.
            hiddenObjectsDictionary.Remove(firstElementInDictionary.Key);
        }
    }
}
