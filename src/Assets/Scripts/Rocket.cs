/*
 * Finds the object named "Sphere" and stays at its start position until the sphere's y plus delta
 * rises above it. It then moves toward y = -4, keeping its start x and z, at speed units per
 * second. Whenever its y is again at or above that threshold, it snaps back to the start.
 */
using UnityEngine;

public class Rocket : MonoBehaviour {

    Vector3 target;
    Vector3 startPos;
    public float delta;
    public float speed;

    GameObject _sphere;
    Transform thisTransform;
    Transform sphere;

    void Start () {
        thisTransform = GetComponent<Transform>();
        startPos = thisTransform.position;
        target = startPos;
        target.y = -4;
        _sphere = GameObject.Find("Sphere");
        sphere = _sphere.GetComponent<Transform>();
    }
	
	void Update () {
        if (thisTransform.position.y < sphere.position.y + delta)
        {
            thisTransform.position = Vector3.MoveTowards(thisTransform.position, target, speed * Time.deltaTime);
        }
        else thisTransform.position = startPos;
    }
}
