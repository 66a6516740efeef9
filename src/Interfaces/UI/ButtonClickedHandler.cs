/*
 * Signature of Clicked handlers: the sender plus empty click arguments.
 */
namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public delegate void ButtonClickedHandler(object sender, ButtonClickedEventArgs e);
}
