/// <summary>
/// The enums that the scripts share.
/// </summary>
public static class Enums
{
    /// <summary>
    /// Levels of the level-select menu, in menu order, so each value is that level's index there.
    /// NULL marks a scene with no time-attack level.
    /// </summary>
    public enum WorldLevels
    {
        LEVEL_1, LEVEL_2, LEVEL_2_TA, LEVEL_3, LEVEL_3_TA, LEVEL_4, LEVEL_4_TA, LEVEL_5, LEVEL_5_TA, NULL
    }

    /// <summary>
    /// Hidden objects of level 4, each valued by its slot in that scene's hiddenObjectsInThisGame.
    /// </summary>
    public enum Level4Objects
    {
        Chain, Grapes, TreasureChest, Suitcase, Hat, Crown, TrophyPlanter, Presents, Blanket,
        WoodenBeam, Curtain, Rope, WallOrnament, CandleSconce, Spear, Ladder, MedievalBanner,
        LanternChandelier, CoatOfArms, Easel, FlowerArrangement, Cannon, RoundGiftBox, Angel,
        WomanStatue, KnightShield, Lantern, Crossbow, Petals, Key, Walnuts, Axe, WhiteCandle, Books,
        Padlock, Coins, SuitOfArmor, Apple, Sword, Screw, Feather, Scissors
    }

    /// <summary>
    /// Hidden objects of level 5, each valued by its slot in that scene's hiddenObjectsInThisGame.
    /// </summary>
    public enum Level5Objects
    {
        TeddyBear, Clock, Bottle, ThorsHammer, BallAndChain, Books, Pinecone, HandMirror, Key,
        FabergeEgg, Mask, Ribbon, DecorativeShield, DeerAntlers, CeilingLamps, Needlepoint,
        VaseOfRoses, Portrait, RosetteOrnament, PhotoFrame, Urn, WarriorHelmet, PantherFigurine,
        FlowersInAGlass, CandleSconce, VanityCase, BlueBox, Present, WickerBalls, WoodenElephant,
        GingerbreadMan, BirdCage, PocketWatch, Padlock, Apple, GirlFigurine, Teapot, ChessPiece,
        ChristmasTree, FlowerGarland, Star, Hook
    }

    public enum TypeOfFilesForDownload
    {
        SCENE
    }

    /// <summary>
    /// The three first-time showings of the character menu.
    /// </summary>
    public enum CharacterMenuPhases
    {
        SHOW_1, SHOW_2, SHOW_3
    }
}
