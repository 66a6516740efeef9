/*
 * Keeps a registry that maps each setting interface, per target component type, to the class that
 * implements it, and creates setting instances on demand for a text facade. BindSetting must have
 * registered a pair before GetSettingFor can return anything but the default.
 */
using System;
using System.Collections.Generic;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI.Text
{
    public class TextSettingService : ITextSettingService
    {
        #region Implementation of ITextSettingService
        public void BindSetting<TSettingInt,TSettingImpl, TTarget>()
            where TSettingInt : ITextSetting
            where TSettingImpl : TSettingInt
        {
            var textSettingInterface = typeof (TSettingInt);
            var textSettingImpl = typeof (TSettingImpl);
            var target = typeof (TTarget);

            if (!_settingMappings.ContainsKey(textSettingInterface))
            {
                _settingMappings[textSettingInterface] = new Dictionary<Type, Type>();
            }

            // Binding the same interface and target type again replaces the earlier
            // implementation.
            _settingMappings[textSettingInterface][target] = textSettingImpl;
        }

        public T GetSettingFor<T>(IText text) where T : ITextSetting
        {
            var textSettingInterface = typeof (T);

            // Lookup uses the exact runtime type of the target, so a binding for a base class does
            // not match a derived component, and a null text throws here. For example, after
            // BindSetting<ITextBoldSetting, TextBoldSetting, UnityEngine.UI.Text>(), a facade
            // whose Target is a UI Text gets a new TextBoldSetting.
            if (_settingMappings.ContainsKey(textSettingInterface) && text.Target != null)
            {
                var targetType = text.Target.GetType();

                if (_settingMappings[textSettingInterface].ContainsKey(targetType))
                {
                    // Creates a new instance on each call, so the implementation needs a public
                    // parameterless constructor.
                    var setting = (ITextSetting)Activator.CreateInstance(_settingMappings[textSettingInterface][targetType]);
                    setting.Text = text;
                    return (T) setting;
                }
            }

            // Returns null for the usual interface type T when nothing is bound.
            return default (T);
        }
        #endregion

        private  Dictionary<Type, Dictionary<Type, Type>> _settingMappings = new Dictionary<Type, Dictionary<Type, Type>>();
    }
}
