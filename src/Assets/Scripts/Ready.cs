/*
 * IsReady moves from the ready panel into play. It refreshes the coin score, shows the pause
 * button and the level label, hides the ready panel and the coin display, calls Data.SetSpeed, and
 * enables touch control when Data.IsSwipe is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ready : MonoBehaviour
{
    public GameObject panelReady;
    public GameObject buttonPause;
    public GameObject scorePlusCoin;
    public GameObject touchControl;
    public GameObject levelNumber;

    public Text score;

    public void IsReady()
    {
        score.text = Data.Money.ToString();
        buttonPause.SetActive(true);
        panelReady.SetActive(false);
        // Level index 0 is shown as "Level 1".
        levelNumber.GetComponent<Text>().text = "Level " + (Data.LevelCounter + 1);
        levelNumber.SetActive(true);
        scorePlusCoin.SetActive(false);
        Data.SetSpeed();
        if (Data.IsSwipe) touchControl.SetActive(true);
    }

}
