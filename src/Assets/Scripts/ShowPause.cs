/*
 * Show enters the pause state: it disables touch control, calls Data.SetSpeedNull, swaps the pause
 * button for the pause panel, shows the coin display and hides the level label.
 */
using UnityEngine;

public class ShowPause : MonoBehaviour
{
    public GameObject panelPause;
    public GameObject buttonPause;
    public GameObject scorePlusCoin;
    public GameObject touchControl;
    public GameObject levelNumber;

    public void Show()
    {
        touchControl.SetActive(false);
        Data.SetSpeedNull();
        buttonPause.SetActive(false);
        panelPause.SetActive(true);
        scorePlusCoin.SetActive(true);
        levelNumber.SetActive(false);
    }
}
