// Stand-in for Unity's Transform: parent and ordered children, with no positions.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        public Transform parent { get; private set; }

        public int childCount
        {
            get { return _children.Count; }
        }

        /// <summary>
        /// A root gives 0 here, unlike Unity, where it gives its place among the scene's root
        /// objects.
        /// </summary>
        public int GetSiblingIndex()
        {
            return parent == null ? 0 : parent._children.IndexOf(this);
        }

        public void SetParent(Transform newParent)
        {
            SetParent(newParent, true);
        }

        /// <summary>
        /// There are no positions, so worldPositionStays changes nothing.
        /// </summary>
        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (parent != null)
            {
                parent._children.Remove(this);
            }

            parent = newParent;

            if (newParent != null)
            {
                newParent._children.Add(this);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _children.GetEnumerator();
        }

        private List<Transform> _children = new List<Transform>();
    }
}
