/*
 * Binds setting interfaces to implementations per target type, then makes settings for a text
 * facade.
 */
namespace CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text
{
    public interface ITextSettingService
    {
        void BindSetting<TSettingInt, TSettingImpl, TTarget>()
            where TSettingInt : ITextSetting
            where TSettingImpl : TSettingInt;

        T GetSettingFor<T>(IText text) where T : ITextSetting;
    }
}
