/*
 * Loads the Shop scene when its button is tapped.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
 
public class GoToShop : MonoBehaviour
{
	public void OnTap()
	{
		SceneManager.LoadScene("Shop");
	}
}
