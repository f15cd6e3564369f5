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

        if (sphere.position.x > (float)-2.3)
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

        if (sphere.position.x < (float)2.3)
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
        startPoint = Camera.main.ScreenToWorldPoint(new Vector3(eventData.position.x, 0, (float)8.5));
        startPosition = sphere.position;
    }

    public void OnDrag(PointerEventData eventData)
    {
        worldPoint = Camera.main.ScreenToWorldPoint(new Vector3(eventData.position.x, 0, (float)8.5));
        delta = worldPoint - startPoint;

        vector = sphere.position;
        vector.x = startPosition.x + delta.x * (float)1.3;
        sphere.position = vector;
    }

    void Update()
    {
        if (sphere.position.x < (float)-2.3)
        {
            Vector3 i = sphere.position;
            i.x = (float)-2.3;
            sphere.position = i;
        }
        else if (sphere.position.x > (float)2.3)
        {
            Vector3 i = sphere.position;
            i.x = (float)2.3;
            sphere.position = i;
        }
    }
}
