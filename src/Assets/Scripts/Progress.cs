/*
 * Shows how far the sphere has climbed from y = -1.5 toward the finish line as a whole percentage,
 * and blanks the text outside that span.
 */
using UnityEngine;
using UnityEngine.UI;

public class Progress : MonoBehaviour
{
    float wayLength;
    float startProgress;

    public Transform _sphere;
    public Transform _finishLine;

    Transform sphere;
    Transform finishLine;

    Text thisText;
   

    void Start()
    {
        sphere = _sphere;
        finishLine = _finishLine;

        thisText = GetComponent<Text>();
        
        startProgress = -1.5f;
        // Example: with the finish at y = 98.5, wayLength is 100, and a sphere at y = 48.5 shows
        // "50 %"; the int cast truncates fractions.
        wayLength = finishLine.position.y - startProgress;


    }

    void Update()
    {
        if (sphere.position.y > startProgress && sphere.position.y < finishLine.position.y)
        {
            thisText.text = (int)(Mathf.Abs(sphere.position.y - startProgress) / wayLength * 100) + " %";
        }
        else thisText.text = string.Empty;
    }
}
