// Stand-in for the engine's GameObject, written from its callers here. The engine itself is not
// rebuilt.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : EngineObject
    {
        public string tag = "Untagged";

        public readonly Transform transform;

        private readonly List<Component> components = new List<Component>();

        /// <summary>
        /// A new object stands in the scene, at its root.
        /// </summary>
        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            if (inScene) Host.scene.Add(this);
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found) return found;
            }
            return null;
        }

        /// <summary>
        /// This object's components of type T, then those of its children, depth first.
        /// </summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            List<T> found = new List<T>();
            foreach (GameObject obj in Tree())
            {
                foreach (Component component in obj.components)
                {
                    if (component is T c) found.Add(c);
                }
            }
            return found.ToArray();
        }

        public static GameObject Find(string name)
        {
            // A name containing "/" is matched whole against each object's name here, whereas
            // Unity walks the hierarchy along it as a path.
            return Host.scene.Find(obj => obj.name == name);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An undefined tag gives an empty array in this stub, where Unity throws an exception.
            return Host.scene.FindAll(obj => obj.tag == tag).ToArray();
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        /// <summary>
        /// Copies this object, its components and its children, out of the scene.
        /// </summary>
        internal GameObject Copy()
        {
            GameObject copy = new GameObject(name, false);
            copy.tag = tag;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            copy.transform.localScale = transform.localScale;
            foreach (Component component in components)
            {
                if (component != transform) copy.Attach(component.Copy());
            }
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.Copy().transform.Attach(copy.transform);
            }
            return copy;
        }

        internal void AddToScene()
        {
            Host.scene.AddRange(Tree());
        }

        internal void RemoveFromScene()
        {
            transform.Attach(null);
            foreach (GameObject obj in Tree())
            {
                obj.destroyed = true;
                Host.scene.Remove(obj);
            }
        }

        private List<GameObject> Tree()
        {
            List<GameObject> tree = new List<GameObject> { this };
            for (int i = 0; i < transform.childCount; i++)
            {
                tree.AddRange(transform.GetChild(i).gameObject.Tree());
            }
            return tree;
        }
    }
}
