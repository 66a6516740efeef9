// Stand-in for Unity's UI InputField: an end of edit is the caller's own onEndEdit.Invoke(text).
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class InputField : Selectable
    {
        public UnityEvent<string> onValueChanged { get; } = new UnityEvent<string>();

        public UnityEvent<string> onEndEdit { get; } = new UnityEvent<string>();

        public string text
        {
            get { return _text; }
            set
            {
                if (_text != value)
                {
                    _text = value;
                    onValueChanged.Invoke(value);
                }
            }
        }

        private string _text = "";
    }
}
