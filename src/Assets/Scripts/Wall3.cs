/*
 * Patrols a closed loop of waypoints given as offsets from the start position. Start converts them
 * to world positions. The object then moves toward each one at speed and advances to the next,
 * wrapping to the first after the last.
 */
using UnityEngine;

public class Wall3 : MonoBehaviour
{
    public Vector3[] Points;
    Vector3 target;
    int i;

    public float speed;

    Transform thisTransform;

    void Start()
    {
        thisTransform = GetComponent<Transform>();
        
        for (int a = 0; a < Points.Length; a++)
        {
            Points[a] = thisTransform.position + Points[a];
        }

        // i defaults to 0, so the first target is Points[0], and Points needs at least one entry.
        target = Points[i];
    }

    void Update()
    {
         
            // Exact equality works because MoveTowards lands exactly on the target when it is
            // within one step.
            if (thisTransform.position == target)
            {
                if (i == Points.Length - 1)
                {
                    i = 0;
                }
                else i++;
                target = Points[i];
            }

            thisTransform.position = Vector3.MoveTowards(thisTransform.position, target, speed * Time.deltaTime);
        
    }
}
