/*
 * Button handlers that step the map carousel through RightandLeftMethods.
 */
using UnityEngine;

public class RightandLeftClick : MonoBehaviour
{
    public void OnClickLeft()
    {
        RightandLeftMethods.OnClickleft();
    }

    public void OnClickRight()
    {
        RightandLeftMethods.OnClickright();
    }
}
