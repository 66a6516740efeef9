/*
 * Wraps a Unity GameObject behind IGameObject. Activity flags, component lookups, activation and
 * destruction are all forwarded straight to the GameObject that the constructor stores and also
 * hands to the Facade base.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Interfaces;
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Core
{
    public class GameObjectFacade : Facade, IGameObject
    {
        #region Implementation of IGameObject
        public bool ActiveSelf
        {
            get { return _gameObject.activeSelf; }
        }

        public bool ActiveInHierarchy
        {
            get { return _gameObject.activeInHierarchy; }
        }

        /// <summary>
        /// Uses UnityEngine.Object equality, so once the GameObject has been destroyed this reads
        /// false even though the reference is still held.
        /// </summary>
        public bool Exists
        {
            get { return _gameObject != null; }
        }

        public GameObjectFacade(GameObject gameObject) : base(gameObject)
        {
            _gameObject = gameObject;
        }

        /// <summary>
        /// Each lookup variant forwards to the matching GameObject method, and the InChildren forms
        /// also search the object itself, as Unity does.
        /// </summary>
        public T GetComponent<T>()
        {
            return _gameObject.GetComponent<T>();
        }

        public object GetComponent(System.Type type)
        {
            return _gameObject.GetComponent(type);
        }

        public T GetComponentInChildren<T>()
        {
            return _gameObject.GetComponentInChildren<T>();
        }

        public object GetComponentInChildren(System.Type type)
        {
            return _gameObject.GetComponentInChildren(type);
        }

        public T[] GetComponents<T>()
        {
            return _gameObject.GetComponents<T>();
        }

        public object[] GetComponents(System.Type type)
        {
            return _gameObject.GetComponents(type);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return _gameObject.GetComponentsInChildren<T>();
        }

        public object[] GetComponentsInChildren(System.Type type)
        {
            return _gameObject.GetComponentsInChildren(type);
        }

        /// <summary>
        /// Unity defers Object.Destroy to the end of the current frame, so Exists stays true until
        /// then.
        /// </summary>
        public void Destroy()
        {
            Object.Destroy(_gameObject);
        }

        public void SetActive(bool active)
        {
            _gameObject.SetActive(active);
        }

        /// <summary>
        /// Casting to object skips Unity's null overload, so this only checks that a reference was
        /// stored; a destroyed GameObject still yields true here, unlike Exists.
        /// </summary>
        public static implicit operator bool(GameObjectFacade gameObjectFacade)
        {
            return (object)gameObjectFacade._gameObject != null;
        }
        #endregion

        private GameObject _gameObject;
    }
}
