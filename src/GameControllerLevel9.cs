/*
 * Specializes the shared game controller for one scene: on wake it may start an asset check, and
 * it turns on clickable objects one at a time by name. The base class supplies
 * hiddenObjectsDictionary and hiddenObjectsInThisGame. Each EnableCollider call takes the first
 * remaining dictionary entry, enables the Collider2D of the matching scene object and drops that
 * entry, so repeated calls walk through the dictionary until it is empty. The name-to-slot table
 * below ties each name to a fixed position in hiddenObjectsInThisGame, so the array order set up
 * in the scene must match it exactly.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;
using GameBrain;

public class GameControllerLevel9:GameControllerBaseClass
{
    /// <summary>
    /// Runs the base Awake first so the shared setup is finished before the optional asset check
    /// starts.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // The check runs only when the world-2 game counter for the current level equals 1 and an
        // object tagged AssetsController exists. If that object is absent, the step is skipped
        // without error. The tagged object is looked up twice, once for the test and once to fetch
        // its component.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel]==1 && GameObject.FindGameObjectWithTag("AssetsController")!=null)
        {
            // CheckAsset is started as a coroutine owned by this controller, so it stops if this
            // component's game object is deactivated or destroyed. The arguments are passed
            // exactly as written.
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 10));
        }
    }

    /// <summary>
    /// Enables at most one collider per call, and does nothing when the dictionary is empty.
    /// Example: if the first key is "Hat", slot 3 gets its Collider2D enabled and "Hat" is removed,
    /// so the next call moves on to the following entry.
    /// </summary>
    public override void EnableCollider()
    {
        if (hiddenObjectsDictionary.Count>0)
        {
            // Names are matched exactly, including case, spaces and the accented letter in
            // "Fabergé Egg". A key that is not in this list enables nothing, but it is still
            // removed below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Pillows":
                    // Slots run from 0 to 42 in the order of the cases, so hiddenObjectsInThisGame
                    // needs at least 43 entries. Every slot that is reached needs a Collider2D
                    // component; if GetComponent finds none, the assignment fails.
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hourglass":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pink Present":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bronze Decorative Box":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lavender":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Donut":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candy":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ballerina Dress":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gramophone":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Round Gift Box":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird Cage":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fruit":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Roses":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chandelier":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candlestick":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teddy Bear":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wicker Balls":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hand Mirror":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teacup":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clothes Hanger":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hanging Flowers":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clews":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bunny":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ballerina":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Fabergé Egg":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Daisies":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Makeup Mirror":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jewelry Tree":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Jewelry Box":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Necklace":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pocket Watch":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lipstick":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Diamonds":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gloves":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Needlepoint":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teapot":
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Removing after the switch consumes the entry whether or not a case matched. First()
            // is called a second time here, but it returns the same key because nothing changed
            // the dictionary in between.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
