/*
 * Sets up level 1 by giving each hidden object in the game controller's list its display word from
 * LanguageManager, one index at a time, and then hands over to the shared base start-up.
 */
using UnityEngine;
public class Level1GameX : LevelXGameXBaseClass
{
	/// <summary>
	/// Sets level, levelTA and every translatedWord first and calls base.Start() last, so none of
	/// the base start-up runs before these values are in place.
	/// </summary>
	protected override void Start()
	{
		level = Enums.WorldLevels.LEVEL_1;
		// Level 1 sets levelTA to NULL, while Level2GameX and Level3GameX each give their own _TA
		// value.
		levelTA = Enums.WorldLevels.NULL;

        // Each index must match the position of that object in hiddenObjectsInThisGame. If an
        // object moves in that list without its line moving here, it gets another object's word.
        // Every element is expected to carry a HiddenObject component.
        gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.ladybug;
        gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject> ().translatedWord = LanguageManager.apples;
        // SacksofFlour and Barrels (index 9) are plural members; Level3GameX uses the singular
        // barrel, which is a different member.
        gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SacksofFlour;
        gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject> ().translatedWord = LanguageManager.axe;
        gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Signpost;
        gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject> ().translatedWord = LanguageManager.wheel;
        // mushrooms is a separate member from the mushroom used at index 8 in Level2GameX. Pick by
        // name when copying lines between levels.
        gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mushrooms;
        gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject> ().translatedWord = LanguageManager.mousetrap;
        gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Strawberries;
        gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Barrels;
        gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject> ().translatedWord = LanguageManager.basket;
        // pinecone is singular here; Level2GameX uses the separate member pineCones at index 37.
        gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pinecone;
        gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TankBarricade;
        gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject> ().translatedWord = LanguageManager.compass;
        // The same LanguageManager entry can serve several levels: padlock is also index 22 in
        // Level2GameX and index 39 in Level3GameX.
        gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject> ().translatedWord = LanguageManager.padlock;
        // binoculars also appears at index 20 in Level2GameX.
        gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject> ().translatedWord = LanguageManager.binoculars;
        gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject> ().translatedWord = LanguageManager.WaterWell;
        gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject> ().translatedWord = LanguageManager.pumpkin;
        gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject> ().translatedWord = LanguageManager.CowboyHat;
        gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject> ().translatedWord = LanguageManager.worldMap;
        gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject> ().translatedWord = LanguageManager.glasses;
        gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject> ().translatedWord = LanguageManager.book;
        gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GasTank;
        gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Gun;
        gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject> ().translatedWord = LanguageManager.horseshoe;
        // butterfly is shared with Level2GameX (index 38) and Level3GameX (index 26).
        gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject> ().translatedWord = LanguageManager.butterfly;
        gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Potato;
        gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject> ().translatedWord = LanguageManager.handsaw;
        gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject> ().translatedWord = LanguageManager.goblet;
        gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject> ().translatedWord = LanguageManager.sword;
        gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject> ().translatedWord = LanguageManager.arrow;
        gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject> ().translatedWord = LanguageManager.nest;
        gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject> ().translatedWord = LanguageManager.NeckShackle;
        gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hazelnuts;
        gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Hook;
        gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject> ().translatedWord = LanguageManager.panFlute;
        gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Plums;
        gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject> ().translatedWord = LanguageManager.helmet;
        gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TurtleShell;
        gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject> ().translatedWord = LanguageManager.MagnifyingGlass;
        gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject> ().translatedWord = LanguageManager.feather;
        gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Dandelion;
        gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject> ().translatedWord = LanguageManager.SnailShell;
        // Index 43 is the last one written, so the list needs at least 44 entries, or an
        // IndexOutOfRangeException is thrown here. Entries past 43 are not touched by this method.
        gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject> ().translatedWord = LanguageManager.Matches;

        // Runs after every assignment above, so the base start-up sees level 1's level values and
        // words.
        base.Start();
	}
}
