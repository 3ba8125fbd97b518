// Stands in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
    public class Component {
        public GameObject gameObject;

        public Component GetComponent(Type type) => this.gameObject.components.Find(type.IsInstanceOfType);

        public T GetComponent<T>() where T : Component => (T) this.GetComponent(typeof(T));
    }

    public class MonoBehaviour : Component {
        public IEnumerator coroutine;

        /// <summary>
        /// Unlike Unity, nothing resumes the routine after its first yield here; callers step it
        /// with MoveNext.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) => (this.coroutine = routine).MoveNext();
    }

    public class GameObject {
        public List<Component> components = new();

        public Component AddComponent(Type type) {
            var component = (Component) Activator.CreateInstance(type);
            component.gameObject = this;
            this.components.Add(component);
            return component;
        }
    }

    public class Light : Component {
        public float intensity;
    }

    public record struct Color(float r, float g, float b, float a);

    public record WaitForSeconds(float seconds);

    public static class Random {
        public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    }
}
