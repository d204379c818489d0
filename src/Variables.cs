/// <summary>
/// Flags of the running game: which screens are on, what is unlocked and which prompts were shown.
/// </summary>
public static class Variables
{
    public static bool mainMenuOn;
    public static bool settingsOn;
    public static bool worldsOn;
    public static bool isLevelImageLoaded;

    // 1 for unlocked. The first level and the first world are always open.
    public static int[] isLevelUnlocked = { 1, 0, 0, 0, 0, 0, 0, 0, 0 };
    public static int[] isWorldUnlocked = { 1, 0 };

    // 1 once that phase of the character menu was shown.
    public static int isCharacterMenuShown1x;
    public static int isCharacterMenuShown2x;
    public static int isCharacterMenuShown3x;
}
