/*
 * Untyped base of all text settings: the text facade they act on.
 */
namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text
{
    public interface ITextSetting
    {
        IText Text { get; set; }
    }
}
