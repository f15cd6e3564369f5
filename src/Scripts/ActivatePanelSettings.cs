/*
 * Toggles the settings panel; a panel hidden by an inactive parent counts as hidden.
 */
using UnityEngine;

public class ActivatePanelSettings : MonoBehaviour {

	public GameObject PanelSettings;

    public void OnClick()
    {
        if (PanelSettings.activeInHierarchy)
        {
            PanelSettings.SetActive(false);
        }
        else PanelSettings.SetActive(true);
    }

}
