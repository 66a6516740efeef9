/*
 * Toggle facade: an on/off state and an event for its changes.
 */
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public interface IToggle : IFacade
    {
        event ToggleValueChangedHandler ValueChanged;
        bool IsOn { get; set; }
    }
}
