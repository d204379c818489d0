/*
 * Matches the first key of hiddenObjectsDictionary against 42 object names, enables the Collider2D
 * on the element at the corresponding slot (0 through 41) of hiddenObjectsInThisGame, then removes
 * that key. Each call therefore enables at most one collider and shortens the dictionary by one
 * entry, and an empty dictionary leaves everything untouched. The results are correct only if the
 * inherited collection holds its objects in the same order as the cases listed here.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Overrides only EnableCollider. The name list is this class's entire contribution, and both
/// collections are declared in GameControllerBaseClass.
/// </summary>
public class GameControllerLevel2 : GameControllerBaseClass
{
    /// <summary>
    /// Reads, enables, then removes, in that order, so one call corresponds to one consumed entry.
    /// Calls made through a base-class reference run this body.
    /// </summary>
    public override void EnableCollider()
    {
        // Guards the First() calls below, which would throw InvalidOperationException on an empty
        // sequence. With the guard, an empty dictionary makes the call do nothing.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Comparison is exact and case-sensitive. Worked example: a first key of "Key" enables
            // slot 23 and removes "Key", so a dictionary of 3 entries drops to 2.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Weather Vane":
                    // Each slot must hold an object with a Collider2D. Otherwise setting enabled
                    // on GetComponent's empty result throws, the removal is skipped, and the same
                    // key comes up again on the next call.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hot Air Balloon":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pennant":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ceiling Lamp":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Violin Bow":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Music Stand":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird Cage":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Towel":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                // Only the singular "Mushroom" matches here, while GameControllerLevel1 expects
                // "Mushrooms". A plural key reaching this class selects no case and is removed
                // without enabling anything.
                case "Mushroom":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pineapple":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Red Flower":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Heel Shoe":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boat":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Shrub":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sheet Rope":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Carriage":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wagon":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fishing Rod":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cattail":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chain":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Padlock" and "Binoculars" also appear in GameControllerLevel1 at slots 14 and
                // 15, while here they are 22 and 20, so slot numbers belong to this class alone.
                case "Padlock":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Motorcycle Gloves":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bicycle":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Briefcase":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lamppost":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pocket Watch":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dreamcatcher":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cannon":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle of Wine":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Medieval Banner":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bucket of Fish":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pine Cones":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Acorns":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wedding Ring":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Slot 41 is the last index referenced, so hiddenObjectsInThisGame must hold at
                // least 42 elements or this case throws an out-of-range exception.
                case "Screw":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // The removal repeats First() rather than storing the key. The shown code does not
            // change the collection in between, so the matched entry is the one removed. An
            // unmatched key is discarded the same way, without any collider being enabled.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
