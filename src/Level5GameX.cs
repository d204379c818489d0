/*
 * Prepares the fifth world level's hidden-object game in Unity's Start step. It first records
 * LEVEL_5 and LEVEL_5_TA in the inherited level fields. It then writes a LanguageManager word into
 * the HiddenObject component of each of the 42 entries in the controller's list, matching purely
 * by index. Only after that does it call the base class's Start, so the shared startup runs on
 * data already set for this scene.
 */
using UnityEngine;
using UnityEngine.UI;
using static Enums;

/// <summary>
/// Overrides only Start; gameController, level and levelTA are inherited from LevelXGameXBaseClass.
/// </summary>
public class Level5GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Needs gameController set and at least 42 list entries, each with a HiddenObject component;
    /// otherwise the first bad index or missing component throws and base.Start is skipped.
    /// </summary>
    protected override void Start()
    {

        // These two assignments precede base.Start so the shared startup reads this scene's level
        // values.
        level = Enums.WorldLevels.LEVEL_5;
        levelTA = Enums.WorldLevels.LEVEL_5_TA;

        // The word for each object depends only on its index: entry 0 shows teddyBear, entry 1
        // clock, entry 2 bottle. Reordering hiddenObjectsInThisGame without reordering these lines
        // pairs objects with the wrong words.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.teddyBear;
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.bottle;

        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.ThorsHammer;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.BallandChain;
        // books is the same LanguageManager member the fourth level gives to its index 33, so both
        // levels show identical text for it.
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.books;

        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.pinecone;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.HandMirror;
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.key;

        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.fabergeEgg;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.mask;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.ribbon;

        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.DecorativeShield;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.antlers;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.CeilingLamps;

        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Needlepoint;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.VaseOfRoses;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Portrait;

        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.RosetteOrnament;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.photoFrame;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Urn;

        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.WarriorHelmet;
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.PantherFigurine;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.FlowersinaGlass;

        // Several members repeat across levels at different indices, such as CandleSconce here at
        // 24 and at 13 in the fourth level.
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.CandleSconce;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.VanityCase;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.BlueBox;

        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.present;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.WickerBalls;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.woodenElephant;

        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.birdCage;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.pocketWatch;

        // padlock and apple are also shared with the fourth level but sit at different positions,
        // so the index of a word carries no meaning between levels.
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.GirlFigurine;

        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.teapot;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.chessPiece;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.christmasTree;

        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.FlowerGarland;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.star;
        // Index 41 closes the range; any entries past it are left with their previous
        // translatedWord.
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Hook;

        // Kept after every assignment so the base class's Start runs with both level fields and
        // all 42 words already written; calling it earlier would expose stale values to that code.
        base.Start();

    }
}
