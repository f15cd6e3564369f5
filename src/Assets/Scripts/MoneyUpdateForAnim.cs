/*
 * While Data.AnimAccess is raised, counts Data.Animtime down. Once it drops below zero, it writes
 * Data.Money into the text, lowers the flag and resets the timer to 1.4 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoneyUpdateForAnim : MonoBehaviour {

    Text thisText;

	void Start () {
        thisText = GetComponent<Text>();
	}

    void Update () {
        if (Data.AnimAccess)
        {
            Data.Animtime -= Time.deltaTime;
        }
        if (Data.AnimAccess && Data.Animtime < 0)
        {
            thisText.text = Data.Money.ToString();
            Data.AnimAccess = false;
            Data.Animtime = 1.4f;
        }
    }
}
