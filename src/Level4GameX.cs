/*
 * Prepares the fourth world level's hidden-object game when Unity calls Start. It stores which
 * WorldLevels values this scene belongs to and gives each of the 42 entries in the game
 * controller's hidden object list its word from LanguageManager. Only after that does it pass
 * control to the base class's Start. Each word is picked purely by its position in
 * hiddenObjectsInThisGame, so the list's order and these assignments must agree. Everything
 * written lands on inherited fields or on the HiddenObject components; this class declares no
 * state of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using static Enums;

/// <summary>
/// Only Start is overridden here; the gameController reference and the level and levelTA fields all
/// come from LevelXGameXBaseClass.
/// </summary>
public class Level4GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Assumes gameController is already assigned and its list holds at least 42 objects, each
    /// carrying a HiddenObject component; a short list or a missing component throws an
    /// out-of-range or null reference exception before base.Start is ever reached.
    /// </summary>
    protected override void Start()
    {
        // Both level values are set before base.Start, so the base startup sees this scene's
        // levels rather than whatever the fields held before.
        level = Enums.WorldLevels.LEVEL_4;
        levelTA = Enums.WorldLevels.LEVEL_4_TA;

        // Each line looks up the HiddenObject on one list entry and overwrites its translatedWord
        // with a LanguageManager member read at this moment. Index 0 gets chain, index 1 grapes,
        // and so on down to index 41 with scissors.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.chain;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.grapes;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.treasureChest;

        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.suitcase;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.hat;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.crown;

        // Swapping two of these lines, or two entries in the list, swaps the words two objects
        // show; nothing checks that a word fits the object it is given.
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.TrophyPlanter;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Presents;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Blanket;

        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenBeam;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.Curtain;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.rope;

        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.WallOrnament;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.CandleSconce;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.spear;

        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.ladder;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.MedievalBanner;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.LanternChandelier;

        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.CoatofArms;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.easel;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.FlowerArrangement;

        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.cannon;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.roundBox;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.angel;

        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.WomanStatue;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.KnightShield;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.lantern;

        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.crossbow;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Petals;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.key;

        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Walnuts;
        // GetComponent runs once per line, so each of the 42 assignments does its own component
        // lookup on the target object.
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.axe;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.WhiteCandle;

        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.books;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.coins;

        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.SuitofArmor;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.sword;

        // Index 41 is the last one written, so in a list longer than 42 the extra entries keep
        // whatever translatedWord they already had.
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.screw;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.feather;
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.scissors;

        // Called last so the base class's Start runs with level, levelTA and all 42 words already
        // in place; moving it above the assignments would let that startup code see the old
        // values.
        base.Start();

    }
}
