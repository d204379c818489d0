/*
 * Drives the world-one level selection screen once the level menu becomes active. It unlocks any
 * level whose previous level has three or more stars, fills in per-level progress texts and star
 * displays, and scrolls the snap view to the relevant level. Progress is read from and written to
 * the static GeneralSettings and Variables, and newly unlocked levels are stored through
 * PlayerPrefs. Unlocking starts timed coroutines that play the lock and level animations and may
 * then open the character menu or a rate-us menu, each guarded by a persisted flag that is set
 * before the menu opens. LoadLevel records the chosen level and switches to the Loading scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using GameBrain;
using System;

public class GameControllerMainMenu : MonoBehaviour
{
    public RectTransform scrollTransform;

    /// <summary>
    /// Snap scroller whose ScreensContainer is moved directly to PositionsLevels[i] to jump to
    /// level i.
    /// </summary>
    public HorizontalScrollSnap _horizontalScrollSnap;

    public GameObject levelMenu;
    public MenuManager menuManagerScript;
    public GameControllerMenu gameControllerMenu;
    /// <summary>
    /// Indexed by level number starting at 0, like numberOfStars, mainMenuStarsInLevel and
    /// mainMenuLevelOneBigStars.
    /// </summary>
    public Text[] pointsToNextStarText;
    /// <summary>
    /// Indexed by level number minus one: entry k describes what it takes to unlock level k+1, so
    /// level 0 has no entry.
    /// </summary>
    public Text[] unlockNextLevelText;
    public Text[] numberOfStars;
    public Image[] mainMenuStarsInLevel;

    public GameObject[] mainMenuLevelOneBigStars;
    public GameObject[] levels;
    /// <summary>
    /// These four arrays share the minus-one indexing of unlockNextLevelText, while levels is
    /// indexed by the level number itself.
    /// </summary>
    public GameObject[] starsInfoCards;
    public GameObject[] nextStarInfoCards;
    public GameObject[] playButtons;
    public GameObject[] locks;

    /// <summary>
    /// Full-path state hashes computed once for Animator.Play. Playing with layer -1 and normalized
    /// time 0 restarts the state from its beginning.
    /// </summary>
    private static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
    private static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

    // Use this for initialization
    void Start()
    {
        StartCoroutine(CoroutineStart(levelMenu));
    }

    /// <summary>
    /// Waits one frame at a time until the level menu is active in the hierarchy, because the UI it
    /// fills must be live first. UnlockNextLevel runs first because it may raise
    /// numberOfUnlockedLevelInWorldOne. SetPointsToNextStars may then raise a level's stars to 5,
    /// so the star fill and the x/5 labels that follow see the updated values.
    /// </summary>
    private IEnumerator CoroutineStart(GameObject levelMenu)
    {
        while (!levelMenu.activeInHierarchy)
        {
            yield return null;
        }

        Variables.mainMenuOn = true;
        Variables.settingsOn = false;

        UnlockNextLevel();

        SetPointsToNextStars();

        FillStarsInMainMenu();

        // Covers every numberOfStars entry, locked levels included, so starsWonInLevel must be at
        // least as long as numberOfStars.
        for (int i = 0; i < numberOfStars.Length; i++)
        {
            numberOfStars[i].text = GeneralSettings.starsWonInLevel[i] + "/5";
        }
    }

    /// <summary>
    /// For each unlocked level, finds the first star threshold the points have not yet reached and
    /// shows the gap. Example: with 1,500 points and thresholds of 1,000 and 2,000, the first test
    /// fails, the second passes, and the text shows 500 formatted with group separators.
    /// </summary>
    public void SetPointsToNextStars()
    {
        // Caps the count at 9 so the loop below stays within indices 0 to 8. The capped value is
        // written back into GeneralSettings, not just used locally.
        if (GeneralSettings.numberOfUnlockedLevelInWorldOne >= 10)
        {
            GeneralSettings.numberOfUnlockedLevelInWorldOne = 9;
        }

        for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
        {
            if (GeneralSettings.points[i] < GeneralSettings.pointsForFirstStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFirstStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else if (GeneralSettings.points[i] < GeneralSettings.pointsForSecondStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForSecondStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else if (GeneralSettings.points[i] < GeneralSettings.pointsForThirdStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForThirdStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else if (GeneralSettings.points[i] < GeneralSettings.pointsForFourthStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar +  (GeneralSettings.pointsForFourthStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else if (GeneralSettings.points[i] < GeneralSettings.pointsForFifthStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFifthStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else
            {
                // Once the points pass the fifth threshold, the level is forced to 5 stars here in
                // addition to setting the text.
                pointsToNextStarText[i].text = LanguageManager.youWonAllStars;
                GeneralSettings.starsWonInLevel[i] = 5;
            }
        }
    }

    /// <summary>
    /// Sets the radial fill for each unlocked level and activates the first N children of its
    /// big-star object when the level has N stars. Values outside 1 to 5 activate nothing. No child
    /// is ever deactivated here, so stars shown earlier stay on.
    /// </summary>
    void FillStarsInMainMenu()
    {
        for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
        {
            mainMenuStarsInLevel[i].fillAmount = GeneralSettings.fillAmountForStarsByLevel[i];

            switch (GeneralSettings.starsWonInLevel[i])
            {
                case 1:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    break;
                case 2:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    break;
                case 3:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    break;
                case 4:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
                    break;
                case 5:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(4).gameObject.SetActive(true);
                    break;
            }
        }
    }

    /// <summary>
    /// Walks levels from 1 upwards, judging each by the stars of the level before it and by its own
    /// unlock flag; the first matching branch wins. A locked level with 0, 1 or 2 stars behind it
    /// only gets a progress text, and in the one-star case every '3' character in that text becomes
    /// '2'. With 3 or more stars behind it, the level is unlocked, counted, saved and animated.
    /// Levels that are already unlocked get their cards shown and their lock hidden at once.
    /// </summary>
    private void UnlockNextLevel()
    {
        for (int i = 1; i < levels.Length; i++)
        {
            if (GeneralSettings.starsWonInLevel[i - 1] == 0 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 1 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 2 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] >= 3 && Variables.isLevelUnlocked[i] == 0)
            {
                // The flag and the count change together, before saving, so the later loop and the
                // other Start steps treat this level as unlocked.
                Variables.isLevelUnlocked[i] = 1;
                GeneralSettings.numberOfUnlockedLevelInWorldOne += 1;

                SetPlayerPrefs(i);

                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
                // When several iterations set the scroll position, the last one to run decides
                // where the view ends up.
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];

                // The lock animation and any follow-up menus run later in UnlockAnim; only the
                // data change happens now.
                StartCoroutine(UnlockAnim(i, 0.55f));

                // Reports the world and level as one-based numbers, so level index i is sent as
                // i+1.
                BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld + 1, i + 1);
            }
            else if (Variables.isLevelUnlocked[i] == 1 && GeneralSettings.currentLevel == i)
            {
                starsInfoCards[i - 1].SetActive(true);
                nextStarInfoCards[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                locks[i - 1].SetActive(false);
                levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);

                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];

                Variables.isLevelImageLoaded = true;

                // Each unlocked level starts its own ShowCharacterMenu. The first one to find the
                // 35-star condition sets isCharacterMenuShown3x, so the ones that run after it do
                // nothing.
                StartCoroutine(ShowCharacterMenu(1f));
            }
            else if (Variables.isLevelUnlocked[i] == 1 && GeneralSettings.currentLevel != i)
            {
                starsInfoCards[i - 1].SetActive(true);
                nextStarInfoCards[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                locks[i - 1].SetActive(false);
                levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0f);

                // Unlike the branch above, this scrolls to the current level rather than to level
                // i.
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[GeneralSettings.currentLevel];

                Variables.isLevelImageLoaded = true;

                StartCoroutine(ShowCharacterMenu(1f));
            }
        }

        // Runs from the last level downwards while the index exceeds the unlocked count, replacing
        // texts set above. Example: with 10 levels and 3 unlocked, i goes from 9 to 4, so texts 8
        // to 3 read locked, while level 3, the next one to unlock, keeps its progress text at
        // index 2.
        for (int i = levels.Length - 1; i > GeneralSettings.numberOfUnlockedLevelInWorldOne; i--)
        {
            unlockNextLevelText[i - 1].text = LanguageManager.locked;
        }

        // Called only after every text above has its final value.
        HelperClass.AdjustThaiLanguageForAllTextComponents();
    }

    /// <summary>
    /// Repeats only the text part of UnlockNextLevel, with no unlocking, saving, scrolling or
    /// animation. A locked level with 3 or more stars behind it just shows the usual unlock text.
    /// </summary>
    public void SetUnlockNextLevelText()
    {
        for (int i = 1; i < levels.Length; i++)
        {
            if (GeneralSettings.starsWonInLevel[i - 1] == 0 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 1 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3','2');
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 2 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] >= 3 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
        }

        for (int i = levels.Length - 1; i > GeneralSettings.numberOfUnlockedLevelInWorldOne; i--)
        {
            unlockNextLevelText[i - 1].text = LanguageManager.locked;
        }
    }

    /// <summary>
    /// After the given delay the unlock sound and both animations start. 1.3 seconds later the
    /// cards and play button appear and the lock is hidden, and 0.2 seconds after that the
    /// follow-up menus are considered.
    /// </summary>
    private IEnumerator UnlockAnim(int i, float delay)
    {
        yield return new WaitForSeconds(delay);

        SoundManager.Instance.SoundLevelUnlock();
        locks[i - 1].GetComponentInChildren<Animation>().Play();
        levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockLevelsStateHash, -1, 0f);

        yield return new WaitForSeconds(1.3f);

        starsInfoCards[i - 1].SetActive(true);
        nextStarInfoCards[i - 1].SetActive(true);
        playButtons[i - 1].SetActive(true);
        locks[i - 1].SetActive(false);

        yield return new WaitForSeconds(0.2f);

        // Only one follow-up runs per unlock, checked in this order: character phase 1 once level
        // 7 is unlocked, then phase 2 once level 8 is unlocked. Otherwise the optional rate-us
        // menu and the 35-star check run. Each flag is saved before its menu opens.
        if (Variables.isLevelUnlocked[7] == 1 && Variables.isCharacterMenuShown1x == 0)
        {
            Variables.isCharacterMenuShown1x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else if (Variables.isLevelUnlocked[8] == 1 && Variables.isCharacterMenuShown2x == 0)
        {
            Variables.isCharacterMenuShown2x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else
        {
            // Shown only when remindMeLater is 1 and the menu has not been shown before. The flag
            // is set and saved first, so later unlocks skip it.
            if (GeneralSettings.remindMeLater == 1 && GeneralSettings.rateUsOneShown == 0)
            {
                GeneralSettings.rateUsOneShown = 1;
                PlayerPrefs.SetInt("rateUsOneShown", 1);
                PlayerPrefs.Save();
                gameControllerMenu.ShowRateUsMenu();
            }

            StartCoroutine(ShowCharacterMenu(0f));
        }
    }

    /// <summary>
    /// After the delay, opens character phase 3 once world 0 has at least 35 stars. All three shown
    /// flags are set here, so phases 1 and 2 in UnlockAnim are skipped from then on.
    /// </summary>
    private IEnumerator ShowCharacterMenu(float delay)
    {
        yield return new WaitForSeconds(delay);

        if (GeneralSettings.starsInWorld[0] >= 35 && Variables.isCharacterMenuShown3x == 0)
        {
            Variables.isCharacterMenuShown1x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);

            Variables.isCharacterMenuShown2x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);

            Variables.isCharacterMenuShown3x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown3x", Variables.isCharacterMenuShown3x);

            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
    }

    /// <summary>
    /// Maps level indices 1 to 8 to their stored keys; any other index saves only the unlocked
    /// count. There is no Save call here, so the values reach disk on a later PlayerPrefs.Save or
    /// when Unity quits.
    /// </summary>
    private void SetPlayerPrefs(int level)
    {
        switch (level)
        {
            case 1:
                PlayerPrefs.SetInt("levelTwoUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 2:
                PlayerPrefs.SetInt("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 3:
                PlayerPrefs.SetInt("levelThreeUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 4:
                PlayerPrefs.SetInt("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 5:
                PlayerPrefs.SetInt("levelFourUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 6:
                PlayerPrefs.SetInt("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 7:
                PlayerPrefs.SetInt("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 8:
                PlayerPrefs.SetInt("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
        }

        PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
    }

    /// <summary>
    /// The keys to repeat are cleared only when the chosen level differs from the current one, so
    /// replaying the same level keeps them. The level is stored in GeneralSettings before the
    /// Loading scene is requested.
    /// </summary>
    public void LoadLevel(int currentLevel)
    {
        if (GeneralSettings.currentLevel != currentLevel)
        {
            GeneralSettings.keysToRepeat.Clear();
        }

        GeneralSettings.currentLevel = currentLevel;

        SoundManager.Instance.SoundClickPlay();

        SceneManager.LoadScene("Loading");
    }

    /// <summary>
    /// Forces a full garbage collection whenever this component is disabled, which also happens
    /// when it is destroyed on a scene change.
    /// </summary>
    void OnDisable()
    {
        System.GC.Collect();
    }
}
