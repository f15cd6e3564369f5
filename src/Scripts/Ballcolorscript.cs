/*
 * Applies the selected ball texture; skin indices are one-based, hence the minus one.
 */
using UnityEngine;

public class Ballcolorscript : MonoBehaviour
{
    public Texture[] materialArray = new Texture[9];

    void Start()
    {
        GetComponent<Renderer>().material.mainTexture = materialArray[Data.get_current_skin_index()-1];
    }
    void Update()
    {

    }
}
