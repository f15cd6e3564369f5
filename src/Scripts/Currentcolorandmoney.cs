using UnityEngine;
using static Data;
using UnityEngine.UI;

public class Currentcolorandmoney : MonoBehaviour {
    public GameObject Score;
    public GameObject Sphere;
    public Sprite[] SphereColor = new Sprite[9];
	// Use this for initialization
	void Start () {
        Score.GetComponent<Text>().text = get_money().ToString();
        // Skin index is one-based; index 1 uses SphereColor[0].
        Sphere.GetComponent<Image>().sprite = SphereColor[get_current_skin_index()-1];
	}
	
	// Update is called once per frame
	void Update () {
       
	}
}
