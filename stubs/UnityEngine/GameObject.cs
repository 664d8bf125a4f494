// Stand-in for the Unity engine's GameObject and its components; not the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public Component GetComponent(System.Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// Only the getter follows the GameObject here; in Unity, setting a component's name also
        /// renames its GameObject.
        /// </summary>
        public override string name
        {
            get { return gameObject.name; }
        }
    }

    public class Transform : Component
    {
        public Transform parent { get; set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider : Component
    {
    }

    public class SkinnedMeshRenderer : Component
    {
        public Transform[] bones = new Transform[0];
    }
}
