// Stand-in for Unity's objects and components (Unity cannot be had here): written from the calls that src/ makes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        // Takes effect at the end of the frame; Destroy(null) does nothing.
        public static void Destroy(Object obj)
        {
            // A Component passed here is ignored, unlike Unity, which removes that component from
            // its object.
            if (obj is GameObject gameObject) Engine.toDestroy.Add(gameObject);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).keep = true;
        }

        public static GameObject Instantiate(GameObject original)
        {
            GameObject copy = original.Copy(null);
            copy.name = original.name + "(Clone)";
            return copy;
        }

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = Instantiate(original);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool keep;
        internal bool destroyed;

        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; private set; }

        // A new object is in the scene; a UI object is made with typeof(RectTransform) and that is its transform.
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            Attach(transform);
            foreach (Type type in components)
            {
                if (type != typeof(RectTransform)) AddComponent(type);
            }
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            // Only the flag changes, and no OnEnable or OnDisable is sent, unlike Unity.
            activeSelf = value;
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            Attach(component);
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return null;
        }

        // Calls the method of that name on every behaviour of this object, private ones too.
        public void SendMessage(string methodName, object value = null)
        {
            // A message that no behaviour handles is dropped silently, while Unity by default logs
            // an error.
            foreach (Component component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour) Engine.Send(behaviour, methodName, value);
            }
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject gameObject in Engine.objects)
            {
                if (gameObject.name == name && gameObject.activeInHierarchy) return gameObject;
            }
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject gameObject in Engine.objects)
            {
                // A tag that no object carries gives an empty array, even a tag that Unity does
                // not define, where Unity throws.
                if (gameObject.tag == tag && gameObject.activeInHierarchy) found.Add(gameObject);
            }
            return found.ToArray();
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(name);
            copy.tag = tag;
            copy.activeSelf = activeSelf;
            copy.transform.SetParent(parent);
            copy.transform.localPosition = transform.localPosition;
            copy.transform.rotation = transform.rotation;
            copy.transform.localScale = transform.localScale;
            foreach (Component component in components)
            {
                if (!(component is Transform)) copy.Attach(component.Copy());
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.Copy(copy.transform);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        // Field values copied; arrays copied too, so that a copy does not change its original's.
        internal Component Copy()
        {
            Component copy = (Component)MemberwiseClone();
            for (Type type = GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.GetValue(copy) is Array array) field.SetValue(copy, array.Clone());
                }
            }
            if (copy is MonoBehaviour behaviour) behaviour.started = false;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(this, routine);
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Quaternion rotation;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public Transform parent
        {
            get { return parentTransform; }
        }

        public void SetParent(Transform parent)
        {
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = parent;
            if (parent != null) parent.children.Add(this);
        }

        public Vector3 position
        {
            // The world position is the parent's position plus the local one. The parent's
            // rotation and scale, which Unity applies, are left out.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public void Translate(Vector3 translation)
        {
            position += translation;
        }

        public void Rotate(Vector3 axis, float angle)
        {
            rotation.eulerAngles += axis * angle;
        }
    }

    public class RectTransform : Transform
    {
    }
}
