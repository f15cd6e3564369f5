// Stand-in for Unity's UI and event system (Unity cannot be had here): the player taps, toggles and drags.
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
        public Action onClick;
    }

    public class Toggle : Behaviour
    {
        bool on;
        public bool interactable = true;
        /// <summary>
        /// Unity's onValueChanged is a UnityEvent&lt;bool&gt; that gets the new value; this stub's
        /// is a plain Action called with no argument.
        /// </summary>
        public Action onValueChanged;

        public bool isOn
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                if (onValueChanged != null) onValueChanged();
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
        public Vector2 pressPosition;
        public Vector2 delta;
        public bool dragging;
    }

    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }
}
