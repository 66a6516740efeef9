/*
 * Input field facade: events for text changes and for the end of an edit, the text itself, and an
 * editable flag.
 */
using System;
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public interface IInputField : IFacade
    {
        event InputFieldValueChangedHandler ValueChanged;
        event EventHandler EditCompleted;
        string Value { get; set; }
        bool CanEdit { get; }
        void SetEditable(bool canEdit);
    }
}
