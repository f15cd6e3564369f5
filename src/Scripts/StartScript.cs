/*
 * Drives the map screen labels: level progress, map prices and coin balance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StartScript : MonoBehaviour
{
    public GameObject Score;
    public GameObject Statistics;
    GameObject Text_blocks;
    string total;

    private void Start() 
    {
        total = Data.currentLevel + "/" + Variables.number_of_levels;
        Statistics.GetComponent<Text>().text = total;

        // Writes prices into Text_Block_1 and Text_Block_3; index 1, the second map, is skipped.
        for (int i = 0; i < 3; i++ )
         {
            if (i != 1) 
            {
                total = Variables.mass_of_maps_prices[i].ToString();
                Text_blocks = GameObject.Find("Text_Block_" + (i + 1));
                Text_blocks.GetComponent<Text>().text = total;
            }
        }

    }

    private void Update()
    {
        // Progress shows only for map 2, the one Enterbuttonscript can start; the score refreshes
        // every frame, so BuyMap deductions appear at once.
        if (Variables.current_icon != 2)
        {
            Statistics.GetComponent<Text>().text = "-- / --";
        }
        else
        {
            total = Data.currentLevel + "/" + Variables.number_of_levels;
            Statistics.GetComponent<Text>().text = total;
        }

        Score.GetComponent<Text>().text = Data.Money.ToString();
    }
}
