/*
 * Base for the text settings, holding the IText facade each subclass casts through;
 * TextSettingService assigns it after creating a setting.
 */
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI.Text
{
    public class TextSetting : ITextSetting
    {
        #region Implementation of ITextSetting
        public IText Text { get; set; }
        #endregion
    }
}
