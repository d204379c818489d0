/*
 * Enables the 2D collider of one level-three hidden object per call. The object is chosen by the
 * first key currently in the inherited hiddenObjectsDictionary, and that key is removed
 * afterwards. Each name is tied to a fixed index in the inherited hiddenObjectsInThisGame
 * collection, so the objects in that collection must be in the same order as the cases below, from
 * "Candles" at 0 to "Screw" at 41. Because each key is removed after use, successive calls work
 * through the dictionary one entry at a time until it is empty, after which calls do nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Supplies only the level-specific mapping from names to indexes; the shared fields and whatever
/// calls EnableCollider come from GameControllerBaseClass.
/// </summary>
public class GameControllerLevel3 : GameControllerBaseClass {
    /// <summary>
    /// Overrides the base hook. Each call consumes at most one dictionary entry and enables at most
    /// one collider, leaving every other object's collider as it was.
    /// </summary>
    public override void EnableCollider()
    {
        // An empty dictionary means every entry has already been consumed, so the call returns
        // without touching any object and without calling First, which would throw on an empty
        // sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // First comes from LINQ and returns whichever entry the dictionary enumerates first.
            // The key is compared as an exact, case-sensitive string, so it must match the labels
            // below character for character.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Each case assumes hiddenObjectsInThisGame has at least 42 entries and that the
                // entry at the given index carries a Collider2D. For example, a first key of
                // "Lantern" enables the collider on entry 6.
                case "Candles":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Barrel":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gas Tank":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottles":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Water Lilies":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lantern":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fife":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mousetrap":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                // The apostrophe is part of the key, so "Thors Hammer" or a curly quote would fall
                // through every case.
                case "Thor's Hammer":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Anchor":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Nest":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bucket":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Box":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Quiver":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lamppost":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladies' Shoes":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paper Plane":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pumpkin":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Round Shield":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cannon":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coat of Arms":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rope Ladder":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Parsley":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sack":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spatula":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pink Flower":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bouquet of Roses":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Covered Wagon":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Guitar":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcases":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Map":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bracelet":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clay Water Jug":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rope":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Medieval Banner":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headstone":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hook":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // A key that matches no case enables nothing, but it is still removed below, so
                // that name is skipped for good.
                case "Screw":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // First is evaluated again here. The dictionary has not changed since the switch, so
            // it yields the same key handled above and this removes exactly that entry. Using
            // "Lantern" again: after entry 6 is enabled, "Lantern" leaves the dictionary, and the
            // next call reads whichever entry now comes first.
            this.hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
