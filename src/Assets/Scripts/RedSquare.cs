/*
 * Starts nearly transparent at alpha 0.1. When the sphere is between 3 and 5 units below it, it
 * fades up to full opacity in 0.05 steps every 0.01 seconds, which takes about 18 steps.
 * alreadyExist blocks a second fade while one is running and is cleared when the fade ends, so the
 * fade can restart while the sphere is still in range.
 */
using System.Collections;
using UnityEngine;

public class RedSquare : MonoBehaviour
{
    Color color;
    Color firstColor;
    float delta;
    bool alreadyExist;

    public Transform _sphere;

    Transform sphere;
    Transform thisTransform;
    SpriteRenderer thisSprite;
    
    void Start()
    {
        thisSprite = GetComponent<SpriteRenderer>();
        firstColor = color = thisSprite.color;
        firstColor.a = color.a = 0.1f;
        thisSprite.color = color;
        alreadyExist = false;

        sphere = _sphere;
        thisTransform = GetComponent<Transform>();
    }


    void Update()
    {
        delta = thisTransform.position.y - sphere.position.y;
        if (delta < 5f && delta > 3f && !alreadyExist)
        {
            StartCoroutine(FlashingDown());
            alreadyExist = true;
        }

    }

    IEnumerator FlashingDown()
    {
        thisSprite.color = firstColor;
        color = firstColor;
        while (thisSprite.color.a < 1)
        {
            color.a += 0.05f;
            thisSprite.color = color;
            yield return new WaitForSeconds(0.01f);
        }
        alreadyExist = false;
    }

}
