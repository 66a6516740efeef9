/*
 * A text setting valued as Color32, with one byte per channel.
 */
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text
{
    public interface ITextFontColorSetting : ITextSetting<Color32>
    {
    }
}
