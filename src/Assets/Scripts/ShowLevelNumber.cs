/*
 * Hides its own object and shows the progress object as soon as the sphere rises above y = 0.
 * After that, the deactivated object no longer runs Update.
 */
using UnityEngine;

public class ShowLevelNumber : MonoBehaviour
{
    public GameObject progress;
    public Transform _sphere;

    Transform sphere;

    void Start()
    {
        sphere = _sphere;
    }

    void Update()
    {
        if(sphere.position.y>0)
        {
            gameObject.SetActive(false);
            progress.SetActive(true);
        }
    }
}
