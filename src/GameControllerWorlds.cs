/*
 * Drives the world-select menu. Once the world menu object is active, it totals the stars earned
 * in the current world into GeneralSettings.starsInWorld, saves that total to PlayerPrefs and
 * writes the star labels. It then walks every world after the first and picks one of four states
 * for each: stays locked, unlocks now with an animation, or shows as already unlocked (two
 * variants). A world unlocks only with at least 35 stars in the world before it. The scroll view
 * is moved by whole multiples of the card spacing measured in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;


[System.Serializable]
public class MenusInWorlds
{
	public GameObject worldMenu, settings, settingsSubMenu;
}

[System.Serializable]
public class StarsInWorlds
{
	public Text worldOneStars, worldTwoStars;
}

public class GameControllerWorlds : MonoBehaviour {

	public MenuManager menuManagerScript;

	public RectTransform  scrollTransform;
	public MenusInWorlds menus;
	public StarsInWorlds starsInWorlds;
	public GameObject[] worlds, starsCard, playButtons, lockInfo;
	public Animator[] imageAnimator;
	public Animation[] lockAnimation;

	private int unlockLevelsStateHash, unlockedLevelStateHash;
	private int distanceBetweenElements;
	private float scrollTransformAnchoredPositionX;

    void Awake()
	{
		unlockLevelsStateHash = Animator.StringToHash ("Base Layer.UnlockLevels");
		unlockedLevelStateHash = Animator.StringToHash ("Base Layer.UnlockedLevelAnimation");
		// Needs at least two world cards. The spacing is the x distance between the first two,
		// truncated to int: anchored x 0 and 800 give 800.
		distanceBetweenElements = (int)Mathf.Abs (worlds [1].GetComponent<RectTransform> ().anchoredPosition.x - worlds [0].GetComponent<RectTransform> ().anchoredPosition.x);
	}


	// Use this for initialization
	void Start () {
		StartCoroutine (StartGameControllerWorlds (menus.worldMenu));

	}

	IEnumerator StartGameControllerWorlds(GameObject worldMenu)
	{
		// Polls once per frame, so the labels and scroll position are set only after the world
		// menu is shown.
		while (!worldMenu.activeSelf) {
			yield return null;
		}
		Variables.worldsOn = true;
		SumStarsInWorld ();
		starsInWorlds.worldOneStars.text = GeneralSettings.starsInWorld [0] + "/45";
		starsInWorlds.worldTwoStars.text = GeneralSettings.starsInWorld [1] + "/50";
		// The base scroll x is captured here, before UnlockNextWorld runs, because every later
		// scroll is computed from this value and not from the current position.
		scrollTransformAnchoredPositionX = scrollTransform.anchoredPosition.x;
		UnlockNextWorld ();
	}

	public void TurnOnWorlds()
	{
		Variables.worldsOn = true;
	}

	void SumStarsInWorld()
	{
		switch (GeneralSettings.currentWorld) {
		case 0:
			// The total is rebuilt from zero over unlocked levels only: 3 unlocked levels holding
			// 3, 2 and 1 stars give 6. Any other currentWorld matches no case, sums nothing, and
			// still reaches Save.
			GeneralSettings.starsInWorld [GeneralSettings.currentWorld] = 0;
			for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++) {
				GeneralSettings.starsInWorld [0] += GeneralSettings.starsWonInLevel [i];
			}
			PlayerPrefs.SetInt ("starsInWorldOne", GeneralSettings.starsInWorld [GeneralSettings.currentWorld]);
			break;

		case 1:
			GeneralSettings.starsInWorld [GeneralSettings.currentWorld] = 0;
			for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldTwo; i++) {
				GeneralSettings.starsInWorld [1] += GeneralSettings.world2StarsWonInLevel [i];
			}
			PlayerPrefs.SetInt ("starsInWorldTwo", GeneralSettings.starsInWorld [GeneralSettings.currentWorld]);
			break;
		}

		PlayerPrefs.Save ();
	}

	public  void UnlockNextWorld()
	{
		for (int i = 1; i < worlds.Length; i++) {
			// Each world i is judged on the stars of world i-1 and on its own unlock flag. The
			// lock, star and play arrays are indexed i-1, so entry 0 belongs to world 1.
			if (GeneralSettings.starsInWorld [i - 1] < 35 && Variables.isWorldUnlocked [i] == 0) {
				lockInfo [i - 1].SetActive (true);
				starsCard [i - 1].SetActive (false);
				playButtons [i - 1].SetActive (false);
			} else if (GeneralSettings.starsInWorld [i - 1] >= 35 && Variables.isWorldUnlocked [i] == 0) {
				Variables.isWorldUnlocked [i] = 1;
				SetPlayerPrefs (i);
				// Brings world i into view: base x 0, spacing 800 and i 1 give x -800.
				scrollTransform.anchoredPosition = new Vector2 (scrollTransformAnchoredPositionX - i * distanceBetweenElements, scrollTransform.anchoredPosition.y);
				StartCoroutine(UnlockAnim(i, menus.worldMenu, 1f));
			} else if (Variables.isWorldUnlocked [i] == 1 && GeneralSettings.currentWorld == i) {
				lockInfo [i - 1].SetActive (false);
				starsCard [i - 1].SetActive (true);
				playButtons [i - 1].SetActive (true);
				scrollTransform.anchoredPosition = new Vector2 (scrollTransformAnchoredPositionX - i * distanceBetweenElements, scrollTransform.anchoredPosition.y);
				imageAnimator [i - 1].Play (unlockedLevelStateHash, -1, 0f);

			} else if (Variables.isWorldUnlocked [i] == 1 && GeneralSettings.currentWorld != i) {
				starsCard [i - 1].SetActive (true);
				playButtons [i - 1].SetActive (true);
				lockInfo [i - 1].SetActive (false);
				// Scrolls to the current world rather than to world i.
				scrollTransform.anchoredPosition = new Vector2 (scrollTransformAnchoredPositionX - GeneralSettings.currentWorld * distanceBetweenElements, scrollTransform.anchoredPosition.y);
				imageAnimator [i - 1].Play (unlockedLevelStateHash, -1, 0f);

			}
		}
	}

	IEnumerator UnlockAnim(int i, GameObject worldMenu, float delay)
	{
		yield return new WaitForSeconds (delay);
		SoundManager.Instance.SoundLevelUnlock ();
		lockAnimation [i - 1].Play ();
		imageAnimator [i - 1].Play (unlockLevelsStateHash, -1, 0f);
		// The cards swap only after this 1.3 s wait, which is 2.3 s after UnlockAnim started.
		yield return new WaitForSeconds (1.3f);
		lockInfo [i - 1].SetActive (false);
		starsCard [i - 1].SetActive (true);
		playButtons [i - 1].SetActive (true);
	}

	void SetPlayerPrefs(int world)
	{
		switch (world) {
		case 1:
			// Only world 1 is written; any other index matches no case and nothing is saved.
			PlayerPrefs.SetInt ("worldTwoUnlocked", Variables.isWorldUnlocked [world]);
			break;
		}
	}

	public void ClickSoundPlay()
	{
		SoundManager.Instance.SoundClickPlay ();
	}
}
