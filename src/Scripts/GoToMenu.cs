/*
 * Loads the Menu scene alone, replacing the current one, on tap.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GoToMenu : MonoBehaviour
{
    public void OnTap()
    {
        SceneManager.LoadScene("Menu", LoadSceneMode.Single);
    }
}
