/*
 * Enables the colliders of the level-4 hidden objects one at a time. Each call takes the name at
 * the front of the inherited hiddenObjectsDictionary and uses a switch to map it to a slot in
 * hiddenObjectsInThisGame. It then turns on that object's Collider2D and removes the name. Both
 * collections are inherited, and this code only reads and trims them, so successive calls walk
 * through the pending names in enumeration order.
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
/// Adds nothing beyond the EnableCollider override; both collections it works on are inherited
/// members.
/// </summary>
public class GameControllerLevel4 : GameControllerBaseClass
{
    #region Public Methods

    /// <summary>
    /// Each call enables at most one collider and consumes at most one name. Example: with pending
    /// names enumerating as "Chain" then "Grapes", the first call turns on the Chain object's
    /// collider and drops "Chain". The second call does the same for "Grapes", and a third finds
    /// the count at zero and does nothing.
    /// </summary>
    public override void EnableCollider()
    {
        // Guard for the empty case: First() throws InvalidOperationException on an empty sequence,
        // so without this check a call after the last name would fail instead of returning
        // quietly.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Matching compares the whole name exactly and case-sensitively, spaces included, so a
            // key such as "Treasure chest" or "TreasureChest" falls through every case.
            switch (hiddenObjectsDictionary.First().Key)
            {
                case "Chain":
                    // The enum value cast to int is the position in hiddenObjectsInThisGame, so
                    // that collection has to be ordered exactly as Enums.Level4Objects. If the
                    // object there has no Collider2D, setting enabled throws, the Remove below is
                    // skipped, and the same name is tried again on the next call.
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Chain].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Grapes":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Grapes].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Treasure Chest":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.TreasureChest].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Suitcase].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Hat].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Crown":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Crown].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trophy Planter":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.TrophyPlanter].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Presents":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Presents].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Blanket":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Blanket].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Beam":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.WoodenBeam].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Curtain":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Curtain].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rope":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Rope].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wall Ornament":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.WallOrnament].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candle Sconce":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.CandleSconce].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Spear":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Spear].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ladder":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Ladder].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Medieval Banner":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.MedievalBanner].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lantern Chandelier":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.LanternChandelier].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coat of Arms":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.CoatOfArms].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Easel":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Easel].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flower Arrangement":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.FlowerArrangement].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cannon":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Cannon].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Round Gift Box":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.RoundGiftBox].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Angel":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Angel].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Woman Statue":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.WomanStatue].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Knight Shield":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.KnightShield].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lantern":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Lantern].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Crossbow":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Crossbow].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Petals":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Petals].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Key":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Key].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Walnuts":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Walnuts].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Axe":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Axe].GetComponent<Collider2D>().enabled = true;
                    break;
                case "White Candle":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.WhiteCandle].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Books":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Books].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Padlock].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coins":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Coins].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suit of Armor":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.SuitOfArmor].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apple":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Apple].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sword":
                    hiddenObjectsInThisGame[(int)Enums.Level4Objects.Sword].GetComponent<Collider2D>().enabled = true;
                    break;
				case "Screw":
					hiddenObjectsInThisGame[(int)Enums.Level4Objects.Screw].GetComponent<Collider2D>().enabled = true;
					break;
				case "Feather":
					hiddenObjectsInThisGame[(int)Enums.Level4Objects.Feather].GetComponent<Collider2D>().enabled = true;
					break;
				// Final case; the switch has no default, so a name not listed here enables
				// nothing, yet the Remove below still discards it.
				case "Scissors":
					hiddenObjectsInThisGame[(int)Enums.Level4Objects.Scissors].GetComponent<Collider2D>().enabled = true;
					break;
            }
            // First() is evaluated again rather than stored; nothing changed the collection since
            // the switch, so it yields the same key and the name just handled is the one removed.
            // Removing it is what lets the next call reach the following name.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }

    #endregion
}
