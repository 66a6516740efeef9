/*
 * Button facade: a Clicked event and a read-write interactable flag.
 */
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public interface IButton : IFacade
    {
        event ButtonClickedHandler Clicked;
        bool Interactable { get; set; }
    }
}
