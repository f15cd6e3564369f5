/*
 * On the first play shows the manual panel, otherwise goes straight to the ready state. In both
 * cases it clears Data.firstPlay, so the manual appears only once.
 */
using UnityEngine;

public class FirstPlay : MonoBehaviour
{
    public GameObject panelReady;
    public GameObject buttonReturn;
    public GameObject panelManual;
    public GameObject levelNumber;

    void Start()
    {
        if (Data.firstPlay) {
            panelManual.SetActive(true);
        }
        else LoadAfterManual();
        Data.firstPlay = false;

    }

    public void LoadAfterManual()
    {
        panelManual.SetActive(false);
        buttonReturn.SetActive(true);
        panelReady.SetActive(true);
    }
}
