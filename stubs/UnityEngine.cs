// Stand-in for the Unity engine, which cannot be had here: only the members that the card
// scripts, the example and the tests call. It keeps one scene of objects and runs frames on it;
// it renders nothing and opens no window.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>Copies a card prefab into the scene at the position, with its own Renderer.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.transform.position = position;
            Renderer renderer = source.GetComponent<Renderer>();
            if (renderer != null)
                copy.AddComponent<Renderer>().material.mainTexture = renderer.material.mainTexture;
            return copy;
        }

        /// <summary>The objects in the scene of that type, and the components of that type on them.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject gameObject in Engine.scene)
            {
                if (gameObject is T)
                    found.Add((T)(Object)gameObject);
                foreach (Component component in gameObject.Components)
                    if (component is T)
                        found.Add((T)(Object)component);
            }
            return found.ToArray();
        }

        public static void Destroy(Object obj)
        {
            GameObject gameObject = obj as GameObject;
            if (gameObject != null)
                Engine.scene.Remove(gameObject);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.scene.Add(this);
        }

        public Transform transform { get; }

        internal IEnumerable<Component> Components { get { return components; } }

        public static GameObject Find(string name)
        {
            return Engine.scene.Find(o => o.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    public class Texture : Object
    {
    }

    public class Material : Object
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material material { get; } = new Material();
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        /// <summary>A value in [0, 1], both ends included.</summary>
        public static float value
        {
            get { return generator.Next(0x1000001) / (float)0x1000000; }
        }

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// The engine's own part: the scene that Find searches, and the frame that calls every
    /// component's Update.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();

        /// <summary>Empties the scene, as loading a new one would.</summary>
        public static void NewScene()
        {
            scene.Clear();
        }

        /// <summary>Calls Update once on every component in the scene, in the order they were added.</summary>
        public static void RunFrame()
        {
            List<Component> components = new List<Component>();
            foreach (GameObject gameObject in scene.ToArray())
                components.AddRange(gameObject.Components);
            foreach (Component component in components)
            {
                MethodInfo update = component.GetType().GetMethod("Update",
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (update != null)
                    update.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }
}
