/*
 * Wraps a UI InputField, exposing its text and its interactable flag and relaying its
 * value-changed and end-edit UnityEvents as IInputField events. Both listeners are attached in the
 * constructor.
 */
using System;
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI;
using UnityEngine.UI;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI
{
    public class InputFieldFacade : Facade, IInputField
    {
        #region Implementation of IInputField
        public event InputFieldValueChangedHandler ValueChanged;

        public event EventHandler EditCompleted;

        public string Value
        {
            get { return _inputField.text; }
            set { _inputField.text = value; }
        }

        /// <summary>
        /// CanEdit reads the same interactable flag that SetEditable writes.
        /// </summary>
        public bool CanEdit
        {
            get { return _inputField.interactable; }
        }

        public InputFieldFacade(InputField facadedTarget) : base(facadedTarget)
        {
            _inputField = facadedTarget;
            _inputField.onValueChanged.AddListener(OnValueChanged);
            _inputField.onEndEdit.AddListener(OnEndEdit);
        }

        public void SetEditable(bool canEdit)
        {
            _inputField.interactable = canEdit;
        }
        #endregion

        /// <summary>
        /// The final text Unity passes in is dropped, so EditCompleted handlers get empty EventArgs
        /// and must read Value instead.
        /// </summary>
        private void OnEndEdit(string value)
        {
            if (EditCompleted != null)
            {
                EditCompleted(this, new EventArgs());
            }
        }

        /// <summary>
        /// Unlike end-edit, the new text is carried in the event args.
        /// </summary>
        private void OnValueChanged(string value)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, new InputFieldValueChangedEventArgs(value));
            }
        }

        private InputField _inputField;
    }
}
