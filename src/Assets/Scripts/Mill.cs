/*
 * Spins the object about its forward axis by 6 degrees every frame, so the spin rate follows the
 * frame rate.
 */
using UnityEngine;

public class Mill : MonoBehaviour
{
    Transform thisTransform;

    void Start()
    {
        thisTransform = GetComponent<Transform>();
    }

    void Update()
    {
        thisTransform.Rotate(Vector3.forward, 6);
    }
}
