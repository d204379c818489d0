/*
 * Drives the level-5 hidden objects with the same scheme as the level-4 controller. Each
 * EnableCollider call takes the first pending name from the inherited hiddenObjectsDictionary and
 * finds the matching entry of hiddenObjectsInThisGame through Enums.Level5Objects. It then
 * switches on that object's Collider2D and removes the name. On Awake it also starts an asset
 * check on a scene object tagged AssetsController, but only when the world-2 settings give the
 * current level a game number of 1. Base initialization runs before that check, and the
 * collections are only read and trimmed here, not filled.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;
using UnityEngine.SceneManagement;

#endregion

/// <summary>
/// Overrides Awake and EnableCollider; the pending-name collection and the object collection it
/// indexes are inherited.
/// </summary>
public class GameControllerLevel5 : GameControllerBaseClass
{
    #region Global Methods and Coroutines

    /// <summary>
    /// As an override this replaces the base Awake when Unity invokes it, so the base version has
    /// to be called explicitly, which the first statement does.
    /// </summary>
    protected override void Awake()
    {
        // Runs first so whatever the base sets up on Awake is in place before the asset check
        // below is started.
        base.Awake();

        // The && short-circuits, so the tag search runs only when the current world-2 level's game
        // number equals 1. The lookup by tag is done twice, and the first result serves only the
        // null test, so a scene without an AssetsController-tagged object skips the check instead
        // of throwing. CheckAsset runs as a coroutine owned by this component, so it spans frames
        // and stops if this controller's GameObject is disabled or destroyed; false, SCENE and 6
        // are passed through unchanged.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1 && GameObject.FindGameObjectWithTag("AssetsController") != null)
            StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 6));
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Works the same way as the level-4 version: at most one collider enabled and one name
    /// consumed per call. Example: if the pending names enumerate as "Clock", "Key", two calls
    /// enable the Clock and then the Key object's collider and leave the collection empty. Any
    /// further calls return without effect.
    /// </summary>
    public override void EnableCollider()
    {
        // Needed because First() on an empty sequence throws.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Case labels are compared ordinally and exactly, so punctuation, spaces, capitals and
            // accents in the stored names must match these strings.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Teddy Bear":
                    // The enum value cast to int is the position in hiddenObjectsInThisGame, so
                    // that collection has to follow the order of Enums.Level5Objects. An object
                    // without a Collider2D makes this assignment throw, which skips the removal
                    // below.
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.TeddyBear].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Clock].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Bottle].GetComponent<Collider2D>().enabled = true;
                    break;
                // The key keeps an apostrophe that the enum member drops; only the string has to
                // match the stored name character for character.
                case "Thor's Hammer":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.ThorsHammer].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ball and Chain":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.BallAndChain].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Books].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pinecone":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Pinecone].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hand Mirror":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.HandMirror].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Key].GetComponent<Collider2D>().enabled = true;
                    break;
                // The key is spelled with an accented é; a name stored as "Faberge Egg" would
                // match no case and would be removed without enabling anything.
                case "Fabergé Egg":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.FabergeEgg].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mask":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Mask].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Ribbon].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Decorative Shield":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.DecorativeShield].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Deer Antlers":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.DeerAntlers].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ceiling Lamps":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.CeilingLamps].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Needlepoint":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Needlepoint].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vase of Roses":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.VaseOfRoses].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Portrait":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Portrait].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rosette Ornament":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.RosetteOrnament].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Photo Frame":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.PhotoFrame].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Urn":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Urn].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Warrior Helmet":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.WarriorHelmet].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Panther Figurine":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.PantherFigurine].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flowers in a Glass":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.FlowersInAGlass].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candle Sconce":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.CandleSconce].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Vanity Case":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.VanityCase].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Blue Box":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.BlueBox].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Present":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Present].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wicker Balls":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.WickerBalls].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Elephant":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.WoodenElephant].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gingerbread Man":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.GingerbreadMan].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bird Cage":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.BirdCage].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pocket Watch":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.PocketWatch].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Padlock].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Apple].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Girl Figurine":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.GirlFigurine].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Teapot":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Teapot].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chess Piece":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.ChessPiece].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Christmas Tree":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.ChristmasTree].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flower Garland":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.FlowerGarland].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Star":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Star].GetComponent<Collider2D>().enabled = true;
                    break;
                // Last case; with no default, an unknown name enables nothing and is still removed
                // below.
                case "Hook":
                    hiddenObjectsInThisGame[(int)Enums.Level5Objects.Hook].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Re-reads First() to remove the name just handled. The collection was not changed in
            // between, so it is the same key the switch used. If the collider access above threw,
            // this line is not reached and the name stays pending.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }

    #endregion
}
