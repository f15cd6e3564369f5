/*
 * Resumes play from pause: hides the pause UI, restores base speeds through Data.SetSpeed and
 * shows the touch area only in swipe mode.
 */
using UnityEngine;

public class BackToGame : MonoBehaviour
{
    public GameObject panelPause;
    public GameObject buttonPause;
    public GameObject touchControl;
    public GameObject scorePlusCoin;

    public void Back()
    {
        scorePlusCoin.SetActive(false);
        panelPause.SetActive(false);
        buttonPause.SetActive(true);
        Data.SetSpeed();
        if (Data.IsSwipe)
        {
            touchControl.SetActive(true);
        }
    }
}
