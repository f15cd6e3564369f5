/*
 * Holds the shop's UI references so BuyItem, LoadPricesandcurrentskin and ShowAdInShop can reach
 * them through one component.
 */
using UnityEngine;
using UnityEngine.UI;

public class Element : MonoBehaviour {

    public GameObject         BuyPanel;
    public GameObject     NoMoneyPanel;
    public Text                  money;
    public Toggle[]              toggles;
    public GameObject[]          buttons;
    public Text[]                texts;
    
}
