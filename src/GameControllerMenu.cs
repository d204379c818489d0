using UnityEngine;

/// <summary>
/// Groups the main menu's menus so they show as one foldout in the Inspector.
/// </summary>
[System.Serializable]
public class MenusInMainMenu
{
    public GameObject characterMenu, settingsSubMenu, rateUsMenu;
}

/// <summary>
/// Holds the main menu's menus and opens the rate-us menu.
/// </summary>
public class GameControllerMenu : MonoBehaviour
{
    public MenuManager menuManagerScript;
    public MenusInMainMenu menus;

    public void ShowRateUsMenu()
    {
        menuManagerScript.ShowMenuWithoutClosePreviousMenu(menus.rateUsMenu);
    }
}
