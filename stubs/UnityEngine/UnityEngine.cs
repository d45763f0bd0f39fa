// A plain stand-in for the Unity engine, not Unity itself: only the part of UnityEngine
// that the card scripts call, and what the example needs to play the host's part.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        private static readonly List<GameObject> created = new List<GameObject>();
        private readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

        public string name;
        public Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            created.Add(this);
        }

        // Returns an object created with that name, or null when there is none.
        public static GameObject Find(string name)
        {
            return created.Find(gameObject => gameObject.name == name);
        }

        public MonoBehaviour AddComponent(Type type)
        {
            var script = (MonoBehaviour)Activator.CreateInstance(type);
            scripts.Add(script);
            return script;
        }

        // Calls the method on each script that has it, public or private, as Unity does.
        public void SendMessage(string methodName)
        {
            foreach (var script in scripts)
            {
                var method = script.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                method?.Invoke(script, null);
            }
        }
    }

    public class Transform
    {
        public Vector3 position { get; set; }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
        }
    }

    public static class Time
    {
        private static readonly DateTime programStart = Process.GetCurrentProcess().StartTime;

        // Real seconds since the program started.
        public static float realtimeSinceStartup
        {
            get { return (float)(DateTime.Now - programStart).TotalSeconds; }
        }
    }

    public static class Application
    {
        // Writes the address that Unity would hand to the system.
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }
    }
}
