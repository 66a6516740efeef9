/*
 * Exposes the color of the UI Text behind Text as a Color32, converting from and to Unity's float
 * Color on each get and set, so channels are rounded to byte steps.
 */
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI.Text
{
    public class TextFontColorSetting : TextSetting, ITextFontColorSetting
    {
        #region Implementation of ITextSetting<Color32>
        public Color32 Value
        {
            get { return ((UnityEngine.UI.Text)Text.Target).color; }
            set { ((UnityEngine.UI.Text)Text.Target).color = value; }
        }
        #endregion
    }
}
