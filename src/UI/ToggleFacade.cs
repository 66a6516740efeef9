/*
 * Wraps a UI Toggle, passing IsOn straight through and relaying the toggle's onValueChanged
 * UnityEvent as ValueChanged with the new state.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI;
using UnityEngine.UI;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI
{
    public class ToggleFacade : Facade, IToggle
    {
        #region Implementation of IToggle
        public event ToggleValueChangedHandler ValueChanged;

        public bool IsOn
        {
            get { return _toggle.isOn; }
            set { _toggle.isOn = value; }
        }
        #endregion

        public ToggleFacade(Toggle toggle) : base(toggle)
        {
            _toggle = toggle;
            // Subscribed once for the facade's life; a state change reaches ValueChanged only
            // while a handler is attached.
            _toggle.onValueChanged.AddListener(OnValueChanged);
        }

        private void OnValueChanged(bool isOn)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, new ToggleValueChangedEventArgs(isOn));
            }
        }

        private Toggle _toggle;
    }
}
