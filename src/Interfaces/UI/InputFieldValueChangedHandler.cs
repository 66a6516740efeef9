/*
 * Signature of input field ValueChanged handlers: the sender plus the new text.
 */
namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public delegate void InputFieldValueChangedHandler(object sender, InputFieldValueChangedEventArgs e);
}
