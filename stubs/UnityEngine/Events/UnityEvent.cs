// Stand-in for Unity's UnityEvent: Invoke calls each listener in the order added.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        public void AddListener(UnityAction call)
        {
            _calls.Add(call);
        }

        public void Invoke()
        {
            foreach (var call in _calls)
            {
                call();
            }
        }

        private List<UnityAction> _calls = new List<UnityAction>();
    }
}
