// Stand-in for Unity's GameObject: its components, active state and component lookup.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            _components.Add(component);
            return component;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T GetComponent<T>()
        {
            return GetComponents<T>().FirstOrDefault();
        }

        public Component GetComponent(Type type)
        {
            return GetComponents(type).FirstOrDefault();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentsInChildren<T>().FirstOrDefault();
        }

        public Component GetComponentInChildren(Type type)
        {
            return GetComponentsInChildren(type).FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return _components.OfType<T>().ToArray();
        }

        public Component[] GetComponents(Type type)
        {
            return _components.Where(type.IsInstanceOfType).ToArray();
        }

        /// <summary>
        /// Its own components first, then each child's, depth first.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren(typeof(T)).Cast<T>().ToArray();
        }

        /// <summary>
        /// Searches inactive objects too, unlike Unity, whose in-children lookups skip inactive
        /// GameObjects by default.
        /// </summary>
        public Component[] GetComponentsInChildren(Type type)
        {
            return GetComponents(type)
                .Concat(transform.Cast<Transform>().SelectMany(child => child.gameObject.GetComponentsInChildren(type)))
                .ToArray();
        }

        /// <summary>
        /// Takes its components and children with it, and leaves its parent.
        /// </summary>
        internal override void OnDestroy()
        {
            foreach (Transform child in transform.Cast<Transform>().ToArray())
            {
                child.gameObject.OnDestroy();
            }

            transform.SetParent(null);

            foreach (var component in _components)
            {
                component.OnDestroy();
            }

            base.OnDestroy();
        }

        private List<Component> _components = new List<Component>();
    }
}
