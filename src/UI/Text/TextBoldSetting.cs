/*
 * Maps a bool onto the font style of the UI Text behind Text. The getter is true only for plain
 * Bold, so BoldAndItalic reads false, and setting false writes Normal, which also clears italic.
 */
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI.Text
{
    public class TextBoldSetting : TextSetting, ITextBoldSetting
    {
        #region Implementation of ITextSetting<bool>
        public bool Value
        {
            get { return ((UnityEngine.UI.Text)Text.Target).fontStyle == FontStyle.Bold; }
            set { ((UnityEngine.UI.Text)Text.Target).fontStyle = value ? FontStyle.Bold : FontStyle.Normal ; }
        }
        #endregion
    }
}
