/*
 * Enables at most one hidden object's Collider2D per call by matching the first key of
 * hiddenObjectsDictionary against 42 object names bound to slots 0 through 41 of
 * hiddenObjectsInThisGame. The mapping holds only if that inherited collection is ordered the same
 * way as these cases. After the switch the key is removed whether or not it matched, so calls
 * consume the dictionary one entry at a time.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Provides just its own 42-entry name-to-slot table; the collections and the overridable
/// EnableCollider member are declared in GameControllerBaseClass.
/// </summary>
public class GameControllerLevel10 : GameControllerBaseClass
{
    /// <summary>
    /// Each call advances by one entry: the first key is read, the matching collider is switched
    /// on, and the key is removed. Code holding a GameControllerBaseClass reference reaches this
    /// override through dynamic dispatch.
    /// </summary>
    public override void EnableCollider()
    {
        // With no entries left, the method returns without touching any object. This also keeps
        // Enumerable.First, which throws on an empty sequence, from being called.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Matching is ordinal and case-sensitive. Worked example: with "Teapot" first, slot 30
            // is enabled and "Teapot" is removed. With "teapot" first, no case matches, nothing is
            // enabled, and the key is still removed.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Petals":
                    // If the object in a slot lacks a Collider2D, GetComponent yields no component
                    // and setting enabled throws before the removal runs, leaving this key first
                    // for the next call.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cushions":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                // The key must contain the same apostrophe character as this literal; a
                // typographic apostrophe in the data would match no case.
                case "Women's Shoes":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Powder Brush":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pencil Cup":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Magnifying Glass" is slot 6 here but slot 39 in GameControllerLevel1, and
                // "Strawberries" is slot 19 here but slot 8 there, so slot numbers cannot be
                // copied between these classes.
                case "Magnifying Glass":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Present":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teddy Bear":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Silk Nightie":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Towel":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Photo Frame":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Compact Powder":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chocolate":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Perfume":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gloves":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Macarons":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mini Tart":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Strawberries":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Comb":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jewelry Box":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pearl Bracelet":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Earrings":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pocket Watch":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Book":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glass of Wine":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Marshmallows":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teapot":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Butterfly":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clothes Hanger":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Doll":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hand Mirror":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Donut":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scented Candle":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teacup":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hourglass":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Diamonds":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pearl Necklace":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // Slot 41 is the highest index used, so hiddenObjectsInThisGame needs at least 42
                // elements for every case to be reachable without an out-of-range exception.
                case "Lotion Bottles":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // The key is fetched again with First(). Nothing between the switch and this line
            // alters the collection in the shown code, so the same entry is removed. Placing the
            // removal after the enable means the entry survives any exception thrown above.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
