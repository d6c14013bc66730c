// Stand-in for the game engine (UnityEngine), which is not rebuilt here: only the members that the
// scripts in src/ and the start call, doing their work for real in memory. Nothing is drawn or played.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        static readonly List<GameObject> created = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            created.Add(this);
        }

        /// <summary>The newest object of that name, so each scene that is built finds its own.</summary>
        public static GameObject Find(string name) => created.FindLast(o => o.name == name);

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>Calls the method of that name, public or not, on every component that has it.</summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour { }

    public class AudioSource : Behaviour { }

    /// <summary>A sound file; blank, as no sound is played.</summary>
    public class AudioClip { }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.GetValueOrDefault(name);
    }

    public class Animation : Behaviour
    {
        readonly HashSet<string> playing = new HashSet<string>();

        public void Play(string animation) => playing.Add(animation);

        public void Stop(string name) => playing.Remove(name);

        public bool IsPlaying(string name) => playing.Contains(name);
    }
}
