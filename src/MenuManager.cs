using UnityEngine;

/// <summary>
/// Shows and hides the menus.
/// </summary>
public class MenuManager : MonoBehaviour
{
    public void DisableObject(GameObject menu)
    {
        menu.SetActive(false);
    }

    /// <summary>
    /// Shows the menu on top; the menu already open stays as it is.
    /// </summary>
    public void ShowMenuWithoutClosePreviousMenu(GameObject menu)
    {
        menu.SetActive(true);
    }
}
