/*
 * Signature of toggle ValueChanged handlers: the sender plus the new state.
 */
namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public delegate void ToggleValueChangedHandler(object sender, ToggleValueChangedEventArgs e);
}
