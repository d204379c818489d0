using System.Collections.Generic;

/// <summary>
/// Game state that every scene reads: the current world and level, the stars and points won, and
/// the star thresholds of each world-one level.
/// </summary>
public static class GeneralSettings
{
    public static int currentWorld;
    public static int currentLevel;
    public static int numberOfUnlockedLevelInWorldOne = 1;
    public static int numberOfUnlockedLevelInWorldTwo = 1;

    // World one has nine levels.
    public static int[] starsWonInLevel = new int[9];
    public static int[] points = new int[9];

    // Points needed for each star of each world-one level, rising from the first star to the fifth.
    public static int[] pointsForFirstStarInLevel = { 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000 };
    public static int[] pointsForSecondStarInLevel = { 2500, 2500, 2500, 2500, 2500, 2500, 2500, 2500, 2500 };
    public static int[] pointsForThirdStarInLevel = { 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000 };
    public static int[] pointsForFourthStarInLevel = { 7500, 7500, 7500, 7500, 7500, 7500, 7500, 7500, 7500 };
    public static int[] pointsForFifthStarInLevel = { 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000 };

    // How full the star image of each world-one level is, from 0 to 1.
    public static float[] fillAmountForStarsByLevel = new float[9];

    public static int[] starsInWorld = new int[2];

    // World two has ten levels, each played as a number of games.
    public static int[] world2StarsWonInLevel = new int[10];
    public static int[] world2GameNumberInLevel = new int[10];
    public static int world2CurrentLevel;

    public static List<string> keysToRepeat = new List<string>();

    public static int remindMeLater;
    public static int rateUsOneShown;
}
