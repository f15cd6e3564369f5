/*
 * Starts the selected map, but only map 2 can be entered; it loads scenenames[1] as a single scene
 * that replaces the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Enterbuttonscript : MonoBehaviour
{
    public GameObject ReturnButton;
    public GameObject LeftButton;
    public GameObject RightButton;
    public GameObject Buydialog;
    public GameObject Panel;
    int i;
    public GameObject Map_price;
    bool Access;
    int[] value = new int[3];

    public void OnClick() // Включение карты
    {

           if (Variables.current_icon == 2)
           {
               SceneManager.LoadScene(Variables.scenenames[Variables.current_icon-1], LoadSceneMode.Single);
           }
    }
}
