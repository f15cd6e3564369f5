/*
 * Loads the Maps scene when its button is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GoToMaps : MonoBehaviour {

	public void OnClick()
	{
		SceneManager.LoadScene("Maps");
	}
}
