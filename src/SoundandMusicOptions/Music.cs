/*
 * Toggles background music on the persistent DontDestroyMusic object, which it finds by name on
 * each click, and swaps the button sprite. PlayMusicNow must start out matching whether that audio
 * is playing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Music : MonoBehaviour
{
    GameObject MDD;
    public GameObject Musik;
    public bool PlayMusicNow;
    public Sprite On;
    public Sprite Off;

    public void PlayMusic()
    {
        MDD = GameObject.Find("DontDestroyMusic");

        if (PlayMusicNow)
        {
            MDD.GetComponent<AudioSource>().Stop();
            PlayMusicNow = false;
            Musik.GetComponent<Image>().sprite = Off;
        }
        else
        {
            MDD.GetComponent<AudioSource>().Play();
            PlayMusicNow = true;
            Musik.GetComponent<Image>().sprite = On;
        }
      
    }
}
