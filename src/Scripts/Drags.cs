/*
 * Turns a horizontal swipe on this UI element into one carousel step. OnEndDrag stores the drag's
 * x displacement in Variables.VecEnd. Update fires OnClickright for more than 10 pixels rightward
 * or OnClickleft for more than 10 pixels leftward, then resets the value so each swipe steps once.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class Drags : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
  public static bool dragging = false;

  public void OnBeginDrag(PointerEventData eventData)
  {
  }

  public void OnDrag(PointerEventData eventData)
  {

      dragging = eventData.dragging;
  }

  public void OnEndDrag(PointerEventData eventData)
  {
      Variables.VecEnd.x = eventData.position.x - eventData.pressPosition.x;
      dragging = false;
  }
  private void Update(){
    if (Variables.VecEnd.x > 10 ) {
      RightandLeftMethods.OnClickright();
      Variables.VecEnd.x = 0;
    }
    if (Variables.VecEnd.x < -10 ) {
      RightandLeftMethods.OnClickleft();
      Variables.VecEnd.x = 0;
    }
  }
}
