// A stand-in for the Unity engine, not Unity itself: only the members the game's scripts call, plus
// AddComponent for the start (play/). It stands in for the screen, the speakers and the browser too:
// each change a player would see or hear prints one line.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Unity's objects test as "exists" in an if.
        public static implicit operator bool(Object o) => o != null;
    }

    public class GameObject : Object
    {
        public bool activeSelf = true;
        public readonly Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            transform.gameObject = this;
        }

        public GameObject gameObject => this;

        public void SetActive(bool value)
        {
            if (activeSelf != value) Console.WriteLine(name + (value ? " shown" : " hidden"));
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class Transform : Component
    {
        Vector2 at;

        public Vector2 position
        {
            get => at;
            set { at = value; Console.WriteLine($"{gameObject.name} at ({value.x}, {value.y})"); }
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class AudioSource : Component
    {
        public bool isPlaying;

        void Set(bool playing, string what)
        {
            isPlaying = playing;
            Console.WriteLine(gameObject.name + what);
        }

        public void Play() => Set(true, " plays");
        public void Stop() => Set(false, " stops");
        public void Pause() => Set(false, " paused");
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        // Both ends can come out.
        public static float Range(float min, float max) =>
            min + (float)((max - min) * (source.Next(int.MaxValue) / (double)(int.MaxValue - 1)));
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("opens " + url);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string shown;

        public string text
        {
            get => shown;
            set { shown = value; Console.WriteLine($"{gameObject.name}: {value}"); }
        }
    }
}
