/*
 * Carries no data; a click event needs only its sender.
 */
using System;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI
{
    public class ButtonClickedEventArgs : EventArgs
    {
    }
}
