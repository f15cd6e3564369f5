/*
 * Moves the spike along local y between 0 and -0.8 at speed, pausing delay seconds at each end. At
 * the top (y ≥ 0) the collider turns on and the spike heads down; at the bottom (y ≤ -0.8) the
 * collider turns off and it heads up. Each flag allows one pause coroutine per arrival and is
 * cleared when the spike reaches the opposite end. Example: with speed 1 and delay 2, a full cycle
 * takes 0.8 + 2 + 0.8 + 2 = 5.6 seconds.
 */
using System.Collections;
using UnityEngine;

public class Spike : MonoBehaviour
{
    Vector3 endPoint;
    bool CoroutineWaitAndColliderOffExist;
    bool CoroutineWaitAndColliderOnExist;

    private float currentSpeed;

    public float speed;
    public float delay;

    Transform thisTransform;
    EdgeCollider2D thisCollider;

    void Start()
    {
        currentSpeed = speed;
        CoroutineWaitAndColliderOnExist = false;
        thisTransform = GetComponent<Transform>();
        thisCollider = GetComponent<EdgeCollider2D>();
    }

    void Update()
    {
        if (thisTransform.localPosition.y >= 0)
        {
            // Both end points have x and z of 0, so the spike's local x and z are drawn to 0 as
            // well.
            endPoint = new Vector3(0, -0.8f, 0);
            CoroutineWaitAndColliderOffExist = false;
            if (!CoroutineWaitAndColliderOnExist)
            {
                CoroutineWaitAndColliderOnExist = true;
                StartCoroutine(WaitAndColliderOn());
            }
        }
        else if (thisTransform.localPosition.y <= -0.8)
        {
            endPoint = new Vector3(0, 0, 0);
            CoroutineWaitAndColliderOnExist = false;
            if (!CoroutineWaitAndColliderOffExist)
            {
                CoroutineWaitAndColliderOffExist = true;
                StartCoroutine(WaitAndColliderOff());
            }

        }

        // During a pause currentSpeed is 0, so MoveTowards holds the spike at the end it reached.
        thisTransform.localPosition = Vector3.MoveTowards(thisTransform.localPosition, endPoint, currentSpeed * Time.deltaTime);
    }

    IEnumerator WaitAndColliderOff()
    {
        thisCollider.enabled = false;
        currentSpeed = 0;
        yield return new WaitForSeconds(delay);
        currentSpeed = speed;

    }

    IEnumerator WaitAndColliderOn()
    {
        thisCollider.enabled = true;
        currentSpeed = 0;
        yield return new WaitForSeconds(delay);
        currentSpeed = speed;
    }
}
