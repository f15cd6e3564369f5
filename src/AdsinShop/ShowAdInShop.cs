/*
 * Rewards one coin for a fully watched ad in the shop. Start must fetch the Element from ob before
 * any reward runs, because Timer writes the new balance through element.money. Timer disables the
 * button for ten seconds, adds the coin through Data and then enables the button again.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class ShowAdInShop : MonoBehaviour
{
    Element element;
    public GameObject ob;

    void Start()
    {
        element = ob.GetComponent<Element>();
        Advertisement.Initialize("YOUR_GAME_ID", true);

    }

    public void OnClick()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show(new ShowOptions { resultCallback = result => { if (result == ShowResult.Finished) StartCoroutine(Timer()); } });
        }
        Debug.Log("нажал на рекламу");
        
    }

    IEnumerator Timer()
    {
        GetComponent<Button>().interactable = false;
        yield return new WaitForSeconds(10f);
        Data.add_money(1);
        element.money.text = Data.get_money().ToString();
        GetComponent<Button>().interactable = true;
        Debug.Log("деньги добавились");
    }

    void Update()
    {
    }
}
