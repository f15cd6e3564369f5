/*
 * Finds the object named "Sphere" and shows the sprite in the red color once the sphere's y plus
 * delta reaches this object's y, and in the start color otherwise. Example: with delta 4 and the
 * wall at y = 10, the sprite turns red when the sphere reaches y = 6.
 */
using UnityEngine;

public class Wall1_GreenToRed : MonoBehaviour
{
    public float delta;
    GameObject _sphere;
    public Color red;

    Color normal;

    Transform sphere;
    Transform thisTransform;
    SpriteRenderer thisSprite;

    void Start()
    {
        _sphere = GameObject.Find("Sphere");
        sphere = _sphere.GetComponent<Transform>();
        thisTransform = GetComponent<Transform>();
        thisSprite = GetComponent<SpriteRenderer>();
        normal = thisSprite.color;
    }

    void Update()
    {
        if (thisTransform.position.y > sphere.position.y + delta)
        {
            thisSprite.color = normal;
        }
        else thisSprite.color = red;
    }
}
