/*
 * Sets the selected ball skin when a shop toggle is switched on.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectSkin : MonoBehaviour
{
    public void OnClick()
    {
        // Only a toggle turning on acts, so a toggle turning off leaves the choice unchanged.
        if (GetComponent<Toggle>().isOn)
        {
            // Item_N maps to skin N+1 because skin indices are one-based; any other name keeps the
            // current skin but still logs.
            switch (gameObject.name)
            {
                case "Item_0":
                    Data.set_current_skin_index(1);
                    break;
                case "Item_1":
                    Data.set_current_skin_index(2);
                    break;
                case "Item_2":
                    Data.set_current_skin_index(3);
                    break;
                case "Item_3":
                    Data.set_current_skin_index(4);
                    break;
                case "Item_4":
                    Data.set_current_skin_index(5);
                    break;
                case "Item_5":
                    Data.set_current_skin_index(6);
                    break;
                case "Item_6":
                    Data.set_current_skin_index(7);
                    break;
                case "Item_7":
                    Data.set_current_skin_index(8);
                    break;
            }
            Debug.Log("мы выбрали шар: " + Data.get_current_skin_index());
        }
    }
}
