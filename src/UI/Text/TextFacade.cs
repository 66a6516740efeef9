/*
 * Wraps a UI Text so its string can be read and written through IText; the setting classes cast
 * this facade's Target back to the component.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI.Text
{
    public class TextFacade : Facade, IText
    {
        #region Implementation of IText
        public string Value
        {
            get { return _text.text; }
            set { _text.text = value; }
        }
        #endregion

        public TextFacade(UnityEngine.UI.Text text) : base(text)
        {
            _text = text;
        }

        private UnityEngine.UI.Text _text;
    }
}
