/*
 * Plays the tap sound on the persistent DontDestroySound source unless it is muted.
 */
using UnityEngine;

public class SoundWhenTap : MonoBehaviour
{
    GameObject SDD;

    public void OnClick()
    {
        SDD = GameObject.Find("DontDestroySound");
        if (SDD.GetComponent<AudioSource>().mute)
        {

        }
        else 
        SDD.GetComponent<AudioSource>().Play();
    }
}
