// Stand-in for the Unity engine, which is not rebuilt: only the members that src/ and example/ call.
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class Object
    {
        bool destroyed;
        // A destroyed object tests false, as in the engine
        public static implicit operator bool(Object o)
        {
            return o is { destroyed: false };
        }
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
        }
    }

    public class GameObject : Object
    {
    }

    public class Transform
    {
        public Vector2 localScale = new Vector2(1, 1);
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject = new GameObject();
        public Transform transform = new Transform();
        // Calls the named method, as the engine calls Start and the mouse events
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
