/*
 * Mutes or unmutes the persistent DontDestroySound source and swaps the button sprite;
 * PlaySoundNow must start out matching the source's mute state.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound : MonoBehaviour
{
    GameObject SDD;
    public GameObject Sount;
    public bool PlaySoundNow;
    public Sprite On;
    public Sprite Off;
    public void PlaySound()
    {
        SDD = GameObject.Find("DontDestroySound");
        if (PlaySoundNow)
        {
            SDD.GetComponent<AudioSource>().mute = true;
            PlaySoundNow = false;
            Sount.GetComponent<Image>().sprite = Off;
        }
        else
        {
            SDD.GetComponent<AudioSource>().mute = false;
            PlaySoundNow = true;
            Sount.GetComponent<Image>().sprite = On;
        }
       
    }
}
