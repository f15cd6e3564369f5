/*
 * Reacts to each 2D trigger the sphere enters and picks an outcome by the other collider's name or
 * tag. The outcomes are finishing the level, a short speed boost, falling into a hole or abyss, a
 * springboard jump, or losing on anything else. Falling animates a shrinking slide toward the hit
 * object before showing the lose panel. Up and Down move the sphere along z with its collider off.
 * HighSpeedDelay returns a boost to Data.SpeedV1 after one second.
 */
using System.Collections;
using UnityEngine;

public class SphereCollided : MonoBehaviour
{
    public GameObject mainCamera;
    public GameObject panelLevel;
    public GameObject panelWin;
    public GameObject panelLose;

    public GameObject buttonPause;
    public GameObject scorePlusCoin;
    public GameObject touchControl;

    Vector3 endPoint;

    float fallSpeed;
    float minSpeed;
    float rate;

    Transform thisTransform;
    Collider2D thisCollider;

    private void Start()
    {
        thisTransform = GetComponent<Transform>();
        thisCollider = GetComponent<Collider2D>();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // endPoint and fallSpeed are captured on every trigger but are only used by Falling.
        endPoint = other.transform.position;
        fallSpeed = Data.Speed;


        if (other.name == "FinishLine")
        {
            // Only finishing the furthest unlocked level advances progress and pays a coin;
            // replaying an earlier level pays nothing.
            if (Data.LevelCounter == Data.currentLevel) {
                Data.currentLevel++;
                Data.Money++;
            }
            // Progress wraps after the last level: with 10 levels, finishing index 9 raises
            // currentLevel to 10, which is then reset to 0.
            if (Data.currentLevel == Variables.number_of_levels) Data.currentLevel = 0;
            touchControl.SetActive(false);
            buttonPause.SetActive(false);
            // The last level shows the win panel instead of the level-complete panel.
            if (Data.LevelCounter == Variables.number_of_levels - 1) panelWin.SetActive(true);
            else panelLevel.SetActive(true);
            scorePlusCoin.SetActive(true);
            // Raising AnimAccess makes MoneyUpdateForAnim refresh the coin text 1.4 seconds later.
            Data.AnimAccess = true;
        }
        else if (other.tag == "SpeedUp")
        {
            Data.Speed = Data.HighSpeed;
            StartCoroutine(HighSpeedDelay());
        }
        else if (other.tag == "Hole")
        {
            touchControl.SetActive(false);
            Data.SetSpeedNull();
            // rate scales the fall movement, so a Hole pulls the sphere in twice as fast as a
            // HoleNarrow.
            rate = 2;
            StartCoroutine(Falling());
        }
        else if (other.tag == "HoleNarrow")
        {
            touchControl.SetActive(false);
            Data.SetSpeedNull();
            rate = 1;
            StartCoroutine(Falling());
        }
        else if (other.tag == "Abyss")
        {
            touchControl.SetActive(false);
            Data.SetSpeedNull();
            rate = 1;
            // An abyss keeps the sphere's own x, so the sphere sinks straight toward the abyss's y
            // instead of toward its center.
            endPoint.x = thisTransform.position.x;
            StartCoroutine(Falling());
        }
        else if (other.tag == "Springboard")
        {
            StartCoroutine(Up());
        }
        else
        {
            touchControl.SetActive(false);
            Data.SetSpeedNull();
            buttonPause.SetActive(false);
            panelLose.SetActive(true);
            scorePlusCoin.SetActive(true);
        }
    }

    IEnumerator Falling()
    {
        // For any positive start speed the loop runs 27 times, because 0.9 to the 27th power is
        // the first power below 1/16. If the speed was already 0, the loop is skipped and the lose
        // panel appears at once.
        minSpeed = fallSpeed / 16;

        while (fallSpeed > minSpeed)
        {
            fallSpeed = fallSpeed * 0.9f;
            thisTransform.position = Vector3.MoveTowards(thisTransform.position, endPoint, fallSpeed * rate * Time.deltaTime);
            thisTransform.localScale -= new Vector3(0.03f, 0.03f, 0.03f);
            yield return new WaitForSeconds(0.01f);
        }
        gameObject.SetActive(false);
        buttonPause.SetActive(false);
        panelLose.SetActive(true);
        scorePlusCoin.SetActive(true);
    }

    IEnumerator Up()
    {
        // The collider stays off so nothing triggers while the sphere is airborne. Starting from z
        // = -1, ten steps of 0.25 reach -3.5, then Down takes ten steps back.
        thisCollider.enabled = false;
        while (thisTransform.position.z > -3.5f)
        {
            thisTransform.position += new Vector3(0, 0, -0.25f);
            yield return new WaitForSeconds(0.01f);
        }
        StartCoroutine(Down());
    }

    IEnumerator Down()
    {
        while (thisTransform.position.z < -1)
        {
            thisTransform.position += new Vector3(0, 0, 0.25f);
            yield return new WaitForSeconds(0.01f);
        }
        // Landing re-enables triggers and sets the normal speed, even if a boost was active before
        // the jump.
        thisCollider.enabled = true;
        Data.Speed = Data.SpeedV1;
    }

    IEnumerator HighSpeedDelay()
    {
        yield return new WaitForSeconds(1);
        // The reset is skipped when speed is zero, so a stop during the boost second is not
        // undone.
        if (Data.Speed != 0) Data.Speed = Data.SpeedV1;
    }
}
