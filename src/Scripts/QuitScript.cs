/*
 * Returns to the Menu scene on Escape (Android back) or when its button is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class QuitScript : MonoBehaviour
{
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("Menu", LoadSceneMode.Single);
        }
    }

    public void OnClick()
    {
        SceneManager.LoadScene("Menu", LoadSceneMode.Single);
    }
}
