/*
 * On first launch shows the logo for 0.85 seconds, then sets ActivLogo and loads Menu; later
 * visits to this scene load nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LogoScript : MonoBehaviour {

	float Timer;
	public GameObject Logo;

	void Start () 
	{
		if (!Variables.ActivLogo)
        {
			Logo.SetActive(true);
        }

			Timer = 0.85f;
	}
	
	void Update () 
	{
		Timer -= Time.deltaTime;


		if (Timer < 0 && !Variables.ActivLogo)
		{
			Variables.ActivLogo = true;
			SceneManager.LoadScene("Menu", LoadSceneMode.Single);
			Timer = 0.85f;
		 }
	}
}
