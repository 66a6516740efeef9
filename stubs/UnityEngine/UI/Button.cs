// Stand-in for Unity's UI Button: a click is the caller's own onClick.Invoke().
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Button : Selectable
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }
}
