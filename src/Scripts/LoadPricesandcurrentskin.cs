/*
 * Fills the shop on entry: sets the balance label and each skin's price text, decides which
 * toggles and buy buttons are usable, and switches on the toggle of the selected skin.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadPricesandcurrentskin : MonoBehaviour
{
    Element element;
    public GameObject ob;
    int i;

    private void Start()
    {
        element = ob.GetComponent<Element>();
        element.money.text = Data.get_money().ToString();

        for (int x = 0; x < element.texts.Length; x++)
        {
            element.texts[x].text = Data.Skin_price[x].ToString();
            // A positive price means the skin is not bought, so its toggle is locked; a price of 0
            // means it is owned, so its buy button is hidden.
            if (Data.Skin_price[x] > 0)
            {
                element.toggles[x].interactable = false;
            }
            else
            {
                element.buttons[x].SetActive(false);
            }
        }

        i = Data.get_current_skin_index();

        Debug.Log("скрипт загрузка, индекс шарика "+i);

        // Skin indices are one-based, so skin i turns on toggles[i-1]; a value outside 1 to 8
        // turns no toggle on.
        switch (i)
        {
            case 1:
                element.toggles[0].isOn = true;
                break;
            case 2:
                element.toggles[1].isOn = true;
                break;
            case 3:
                element.toggles[2].isOn = true;
                break;
            case 4:
                element.toggles[3].isOn = true;
                break;
            case 5:
                element.toggles[4].isOn = true;
                break;
            case 6:
                element.toggles[5].isOn = true;
                break;
            case 7:
                element.toggles[6].isOn = true;
                break;
            case 8:
                element.toggles[7].isOn = true;
                break;
        }
        Debug.Log("загруженный шар: " + Data.get_current_skin_index());
    }
}
