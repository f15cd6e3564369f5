/*
 * Confirms or cancels a map purchase from the buy dialog. On OK with enough coins it closes the
 * dialog, restores the browsing controls, destroys the Block_, Text_Block_ and Money_Block_
 * objects numbered after the map, records the map in Variables.openMaps and deducts its price.
 * Otherwise it shows the not-enough panel. Cancel restores the same controls without buying.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyMap : MonoBehaviour
{
    public GameObject Buydialog;
    public GameObject PanelForClicksandDrags;
    public GameObject NotEnough;
    public GameObject ReturnButton;
    public GameObject LeftButton;
    public GameObject RightButton;

    public void OnClickOk()
    {
        // current_icon is one-based, so the price of map 1 is mass_of_maps_prices[0].
        if (Data.Money >= Variables.mass_of_maps_prices[Variables.current_icon - 1])
        {
            PanelForClicksandDrags.SetActive(true);
            Buydialog.SetActive(false);
            ReturnButton.SetActive(true);
            RightButton.GetComponent<Button>().enabled = true;
            LeftButton.GetComponent<Button>().enabled = true;
            Destroy(GameObject.Find("Block_" + Variables.current_icon));
            Destroy(GameObject.Find("Text_Block_" + Variables.current_icon));
            Destroy(GameObject.Find("Money_Block_" + Variables.current_icon));

            // openMaps grows as space-terminated numbers, e.g. "1 3 ", so Split yields
            // {"1","3",""}, which ends in an empty entry.
            Variables.openMaps += Variables.current_icon + " " ;
            Data.Money -= Variables.mass_of_maps_prices[Variables.current_icon-1];
            Variables.numofopenmaps = Variables.openMaps.Split( ' ' );
        }
        else
        {
            NotEnough.SetActive(true);
        }
    }

    public void OnClickNo()
    {
        Buydialog.SetActive(false);
        PanelForClicksandDrags.SetActive(true);
        ReturnButton.SetActive(true);
        RightButton.GetComponent<Button>().enabled = true;
        LeftButton.GetComponent<Button>().enabled = true;
    }
}
