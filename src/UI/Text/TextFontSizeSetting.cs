/*
 * Exposes the integer font size of the UI Text behind Text as a float; setting casts toward zero,
 * so 14.9 becomes 14.
 */
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI.Text
{
    public class TextFontSizeSetting : TextSetting, ITextFontSizeSetting
    {
        #region Implementation of ITextSetting<float>
        public float Value
        {
            get { return ((UnityEngine.UI.Text)Text.Target).fontSize; }
            set { ((UnityEngine.UI.Text)Text.Target).fontSize = (int)value; }
        }
        #endregion
    }
}
