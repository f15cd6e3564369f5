/*
 * Quits the application when Escape, the Android back button, is pressed.
 */
using UnityEngine;
using static Data;
using UnityEngine.UI;

public class Back : MonoBehaviour {

    void Start () {
        
    }
	
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
