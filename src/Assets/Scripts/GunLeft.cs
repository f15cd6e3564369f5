/*
 * Slides the object along its own right axis at speed units per second and snaps it back to its
 * starting local position once its local x passes rightEdge, looping indefinitely.
 */
using UnityEngine;

public class GunLeft : MonoBehaviour
{
    public float speed;
    public float rightEdge;

    Vector3 startPosition;
    Transform thisTransform;

    void Start()
    {
        thisTransform = GetComponent<Transform>();
        startPosition = thisTransform.localPosition;
    }

    void Update()
    {
        thisTransform.Translate(Vector3.right * speed * Time.deltaTime);
        if (thisTransform.localPosition.x > rightEdge) thisTransform.localPosition = startPosition;
    }
}
