/*
 * Tests TextSettingService and the four style settings on a stub Text label. The first test covers
 * binding: a new setting per call aimed at the given text, null when nothing fits, and rebinding
 * replacing the implementation. The second traces how each setting writes the label and reads it
 * back.
 */
using CYDAVIK.FacadeService.Unity.V1.Core.UI.Text;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class TextSettingTests
    {
        /// <summary>
        /// Subclass of Text, used to show that a binding for Text does not reach derived label
        /// types.
        /// </summary>
        public class DerivedText : UnityEngine.UI.Text
        {
        }

        public class OtherBoldSetting : TextBoldSetting
        {
        }

        [Fact]
        public void GetSettingForGivesANewBoundSettingOnTheTextOrNullAndBindingAgainReplaces()
        {
            var service = new TextSettingService();
            service.BindSetting<ITextBoldSetting, TextBoldSetting, UnityEngine.UI.Text>();
            var text = Wrap(new GameObject("Label").AddComponent<UnityEngine.UI.Text>());

            var setting = service.GetSettingFor<ITextBoldSetting>(text);

            Assert.IsType<TextBoldSetting>(setting);
            Assert.Same(text, setting.Text);
            Assert.NotSame(setting, service.GetSettingFor<ITextBoldSetting>(text));
            Assert.Null(service.GetSettingFor<ITextItalicSetting>(text));
            // A DerivedText target gets null although it is a Text, so the binding is expected to
            // match the exact target type.
            Assert.Null(service.GetSettingFor<ITextBoldSetting>(Wrap(new GameObject("Derived").AddComponent<DerivedText>())));
            Assert.Null(service.GetSettingFor<ITextBoldSetting>(new TextFacade(null)));

            service.BindSetting<ITextBoldSetting, OtherBoldSetting, UnityEngine.UI.Text>();

            Assert.IsType<OtherBoldSetting>(service.GetSettingFor<ITextBoldSetting>(text));
        }

        [Fact]
        public void StyleSettingsWriteTheLabel()
        {
            var service = new TextSettingService();
            service.BindSetting<ITextBoldSetting, TextBoldSetting, UnityEngine.UI.Text>();
            service.BindSetting<ITextItalicSetting, TextItalicSetting, UnityEngine.UI.Text>();
            service.BindSetting<ITextFontSizeSetting, TextFontSizeSetting, UnityEngine.UI.Text>();
            service.BindSetting<ITextFontColorSetting, TextFontColorSetting, UnityEngine.UI.Text>();
            var label = new GameObject("Label").AddComponent<UnityEngine.UI.Text>();
            var text = Wrap(label);
            var bold = service.GetSettingFor<ITextBoldSetting>(text);
            var italic = service.GetSettingFor<ITextItalicSetting>(text);
            var size = service.GetSettingFor<ITextFontSizeSetting>(text);
            var color = service.GetSettingFor<ITextFontColorSetting>(text);

            bold.Value = true;
            Assert.Equal(FontStyle.Bold, label.fontStyle);
            italic.Value = true;
            // Italic replaces the style with Italic rather than adding to Bold, so bold reads
            // false afterwards.
            Assert.True(italic.Value);
            Assert.False(bold.Value);
            italic.Value = false;
            Assert.Equal(FontStyle.Normal, label.fontStyle);
            label.fontStyle = FontStyle.BoldAndItalic;
            // BoldAndItalic still reads as not bold: the bold setting is expected to be true only
            // for exactly FontStyle.Bold.
            Assert.False(bold.Value);

            // fontSize is an int. 12.7 is expected to become 12, dropping the fraction rather than
            // rounding up to 13.
            size.Value = 12.7f;
            Assert.Equal(12, label.fontSize);
            Assert.Equal(12f, size.Value);

            color.Value = new Color32(10, 20, 30, 255);
            Assert.Equal(10 / 255f, label.color.r);
            label.color = new Color(0.5f, 0.25f, 1f, 0f);
            // This value is read back through the stub Color32 conversion: 0.5 * 255 = 127.5
            // rounds away from zero to 128, and 0.25 * 255 = 63.75 rounds to 64.
            Assert.Equal(new Color32(128, 64, 255, 0), color.Value);
        }

        private static IText Wrap(UnityEngine.UI.Text label)
        {
            return (IText)new TextFacadeProvider().Create(label);
        }
    }
}
