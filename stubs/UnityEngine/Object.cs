// Stand-in for the Unity engine's base of what it creates and names; not the engine.
namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static implicit operator bool(Object target)
        {
            return !ReferenceEquals(target, null);
        }
    }

    public abstract class PropertyAttribute : System.Attribute
    {
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }
}
