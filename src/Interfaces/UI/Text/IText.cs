/*
 * Label facade exposing only its displayed string, readable and writable.
 */
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text
{
    public interface IText : IFacade
    {
        string Value { get; set; }
    }
}
