using UnityEngine;

/// <summary>
/// The character menu, shown in one of three phases, each with its own panel.
/// </summary>
public class CharacterMenu : MonoBehaviour
{
    // One panel for each value of Enums.CharacterMenuPhases, in the same order.
    public GameObject[] phasePanels;

    /// <summary>
    /// Shows the panel of that phase and hides the others.
    /// </summary>
    public Enums.CharacterMenuPhases CharacterMenuPhases
    {
        set
        {
            for (int i = 0; i < phasePanels.Length; i++)
            {
                phasePanels[i].SetActive(i == (int)value);
            }
        }
    }
}
