/*
 * Tests the four UI facades on stub widgets. A button click must reach Clicked with the facade as
 * sender, input field changes and the end of an edit must be relayed, a toggle must report only
 * real changes, and text must pass through to the label.
 */
using System.Collections.Generic;
using CYDAVIK.FacadeService.Unity.V1.Core.UI;
using CYDAVIK.FacadeService.Unity.V1.Core.UI.Text;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class UITests
    {
        [Fact]
        public void ButtonClickRaisesClickedWithTheFacadeAsSender()
        {
            var button = new GameObject("Button").AddComponent<Button>();
            var facade = (IButton)new ButtonFacadeProvider().Create(button);
            // Fired before any handler is attached, so it must not throw; sender is set only by
            // the second invoke.
            button.onClick.Invoke();
            object sender = null;
            facade.Clicked += (s, e) => sender = s;

            button.onClick.Invoke();
            // Expected to write through to the Button's interactable, which is checked on both
            // sides below.
            facade.Interactable = false;

            Assert.Same(facade, sender);
            Assert.False(button.interactable);
            Assert.False(facade.Interactable);
        }

        [Fact]
        public void InputFieldRelaysValueChangesAndEndOfEdit()
        {
            var inputField = new GameObject("Input").AddComponent<InputField>();
            var facade = (IInputField)new InputFieldFacadeProvider().Create(inputField);
            var values = new List<string>();
            var completed = 0;
            facade.ValueChanged += (s, e) => values.Add(e.Value);
            facade.EditCompleted += (s, e) => completed++;

            facade.Value = "code";
            // A change made on the widget itself, not through the facade, is expected to reach
            // ValueChanged too, after the facade's own write.
            inputField.text = "typed";
            inputField.onEndEdit.Invoke("typed");
            // Locking the field is expected to clear its interactable flag, which CanEdit then
            // reads.
            facade.SetEditable(false);

            Assert.Equal(new[] { "code", "typed" }, values);
            Assert.Equal("typed", facade.Value);
            Assert.Equal(1, completed);
            Assert.False(inputField.interactable);
            Assert.False(facade.CanEdit);
        }

        [Fact]
        public void ToggleRaisesValueChangedOnlyOnARealChange()
        {
            var toggle = new GameObject("Toggle").AddComponent<Toggle>();
            var facade = (IToggle)new ToggleFacadeProvider().Create(toggle);
            var states = new List<bool>();
            facade.ValueChanged += (s, e) => states.Add(e.IsOn);

            facade.IsOn = true;
            // No change: the stub Toggle invokes onValueChanged only when the value differs, so
            // states gets true, then false from the direct write.
            facade.IsOn = true;
            toggle.isOn = false;

            Assert.Equal(new[] { true, false }, states);
            Assert.False(facade.IsOn);
        }

        [Fact]
        public void TextValueReadsAndSetsTheLabel()
        {
            var label = new GameObject("Label").AddComponent<UnityEngine.UI.Text>();
            var facade = (IText)new TextFacadeProvider().Create(label);

            facade.Value = "Hello";

            Assert.Equal("Hello", label.text);
            Assert.Equal("Hello", facade.Value);
        }
    }
}
