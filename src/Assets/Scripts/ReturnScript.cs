/*
 * Leaves gameplay by calling Data.SetSpeedNull and then loading the "Maps" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ReturnScript : MonoBehaviour
{
    public void BackToMenu()
    {
        Data.SetSpeedNull();
        SceneManager.LoadScene("Maps");
    }
}
