// Stand-in for Unity's UnityEvent<T0>: Invoke calls each listener in the order added.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent<T0>
    {
        public void AddListener(UnityAction<T0> call)
        {
            _calls.Add(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (var call in _calls)
            {
                call(arg0);
            }
        }

        private List<UnityAction<T0>> _calls = new List<UnityAction<T0>>();
    }
}
