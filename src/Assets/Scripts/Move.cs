/*
 * Records the start positions of the sphere and camera in Data and derives their targets from the
 * finish: the sphere's target y is the finish y plus 7, and the camera's is the finish y minus
 * 1.5. Every frame both move toward their targets at Data.Speed, so a zero speed freezes them.
 */
using UnityEngine;

public class Move : MonoBehaviour
{
    public Transform _mainCamera;
    public Transform _sphere;
    public Transform _finish;

    Transform mainCamera;
    Transform sphere;
    Transform finish;

    void Start()
    {
        mainCamera = _mainCamera;
        sphere = _sphere;
        finish = _finish;

        Data.startSphere = sphere.position;
        Data.startCamera = mainCamera.position;

        Data.targetSphere = Data.startSphere;
        Data.targetSphere.y = finish.position.y + 7;

        Data.targetCamera = Data.startCamera;
        Data.targetCamera.y = finish.position.y - 1.5f;
    }

    void Update()
    {
        sphere.position = Vector3.MoveTowards(sphere.position,Data.targetSphere, Data.Speed * Time.deltaTime);
        mainCamera.position = Vector3.MoveTowards(mainCamera.position, Data.targetCamera, Data.Speed * Time.deltaTime);
        // Copying the sphere's current x into its target stops MoveTowards from pulling it
        // sideways, so only the touch controls change x.
        Data.targetSphere.x = sphere.position.x;
    }
}
