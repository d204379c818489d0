/*
 * Turns on the Collider2D of at most one hidden object per call, picked by the key that
 * hiddenObjectsDictionary yields first. That key is matched against 44 fixed object names, each
 * bound to one slot from 0 to 43 of hiddenObjectsInThisGame, so the element order of that
 * inherited collection has to line up with the cases. Once the switch has run, the same key is
 * removed, which lets successive calls walk the dictionary one entry at a time until it is empty.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Supplies only the name-to-slot table for its own set of 44 objects; both collections it reads
/// and the method it overrides come from GameControllerBaseClass.
/// </summary>
public class GameControllerLevel1 : GameControllerBaseClass
{
    /// <summary>
    /// Works as a dequeue step: read the first key, enable the collider mapped to it, then drop
    /// that key. Code typed against GameControllerBaseClass reaches this body through virtual
    /// dispatch.
    /// </summary>
    public override void EnableCollider()
    {
        // An empty dictionary turns the call into a no-op, so extra calls after the last entry is
        // consumed change nothing. The guard also keeps the First() calls below off an empty
        // sequence, where LINQ's First throws InvalidOperationException.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // String cases use exact, case-sensitive ordinal comparison. Worked example: if the
            // first key is "Axe", slot 3 is enabled and "Axe" is removed, leaving one entry fewer.
            // A key such as "axe" or "Axe " matches no case and enables nothing, yet it is still
            // removed below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Ladybug":
                    // Every case assumes its slot holds an object carrying a Collider2D. When
                    // GetComponent finds none, setting enabled on the missing result throws and
                    // the removal below never runs, so the same key stays first for the next call.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apples":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sacks of Flour":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Axe":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Signpost":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wheel":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mushrooms":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mousetrap":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Strawberries":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Barrels":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Basket":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pinecone":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tank Barricade":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Compass":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Water Well":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pumpkin":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cowboy Hat":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "World Map":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glasses":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Book":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gas Tank":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gun":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Butterfly" maps to slot 25 here but to slot 31 in GameControllerLevel10 and
                // slot 38 in GameControllerLevel2, so a slot number only means something against
                // this class's own hiddenObjectsInThisGame ordering.
                case "Butterfly":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Potato":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Handsaw":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Goblet":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sword":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Arrow":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Nest":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Neck Shackle":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hazelnuts":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hook":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pan Flute":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Plums":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Helmet":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Turtle Shell":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Magnifying Glass":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Feather":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dandelion":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Snail Shell":
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
                // The highest slot used is 43, so hiddenObjectsInThisGame needs at least 44
                // elements. If it is shorter, reaching this case or any other slot past its end
                // throws an out-of-range exception.
                case "Matches":
                    hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;
            }

            // First() is evaluated a second time instead of reusing the switch key. The shown
            // statements between the two calls do not modify the collection, so both calls yield
            // the same key. Removing only after the enable step means a failed enable leaves the
            // entry in place, while a successful one moves the next call on to the following
            // entry.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
