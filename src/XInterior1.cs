/*
 * Sets up three hidden-object scenes by giving each one its level identifiers and the localized
 * name of every object to find, then handing control to the shared base start-up. Each Start
 * override writes base.level and base.levelTA, then walks gameController.hiddenObjectsInThisGame
 * by fixed index. For each entry it fetches the HiddenObject component and stores a
 * LanguageManager word in its translatedWord, and only after that does it call base.Start. Words
 * are matched to objects purely by position, so the order of the scene's object list and the order
 * of these assignments must agree.
 */
using UnityEngine;

/// <summary>
/// Scene set-up that pairs LEVEL_1 as the current level with LEVEL_2 as levelTA and labels indices
/// 0 through 42, so its object list must hold at least 43 entries.
/// </summary>
public class Level6GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Unity calls Start once, before the component's first frame update; this override does its
    /// own set-up first and runs the base version last.
    /// </summary>
    protected override void Start()
    {
        // Both level fields are written before base.Start, so anything the base start-up reads
        // from them already holds this scene's values.
        base.level = Enums.WorldLevels.LEVEL_1;
        // levelTA is the next numbered level in all three classes: LEVEL_1 leads to LEVEL_2 here,
        // LEVEL_2_TA to LEVEL_3 in Level7GameX, and LEVEL_3_TA to LEVEL_4 in Level8GameX.
        base.levelTA = Enums.WorldLevels.LEVEL_2;
        // Index 0 must be the scene object that shows this item, because nothing checks the
        // pairing. Reordering or inserting objects in hiddenObjectsInThisGame shifts every later
        // label by one. If an entry lacks a HiddenObject component, GetComponent returns null and
        // the assignment throws a NullReferenceException, which ends Start before base.Start is
        // reached.
        base.gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.OilPaperUmbrella;
        base.gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.letter;
        base.gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Seahorse;
        base.gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rug;
        base.gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.books;
        base.gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.harp;
        base.gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.vintageCamera;
        base.gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.AviatorGoggles;
        base.gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.candle;
        base.gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.QuillAndInk;
        base.gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.pipe;
        base.gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChocolateTruffles;
        base.gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.SuitofArmor;
        // VaseOfFlowers is also used by Level8GameX at index 10, so editing that LanguageManager
        // entry changes the label in both scenes.
        base.gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.VaseOfFlowers;
        base.gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.clock;
        base.gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Map;
        base.gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.WoodenHorse;
        base.gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.twine;
        base.gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.LeatherGloves;
        base.gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.SilkScarf;
        base.gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.necklace;
        base.gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.crown;
        base.gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.candlestick;
        base.gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.MaleHat;
        base.gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.BallandChain;
        base.gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.snowGlobe;
        base.gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rose;
        base.gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChessPieces;
        base.gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.violin;
        base.gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.ClocheHat;
        base.gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.gramophone;
        base.gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.TeaSet;
        base.gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.playingCards;
        base.gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.wineGlass;
        base.gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.HorseFigurine;
        base.gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.RoundShield;
        base.gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.KnightPainting;
        base.gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.wallLamp;
        base.gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.woodenElephant;
        base.gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.angel;
        base.gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.plasticDice;
        base.gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.key;
        // Index 42 is the highest one written, so a list with only 42 entries throws here and
        // skips base.Start. Any entries past index 42 keep whatever translatedWord they already
        // held.
        base.gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.coins;

        // Called last so the base start-up sees both level values and every translated word
        // already in place. If it were moved above the assignments, it would run with whatever
        // those fields held before.
        base.Start();
    }
}

/// <summary>
/// Scene set-up that pairs LEVEL_2_TA as the current level with LEVEL_3 as levelTA and, like
/// Level6GameX, labels indices 0 through 42, so it needs at least 43 entries.
/// </summary>
public class Level7GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Same sequence as Level6GameX: set the level fields, label every object by index, then run
    /// the base start-up.
    /// </summary>
    protected override void Start()
    {
        // Here the current level is the _TA form of level 2, while levelTA is the plain next
        // level, LEVEL_3.
        base.level = Enums.WorldLevels.LEVEL_2_TA;
        base.levelTA = Enums.WorldLevels.LEVEL_3;
        // As in the other scenes, the label at index 0 depends only on position in
        // hiddenObjectsInThisGame. An entry without a HiddenObject component throws here and stops
        // the remaining set-up.
        base.gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Carpet;
        base.gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.CowboyHat;
        base.gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.GummyBears;
        base.gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.CupofTea;
        base.gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Currants;
        base.gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cherries;
        base.gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.blueberryPie;
        base.gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceCream;
        base.gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.olives;
        base.gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Pudding;
        base.gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.SaltShaker;
        base.gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.HeartPralines;
        base.gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.grapes;
        base.gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.teapot;
        base.gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.pomegranate;
        base.gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.pineCones;
        // The apple entry is also assigned by Level8GameX at index 5, so both scenes read the same
        // LanguageManager member.
        base.gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        base.gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.candyCane;
        base.gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.croissants;
        base.gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.pears;
        base.gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.fork;
        base.gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Strawberries;
        base.gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.mushroom;
        // The goblet entry is shared with Level8GameX at index 32; a change to that
        // LanguageManager member shows up in both scenes.
        base.gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.goblet;
        base.gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.Raspberries;
        base.gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.banana;
        base.gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Apricots;
        base.gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Macarons;
        base.gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Donuts;
        base.gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.muffin;
        base.gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sauce;
        base.gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.pocketWatch;
        base.gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.ChocolateCake;
        base.gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.glassOfWine;
        base.gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.SnailShell;
        base.gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.chocolate;
        base.gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.WhiteCake;
        base.gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.spoon;
        base.gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.knife;
        base.gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.orange;
        base.gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.egg;
        base.gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.BottleStopper;
        // This is the last write, at index 42, so the scene's object list must hold at least 43
        // entries or this line throws before base.Start runs.
        base.gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.Plums;

        // Runs after all 43 labels and both level values are set, so the base start-up works with
        // this scene's complete data.
        base.Start();
    }
}
/// <summary>
/// Scene set-up that pairs LEVEL_3_TA as the current level with LEVEL_4 as levelTA. It labels only
/// indices 0 through 41, one fewer than the other two classes, so it needs at least 42 entries.
/// </summary>
public class Level8GameX : LevelXGameXBaseClass
{
    /// <summary>
    /// Follows the same order as the other two overrides, so base.Start again sees fully labelled
    /// objects.
    /// </summary>
    protected override void Start()
    {
        // This continues the chain from Level7GameX: that scene's levelTA is LEVEL_3, and this
        // scene's current level is the _TA form of level 3.
        base.level = Enums.WorldLevels.LEVEL_3_TA;
        base.levelTA = Enums.WorldLevels.LEVEL_4;
        // Labels are applied by position only, so index 0 must be the plate object in the scene
        // list. A missing HiddenObject component on any entry throws and skips both the remaining
        // assignments and base.Start.
        base.gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.plate;
        base.gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.DecorativePlates;
        base.gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Ink;
        base.gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.scroll;
        base.gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.dagger;
        // apple here and at index 16 of Level7GameX refer to the same LanguageManager member.
        base.gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        base.gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.CandyinJars;
        base.gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.tennisRacket;
        base.gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.hourglass;
        base.gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.birdHouse;
        base.gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.VaseOfFlowers;
        base.gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.pegasus;
        base.gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.ball;
        base.gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.ribbon;
        base.gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.pumpkin;
        base.gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Houseplant;
        base.gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.ClayJar;
        base.gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        base.gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.hat;
        base.gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cushion;
        base.gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.Blanket;
        base.gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.fabergeEgg;
        base.gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.SoupBowl;
        base.gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.SleighBells;
        base.gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.ring;
        base.gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.glasses;
        base.gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.pearls;
        base.gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.alarmClock;
        base.gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.GoldenFlower;
        base.gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.pinkRose;
        base.gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.MusicBox;
        base.gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.teddyBear;
        // goblet here shares its LanguageManager member with index 23 of Level7GameX.
        base.gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.goblet;
        base.gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.GirlFigurine;
        base.gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.compass;
        base.gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.quill;
        base.gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
        base.gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Monocle;
        base.gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.woodenSpoon;
        base.gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.towel;
        base.gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.axe;
        // Index 41 is the final write, so a list of exactly 42 entries is enough. A 43rd entry, if
        // the scene has one, is not labelled by this method and keeps whatever translatedWord it
        // already held.
        base.gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;

        // Base start-up runs only after both level values and all 42 labels are set. An exception
        // in any assignment above means this call is never reached.
        base.Start();
    }
}
