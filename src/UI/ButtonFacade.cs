/*
 * Wraps a UI Button, turning its onClick UnityEvent into the IButton Clicked event and passing
 * Interactable straight through to the button.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI;
using UnityEngine.UI;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI
{
    public class ButtonFacade : Facade, IButton
    {
        #region Implementation of IButton
        public event ButtonClickedHandler Clicked;

        public bool Interactable
        {
            get { return _button.interactable; }
            set { _button.interactable = value; }
        }
        #endregion

        public ButtonFacade(Button button) : base(button)
        {
            _button = button;
            // The listener is added once in the constructor and not removed in the shown code, so
            // every click reaches OnButtonClicked for as long as the button lives.
            _button.onClick.AddListener(OnButtonClicked);
        }

        private void OnButtonClicked()
        {
            if (Clicked != null)
            {
                Clicked(this, new ButtonClickedEventArgs());
            }
        }

        private Button _button;
    }
}
