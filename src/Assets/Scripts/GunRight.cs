/*
 * Slides the object along its own left axis at speed units per second and snaps it back to its
 * starting local position once its local x drops below leftEdge, looping indefinitely.
 */
using UnityEngine;

public class GunRight : MonoBehaviour
{
    public float speed;
    public float leftEdge;

    Vector3 startPosition;
    Transform thisTransform;

    void Start()
    {
        thisTransform = GetComponent<Transform>();
        startPosition = thisTransform.localPosition;
    }

    void Update()
    {
        thisTransform.Translate(Vector3.left * speed * Time.deltaTime);
        if (thisTransform.localPosition.x < leftEdge) thisTransform.localPosition = startPosition;
    }
}
