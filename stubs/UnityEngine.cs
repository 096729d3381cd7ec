// Stand-in for the Unity engine: only what the scripts and the example call. What the device
// or engine would do is written to the console.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static implicit operator bool(Object o) { return o != null; }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        /// <summary>
        /// Objects here start inactive, unlike Unity, where a new GameObject starts active.
        /// </summary>
        public bool activeSelf;
        private List<Component> components = new List<Component>();

        public GameObject(string name) { this.name = name; }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls the parameterless method of that name, private too, on each component.
        public void SendMessage(string methodName)
        {
            foreach (Component component in components.ToArray())
            {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                // Here a message that no component handles is skipped silently, while Unity by
                // default logs an error for a message with no receiver.
                if (method != null) method.Invoke(component, null);
            }
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;

        public void PlayDelayed(float delay) { Console.WriteLine("play " + clip.name); }

        public void Stop() { Console.WriteLine("stop " + clip.name); }
    }

    public class WebCamTexture
    {
        public void Play() { Console.WriteLine("webcam on"); }

        public void Stop() { Console.WriteLine("webcam off"); }
    }

    public static class SleepTimeout { public const int NeverSleep = -1; }

    public static class Screen { public static int sleepTimeout; }

    public static class Handheld
    {
        public static void Vibrate() { Console.WriteLine("vibrate"); }
    }

    public static class Application
    {
        public static void LoadLevel(string name) { Console.WriteLine("load scene " + name); }
    }
}
