/*
 * Immutable event data carrying one string, the input field text given at construction.
 */
using System;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public class InputFieldValueChangedEventArgs : EventArgs
    {
        public string Value
        {
            get { return _value; }
        }

        public InputFieldValueChangedEventArgs(string value)
        {
            _value = value;
        }

        private string _value;
    }
}
