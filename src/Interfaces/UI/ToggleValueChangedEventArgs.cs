/*
 * Immutable event data carrying the toggle's on state given at construction.
 */
using System;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public class ToggleValueChangedEventArgs : EventArgs
    {
        public bool IsOn
        {
            get { return _isOn; }
        }

        public ToggleValueChangedEventArgs(bool isOn)
        {
            _isOn = isOn;
        }

        private bool _isOn;
    }
}
