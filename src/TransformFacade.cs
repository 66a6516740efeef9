/*
 * Wraps a Unity Transform behind ITransform, exposing its name, parent, children and sibling index
 * and letting transforms be reparented through their facades. The parent facade is cached in
 * _parent, which is filled lazily by Parent or directly by SetParent. GetHierarchy walks that
 * chain of cached parents to build a slash-separated path.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Interfaces;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Core
{
    public class TransformFacade : Facade, ITransform
    {
        #region Implementation of ITransform
        public string Name
        {
            get
            {
                return _transform.name;
            }
            set
            {
                _transform.name = value;
            }
        }

        public ITransform Parent
        {
            get
            {
                // Builds the parent facade only on first access; after that the cached one is
                // returned without rechecking the Unity parent, so reparenting done outside
                // SetParent is not reflected.
                if (_parent == null && _transform.parent)
                {
                    _parent = new TransformFacade(_transform.parent);
                }

                return _parent;
            }
        }

        public int ChildCount
        {
            get { return _transform.childCount; }
        }

        public IEnumerable<ITransform> Children
        {
            get
            {
                // A Transform enumerates its direct children, and this query is lazy, yielding a
                // new facade per child on every enumeration.
                return _transform.Cast<UnityEngine.Transform>().Select(child => new TransformFacade(child));
            }
        }

        public TransformFacade(UnityEngine.Transform facadedTarget) : base(facadedTarget)
        {
            _transform = facadedTarget;
        }

        public void AddAsChild(ITransform transform)
        {
            // Reparenting is delegated to the child's own SetParent so that the child's cached
            // parent is updated too; a null child is ignored.
            if (transform != null)
            {
                transform.SetParent(this);
            }
        }

        public void AddAsChild(ITransform transform, bool worldPositionStays)
        {
            if (transform != null)
            {
                transform.SetParent(this, worldPositionStays);
            }
        }

        /// <summary>
        /// Returns the hierarchy path.
        /// </summary>
        public string GetHierarchy()
        {
            // Reuses one builder per facade and clears it on each call. Each loop step prepends
            // the current parent's name: for C under B under A, the text goes C, then B/C, then
            // A/B/C.
            _hierarchyBuilder = _hierarchyBuilder ?? new StringBuilder();
            _hierarchyBuilder.Length = 0;
            _hierarchyBuilder.Append(Name);

            ITransform temp = this;

            while (temp.Parent != null)
            {
                _hierarchyBuilder.Insert(0, string.Format("{0}/", temp.Parent.Name));
                temp = temp.Parent;
            }

            return _hierarchyBuilder.ToString();
        }

        public int GetSiblingIndex()
        {
            return _transform.GetSiblingIndex();
        }

        /// <summary>
        /// Stores the facade itself as the cached parent. The target must be a Unity Transform, or
        /// the cast throws; null detaches the transform to the root.
        /// </summary>
        public void SetParent(ITransform transform)
        {
            _parent = transform;
            _transform.SetParent(transform != null ? (Transform) transform.Target : null);
        }

        public void SetParent(ITransform transform, bool worldPositionStays)
        {
            _parent = transform;
            // Works like the other overload, but passes worldPositionStays to Unity to choose
            // whether the world position or the local position is kept.
            _transform.SetParent(transform != null ? (Transform) transform.Target : null, worldPositionStays);
        }
        #endregion

        private Transform _transform;
        private StringBuilder _hierarchyBuilder;
        private ITransform _parent;
    }
}
