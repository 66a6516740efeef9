/*
 * Mirrors the bold setting: the getter is true only for plain Italic, and setting false writes
 * Normal, which also drops bold.
 */
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI.Text
{
    public class TextItalicSetting : TextSetting, ITextItalicSetting
    {
        #region Implementation of ITextSetting<bool>
        public bool Value
        {
            get { return ((UnityEngine.UI.Text)Text.Target).fontStyle == FontStyle.Italic; }
            set { ((UnityEngine.UI.Text)Text.Target).fontStyle = value ? FontStyle.Italic : FontStyle.Normal; }
        }
        #endregion
    }
}
