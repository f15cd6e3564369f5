/*
 * Rotates the map carousel. Start copies this scene's inspector values into Variables statics so
 * the static OnClickleft and OnClickright can be called from buttons through RightandLeftClick and
 * from swipes through Drags. Each step moves current_icon by one with wraparound and updates the
 * title from mapnames. It then walks code, where code[a] is object a's one-based slot, fires an
 * Animator trigger chosen by that slot and shifts the slot.
 */
using UnityEngine;
using UnityEngine.UI;

public class RightandLeftMethods : MonoBehaviour
{
    public GameObject[] ObjectsForDrags;
    public int[] code;
    public GameObject title;
    public int mass_lenth;

    public void Start()
    {
        Variables.title        = title;
        Variables.ObjectsForDrags   = ObjectsForDrags;
        Variables.code              = code;
        Variables.mass_lenth        = mass_lenth;
    }
    public static void OnClickleft()
    {
        // A left step moves forward: with mass_lenth 3, icon 3 becomes 4 and wraps to 1.
        Variables.current_icon = Variables.IncCurrentIcon();
        if (Variables.current_icon == Variables.mass_lenth + 1)
        {
            Variables.current_icon = 1;
        }
        // mapnames needs at least mass_lenth entries, because current_icon runs from 1 to
        // mass_lenth.
        Variables.title.GetComponent<Text>().text = Variables.mapnames[Variables.current_icon - 1];
        for (int a = 0; a < Variables.mass_lenth; a++)
        {
            if (Variables.code[a] == 1)
            {
                Variables.ObjectsForDrags[a].GetComponent<Animator>().SetTrigger("GoTo3");
            }
            if (Variables.code[a] == 2)
            {
                Variables.ObjectsForDrags[a].GetComponent<Animator>().SetTrigger("Left");
            }
            if (Variables.code[a] == 3)
            {
                Variables.ObjectsForDrags[a].GetComponent<Animator>().SetTrigger("Appear");
            }
            // Slots shift down with wraparound, e.g. codes {1,2,3} become {3,1,2}.
            Variables.code[a]--;
            if (Variables.code[a] == Variables.mass_lenth + 1)
                Variables.code[a] = 1;
            if (Variables.code[a] == 0)
                Variables.code[a] = Variables.mass_lenth;
        }
    }

    public static void OnClickright()
    {
        // A right step moves back: icon 1 becomes 0 and wraps to mass_lenth.
        Variables.current_icon = Variables.DecCurrentIcon();
        if (Variables.current_icon == 0)
        {
            Variables.current_icon = Variables.mass_lenth;
        }
        Variables.title.GetComponent<Text>().text = Variables.mapnames[Variables.current_icon - 1];
        for (int a = 0; a < Variables.mass_lenth; a++)
        {
            if (Variables.code[a] == 1)
            {
                Variables.ObjectsForDrags[a].GetComponent<Animator>().SetTrigger("Appear");
            }
            if (Variables.code[a] == 2)
            {
                Variables.ObjectsForDrags[a].GetComponent<Animator>().SetTrigger("Right");
            }
            if (Variables.code[a] == 3)
            {
                Variables.ObjectsForDrags[a].GetComponent<Animator>().SetTrigger("GoTo1");
            }

            // Slots shift up with wraparound, e.g. codes {1,2,3} become {2,3,1}.
            Variables.code[a]++;
            if (Variables.code[a] == Variables.mass_lenth + 1)
                Variables.code[a] = 1;
            if (Variables.code[a] == 0)
                Variables.code[a] = Variables.mass_lenth;
        }
    }
}
