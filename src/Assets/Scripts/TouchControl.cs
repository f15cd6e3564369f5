/*
 * Gives three alternative ways to steer the sphere sideways within x from -2.3 to 2.3. TurnLeft
 * and TurnRight move it at Data.MoveSpeed while a mouse or touch drags on their own collider.
 * TurnRightLeft maps the horizontal drag distance onto the sphere's position, scaled by 1.3, and
 * clamps x in Update.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TurnLeft : MonoBehaviour {
    public Transform _sphere;
    Transform sphere;

    private void Start()
    {
        sphere = _sphere;
    }
    void OnMouseDrag () {

        // The bound is checked before the move, so a single frame can carry x slightly past -2.3.
        if (sphere.position.x > -2.3f)
        {
            sphere.Translate(Vector3.left * Data.MoveSpeed * Time.deltaTime);
        }
    }
}

public class TurnRight : MonoBehaviour
{
    public Transform _sphere;
    Transform sphere;

    private void Start()
    {
        sphere = _sphere;
    }
    void OnMouseDrag()
    {

        // The bound is checked before the move, so a single frame can carry x slightly past 2.3.
        if (sphere.position.x < 2.3f)
        {
            sphere.Translate(Vector3.right * Data.MoveSpeed * Time.deltaTime);
        }
    }
}

public class TurnRightLeft : MonoBehaviour, IBeginDragHandler, IDragHandler
{
    public Transform _sphere;
    Vector3 worldPoint;
    Vector3 startPoint;
    Vector3 delta;
    Vector3 startPosition;
    Vector3 vector;

    Transform sphere;

    private void Start()
    {
        sphere = _sphere;
    }
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Only the screen x is converted, at a fixed depth of 8.5 from the camera. startPoint and
        // startPosition fix the drag's origin, so every later OnDrag moves the sphere relative to
        // where the drag began.
        startPoint = Camera.main.ScreenToWorldPoint(new Vector3(eventData.position.x, 0, 8.5f));
        startPosition = sphere.position;
    }

    public void OnDrag(PointerEventData eventData)
    {
        worldPoint = Camera.main.ScreenToWorldPoint(new Vector3(eventData.position.x, 0, 8.5f));
        delta = worldPoint - startPoint;

        vector = sphere.position;
        // Example: dragging 1 world unit right from a start x of 0 puts the sphere at x = 1.3,
        // while a 2-unit drag gives 2.6, which Update clamps to 2.3.
        vector.x = startPosition.x + delta.x * 1.3f;
        sphere.position = vector;
    }

    /// <summary>
    /// Clamps x every frame, whatever moved the sphere, so the drag mapping itself can overshoot.
    /// </summary>
    void Update()
    {
        if (sphere.position.x < -2.3f)
        {
            Vector3 position = sphere.position;
            position.x = -2.3f;
            sphere.position = position;
        }
        else if (sphere.position.x > 2.3f)
        {
            Vector3 position = sphere.position;
            position.x = 2.3f;
            sphere.position = position;
        }
    }
}
