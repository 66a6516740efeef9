/*
 * A boolean text setting; the tests tie it to FontStyle.Bold.
 */
namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text
{
    public interface ITextBoldSetting : ITextSetting<bool>
    {
    }
}
