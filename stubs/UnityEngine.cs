// Stand-in for Unity's engine; nothing here draws.
namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }

    public class MonoBehaviour : Object;

    public enum FilterMode
    {
        Point
    }

    public class Sprite : Object
    {
        /// <summary>
        /// Not a member of Unity's Sprite.
        /// </summary>
        public byte[] bytes;
    }
}
