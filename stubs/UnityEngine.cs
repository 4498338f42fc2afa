// Stand-in for the Unity engine: only the members that are called. It renders nothing.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class MonoBehaviour : Component { }

    public class Renderer : Component
    {
        public string sortingLayerName;
        public int sortingOrder;
    }

    public class MeshRenderer : Renderer { }
    public class TrailRenderer : Renderer { }

    public class GameObject
    {
        static List<GameObject> scene = new List<GameObject>();
        List<Component> components = new List<Component>();
        public string name, tag;

        public GameObject(string name) { this.name = name; scene.Add(this); }

        /// <summary>
        /// Returns the first GameObject ever built with this tag, or null; it never throws for an
        /// undefined tag, unlike Unity, which does.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) { return scene.Find(g => g.tag == tag); }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() { return (T)(object)components.Find(c => c is T); }

        public void SendMessage(string methodName)
        {
            foreach (Component c in components)
                c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
        }
    }
}
