// Stand-in for Unity's UnityEngine.Object: no frames, so Destroy takes effect at once.
namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                obj.OnDestroy();
            }
        }

        /// <summary>
        /// A destroyed object compares equal to null, as in Unity.
        /// </summary>
        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x._destroyed;
            bool yNull = (object)y == null || y._destroyed;
            return xNull || yNull ? xNull == yNull : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object obj)
        {
            return obj != null;
        }

        internal virtual void OnDestroy()
        {
            _destroyed = true;
        }

        private bool _destroyed;
    }
}
