/*
 * Typed text setting, adding a read-write value of type T.
 */
namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text
{
    public interface ITextSetting<T> : ITextSetting
    {
        T Value { get; set; }
    }
}
