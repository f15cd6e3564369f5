/*
 * Switches between swipe and on-screen button control from the settings panel, and swaps between
 * the settings and pause panels. Start caches the toggle button's RectTransform position and
 * scale, so Change rewrites only their x components and keeps y and z from the scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeControlSettings : MonoBehaviour
{
    public GameObject       settingsPanel;
    public GameObject          pausePanel;
    public Button                  button;
    public GameObject             buttonR;
    public GameObject             buttonL;
    public GameObject          touchControl;
    public Sprite                    swipe;
    public Sprite                  buttons;
    Vector3                       position;
    Vector3                          scale;

    private void Start()
    {
        position = button.GetComponent<RectTransform>().localPosition;
        scale = button.GetComponent<RectTransform>().localScale;
    }

    public void Change()
    {
        if (Data.IsSwipe)
        {
            // Swipe to buttons: centre the toggle at x 0, widen it to 3.5, show the R and L
            // buttons and hide the touch area.
            position.x = 0f;
            button.GetComponent<RectTransform>().localPosition = position;
            scale.x = 3.5f;
            button.GetComponent<RectTransform>().localScale = scale;
            button.GetComponent<Image>().sprite = buttons;
            buttonR.SetActive(true);
            buttonL.SetActive(true);
            touchControl.SetActive(false);
            Data.IsSwipe = false;
        }
        else
        {
            // Buttons to swipe: the touch area is not activated here; BackToGame.Back turns it on
            // when play resumes with IsSwipe set.
            position.x = -25f;
            button.GetComponent<RectTransform>().localPosition = position;
            scale.x = 2f;
            button.GetComponent<RectTransform>().localScale = scale;
            button.GetComponent<Image>().sprite = swipe;
            buttonR.SetActive(false);
            buttonL.SetActive(false);
            Data.IsSwipe = true;
        }
    }

    /// <summary>
    /// Accept and ShowPanel swap the same two panels in opposite directions.
    /// </summary>
    public void Accept() //вызывается из настроек
    {
        settingsPanel.SetActive(false);
        pausePanel.SetActive(true);
    }

    public void ShowPanel() // веызывается из паузы
    {
        pausePanel.SetActive(false);
        settingsPanel.SetActive(true);
    }
}
