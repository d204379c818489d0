/*
 * Runs a hidden-object scene whose clickable items are unlocked in turn from a name-to-slot table.
 * After the base Awake, it starts AssetsController.CheckAsset with scene number 8, but only when
 * the world-2 game counter for the current level is 1. EnableCollider pops the first entry of
 * hiddenObjectsDictionary on each call and enables the Collider2D on the matching element of
 * hiddenObjectsInThisGame. The array's order must match the switch's indices.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Differs from the Level6 and Level8 controllers only in the number passed to CheckAsset and in
/// the names and slots listed in EnableCollider.
/// </summary>
public class GameControllerLevel7 : GameControllerBaseClass
{
    /// <summary>
    /// The base Awake runs before anything else, so the asset check never starts before the base
    /// class's own Awake work is done.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // The inner lookup uses world2CurrentLevel as an index, so an out-of-range level throws
        // here. Every counter value except 1 leaves the asset check unstarted.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // A null result, meaning no active object is tagged "AssetsController", silently skips
            // the check. The tag search is repeated on the next line, and a tagged object without
            // an AssetsController component makes that call throw.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
            {
                // The coroutine belongs to this controller, so destroying or disabling this object
                // ends it early. The scene number passed here is 8.
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 8));
            }
        }
    }

    /// <summary>
    /// Each call unlocks the next pending hidden object, or returns quietly when none remain.
    /// Example: if "Teapot" comes first, element 13 gets its collider enabled and "Teapot" leaves
    /// the dictionary, so repeated calls work through the entries one by one.
    /// </summary>
    public override void EnableCollider()
    {
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The entry taken is simply the first one the dictionary enumerates. The switch order
            // below plays no part in which object is unlocked next.
            var firstElementInDictionary = hiddenObjectsDictionary.First();
            // Keys are matched ordinally, so "Cup of Tea" and "cup of tea" are different. A key
            // with no case here is dropped below without enabling any collider.
            switch (firstElementInDictionary.Key)
            {
                case "Carpet":
                    // Indices run from 0 to 42, so the array needs 43 or more elements. An element
                    // without a Collider2D makes GetComponent return null and the assignment
                    // throw.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cowboy Hat":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gummy Bears":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cup of Tea":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Currants":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cherries":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Blueberry Pie":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice Cream":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Olives":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pudding":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Salt Shaker":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Heart Pralines":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grapes":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teapot":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pomegranate":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pine Cones":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    // "Apple" is slot 16 in this level. The Level8 controller maps "Apple" to slot
                    // 5, so the table cannot be shared across levels.
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candy Cane":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Croissants":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pears":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fork":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Strawberries":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mushroom":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Goblet":
                    // "Goblet" is slot 23 here but slot 32 in the Level8 controller.
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Raspberries":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Banana":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apricots":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Macarons":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Donuts":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Muffin":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sauce":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pocket Watch":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chocolate Cake":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glass of Wine":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Snail Shell":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chocolate":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "White Cake":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spoon":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knife":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Orange":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Egg":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle Stopper":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Plums":
                    // "Plums" is the final case and uses slot 42, the highest index this table
                    // needs.
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Removal is unconditional, so the dictionary shrinks by exactly one per successful
            // call. An exception in the switch skips this line and leaves the same entry to be
            // tried again.
            hiddenObjectsDictionary.Remove(firstElementInDictionary.Key);
        }
    }
}
