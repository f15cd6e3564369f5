/*
 * The first time this Start runs after the logo, it clones the music, sound and save prefabs,
 * renames them and keeps them across scene loads. Music, Sound and SoundWhenTap find the audio
 * objects by these names. It then clears MusicAccess so later visits do not create duplicates.
 */
using UnityEngine;

public class DontDestroy : MonoBehaviour {
	public GameObject DontDestroyMus;
	public GameObject DontDestroySou;
	public GameObject Main;
	void Awake () { }
	// Use this for initialization

	void Start () {
		if (Variables.ActivLogo && Data.MusicAccess)
        {
			DontDestroyMus = Instantiate(DontDestroyMus);
			DontDestroyMus.name = "DontDestroyMusic";
			DontDestroyOnLoad(DontDestroyMus);

			DontDestroySou = Instantiate(DontDestroySou);
			DontDestroySou.name = "DontDestroySound";
			DontDestroyOnLoad(DontDestroySou);

			Main = Instantiate(Main);
			Main.name = "SaveandLoadobj";
			DontDestroyOnLoad(Main);

			Data.MusicAccess = false;
        }
	}

	// Update is called once per frame
	void Update () {
		
	}
}
