/*
 * Runs a two-step skin purchase in the shop. A shop button calls Set_NumberOfSelectItem, which
 * takes the item index from its object's name and opens either the confirm panel or the no-money
 * panel. The confirm control then calls OnTap, which buys the recorded item. The index is static,
 * so the instance on the confirm object sees the choice made on another object.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyItem : MonoBehaviour
{
    Element element;
    public GameObject ob;
    static private int NumberOfSelectItem = 0;

    private void Start()
    {
        element = ob.GetComponent<Element>();
    }
   

    public void Set_NumberOfSelectItem() // вызывается при нажатии кнопки покупки объекта
    {
        // A name outside Button_0 to Button_8 leaves the previous selection in place.
        switch (gameObject.name)
        {
            case "Button_0":
                NumberOfSelectItem = 0;
                break;
            case "Button_1":
                NumberOfSelectItem = 1;
                break;
            case "Button_2":
                NumberOfSelectItem = 2;
                break;
            case "Button_3":
                NumberOfSelectItem = 3;
                break;
            case "Button_4":
                NumberOfSelectItem = 4;
                break;
            case "Button_5":
                NumberOfSelectItem = 5;
                break;
            case "Button_6":
                NumberOfSelectItem = 6;
                break;
            case "Button_7":
                NumberOfSelectItem = 7;
                break;
            case "Button_8":
                NumberOfSelectItem = 8;
                break;
        }
        if (Data.enough_money(NumberOfSelectItem))
        {
            element.BuyPanel.SetActive(true);
        }
        else
        {
            element.NoMoneyPanel.SetActive(true);
        }
    }
    void Buy(int i)
    {
        // The balance is checked again because it may have changed since the panel opened.
        if (Data.enough_money(i))
        {
            element.toggles[i].interactable = true;
            // Deduct before zeroing the price, otherwise the charge would be 0; the zero price
            // then marks the skin as owned for LoadPricesandcurrentskin.
            Data.take_money(Data.Skin_price[i]);
            Data.zero_price_of_skin(i);
            element.money.text = Data.get_money().ToString();
            Destroy(GameObject.Find("Button_" + NumberOfSelectItem.ToString()));
        }
        else
        {
            element.NoMoneyPanel.SetActive(true);
        }
        element.money.text = Data.get_money().ToString();
    }
    public void OnTap()
    {
        Buy(NumberOfSelectItem);
    }
}
