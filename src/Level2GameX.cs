/*
 * Sets up level 2 by assigning each hidden object in the game controller's list its display word
 * from LanguageManager by index, sets the level and its _TA value, and then runs the shared base
 * start-up.
 */
using UnityEngine;

public class Level2GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// The level fields and all 42 words are set before base.Start() is called at the end, so the
    /// base start-up sees them already filled in.
    /// </summary>
    protected override void Start()
    {
        level = Enums.WorldLevels.LEVEL_2;
        // Unlike Level1GameX, which uses NULL here, level 2 has its own LEVEL_2_TA value.
        levelTA = Enums.WorldLevels.LEVEL_2_TA;

        // Each index is the position of the matching object in hiddenObjectsInThisGame. Reordering
        // that list without reordering these lines swaps the words shown for the objects.
        gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WeatherVane;
        gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hotAirBalloon;
        gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Pennant;
        gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.CeilingLamp;
        gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ViolinBow;
        gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.musicStand;
        gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.birdCage;
        gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.towel;
        // mushroom is singular; Level1GameX uses the separate member mushrooms.
        gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mushroom;
        gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pineapple;
        gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.RedFlower;
        gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.heelShoe;
        gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Boat;
        gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sunglasses;
        gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Shrub;
        gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SheetRope;
        gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Carriage;
        gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Wagon;
        gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.fishingRod;
        gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Cattail;
        // binoculars is shared with Level1GameX, where it is index 15.
        gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.binoculars;
        gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.chain;
        // padlock is also used in Level1GameX (index 14) and Level3GameX (index 39).
        gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.padlock;
        gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.key;
        gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MotorcycleGloves;
        gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bicycle;
        gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Briefcase;
        gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.umbrella;
        // Lamppost appears again in Level3GameX at index 15.
        gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Lamppost;
        gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pocketWatch;
        gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.hat;
        gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.dreamcatcher;
        // apple is a different member from the apples used in Level1GameX.
        gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.apple;
        // cannon is reused by Level3GameX at index 20, and MedievalBanner (next index) at index 37
        // there.
        gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.cannon;
        gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.bottleOfWine;
        gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MedievalBanner;
        gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.BucketofFish;
        // pineCones is distinct from pinecone in Level1GameX; the two differ in more than letter
        // case.
        gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pineCones;
        // butterfly appears in all three levels, at index 25 in Level1GameX and index 26 in
        // Level3GameX.
        gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly;
        gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Acorns;
        gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WeddingRing;
        // Index 41 is the highest written, so the list must hold at least 42 entries, or an
        // IndexOutOfRangeException is thrown here. Any entries past 41 keep whatever word they had
        // before this method.
        gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.screw;

        // Called only after every word is assigned, so the base start-up runs with level 2's
        // values.
        base.Start();
    }
}
