/*
 * Moves the object back and forth along its own x axis at speed, starting to the right. The
 * direction flips to left once world x exceeds rightPoint and back to right once it drops below
 * leftPoint.
 */
using UnityEngine;

public class Wall2 : MonoBehaviour
{
    public float rightPoint;
    public float leftPoint;

    Vector3 endPoint;

    public float speed;

    Transform thisTransform;

    void Start()
    {
        thisTransform = GetComponent<Transform>();
        endPoint = Vector3.right;
    }

    void Update()
    {
        if (thisTransform.position.x > rightPoint) endPoint = Vector3.left;
        else if(thisTransform.position.x < leftPoint) endPoint = Vector3.right;
        
        thisTransform.Translate(endPoint * speed * Time.deltaTime);
    }
}
