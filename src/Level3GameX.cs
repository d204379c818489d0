/*
 * Sets up level 3 by writing a LanguageManager word into each hidden object of the game
 * controller's list by index, sets the level and its _TA value, and then runs the shared base
 * start-up.
 */
using UnityEngine;
public class Level3GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Fills level, levelTA and the 42 words first and calls base.Start() last, keeping the same
    /// order as the other level classes.
    /// </summary>
    protected override void Start()
    {
        level = Enums.WorldLevels.LEVEL_3;
        // Level 3 has its own _TA value, as level 2 does, while level 1 uses NULL.
        levelTA = Enums.WorldLevels.LEVEL_3_TA;

        // Each index must equal the position of the matching object in hiddenObjectsInThisGame;
        // otherwise objects show the wrong words.
        gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.candles;
        // barrel is singular and differs from Barrels in Level1GameX.
        gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.barrel;
        // GasTank is shared with Level1GameX, where it is index 22.
        gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GasTank;
        gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Bottles;
        gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WaterLilies;
        // horseshoe also appears in Level1GameX at index 24.
        gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.horseshoe;
        gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.lantern;
        gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.fife;
        // mousetrap is index 7 in Level1GameX.
        gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mousetrap;
        gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ThorsHammer;
        gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.anchor;
        gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.nest;
        gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bucket;
        gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.box;
        gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Quiver;
        // Lamppost is reused from Level2GameX, index 28.
        gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Lamppost;
        gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.LadiesShoes;
        gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.paperPlane;
        gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pumpkin;
        gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RoundShield;
        // cannon also sits at index 33 in Level2GameX.
        gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cannon;
        gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.CoatofArms;
        gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RopeLadder;
        gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Parsley;
        gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Sack;
        gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Spatula;
        gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly;
        gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pinkFlower;
        gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BouquetofRoses;
        gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.CoveredWagon;
        gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.guitar;
        gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Suitcases;
        gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Map;
        gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Bracelet;
        gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ClayWaterJug;
        gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.rope;
        gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ribbon;
        // MedievalBanner is index 35 in Level2GameX.
        gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MedievalBanner;
        gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Headstone;
        // padlock is used by all three levels, at a different index in each.
        gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.padlock;
        gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hook;
        // Index 41 is the last one written, so the list needs at least 42 entries, or an
        // IndexOutOfRangeException is thrown. screw holds the same index, 41, in Level2GameX.
        gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.screw;

        // Runs after all assignments, so the base start-up sees level 3's values.
        base.Start();
    }
}
