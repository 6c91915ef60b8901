// Plain stand-in for the Unity engine: only what src/ and example/ call.
global using Vector3 = System.Numerics.Vector3;
using System;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class MonoBehaviour { }

    public class GameObject
    {
        /// <summary>
        /// A new GameObject starts inactive here, unlike Unity, where a newly created GameObject is
        /// active.
        /// </summary>
        public bool activeSelf { get; private set; }

        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Debug
    {
        /// <summary>
        /// Writes to standard output, unlike Unity, which sends messages to its own console and
        /// log.
        /// </summary>
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.UI
{
    public class Button
    {
        public ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent
        {
            private Action listeners;

            public void AddListener(Action listener) => listeners += listener;

            public void Invoke() => listeners?.Invoke();
        }
    }
}
