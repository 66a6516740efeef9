/*
 * Builds a Canvas with a Panel and four UI children on the Unity stubs, wraps them through the
 * facade providers and prints what each facade reports. Providers return IFacade, so each result
 * is cast to the type the demo calls on. All steps share one scene. The demo ends by destroying
 * the Canvas, which in the stub also destroys everything below it.
 */
using System;
using System.Linq;
using CYDAVIK.FacadeService.Unity.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Core.UI;
using CYDAVIK.FacadeService.Unity.V1.Core.UI.Text;
using CYDAVIK.FacadeService.Unity.V1.Interfaces;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI;
using CYDAVIK.FacadeService.Unity.V1.Interfaces.UI.Text;
using UnityEngine;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Plays the library's caller: builds a small scene on the Unity stand-in, wraps it in facades
    /// and prints what they report.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var canvas = new GameObject("Canvas");
            var panel = new GameObject("Panel");
            panel.transform.SetParent(canvas.transform);
            var button = AddChild<Button>(panel, "OkButton");
            var inputField = AddChild<InputField>(panel, "NameField");
            var toggle = AddChild<Toggle>(panel, "SoundToggle");
            var label = AddChild<UnityEngine.UI.Text>(panel, "Title");

            // Cast to the concrete GameObjectFacade rather than IGameObject, because IGameObject
            // declares no bool conversion and the last line needs one.
            var canvasObject = (GameObjectFacade)new GameObjectFacadeProvider().Create(canvas);
            var panelObject = (IGameObject)new GameObjectFacadeProvider().Create(panel);
            var buttonObject = (IGameObject)new GameObjectFacadeProvider().Create(button.gameObject);
            var canvasTransform = (ITransform)new TransformFacadeProvider().Create(canvas.transform);
            var panelTransform = (ITransform)new TransformFacadeProvider().Create(panel.transform);
            var labelTransform = (ITransform)new TransformFacadeProvider().Create(label.transform);

            Console.WriteLine("Hierarchy: {0}", labelTransform.GetHierarchy());
            // The stub keeps children in the order SetParent added them (OkButton, NameField,
            // SoundToggle, Title), so Title is at sibling index 3.
            Console.WriteLine("Children of {0}: {1}; {2} is at sibling index {3}", panelTransform.Name,
                string.Join(", ", panelTransform.Children.Select(child => child.Name)), labelTransform.Name, labelTransform.GetSiblingIndex());
            // Moves Title under Canvas. The stub's SetParent drops it from Panel's list, so Panel
            // now reports 3 children.
            canvasTransform.AddAsChild(labelTransform);
            Console.WriteLine("Re-parented: {0}; {1} now has {2} children", labelTransform.GetHierarchy(), panelTransform.Name, panelTransform.ChildCount);

            // OkButton's own flag stays true, but the stub's activeInHierarchy walks up the
            // parents, so an inactive Panel makes it False.
            panelObject.SetActive(false);
            Console.WriteLine("Panel inactive: OkButton ActiveSelf {0}, ActiveInHierarchy {1}", buttonObject.ActiveSelf, buttonObject.ActiveInHierarchy);
            panelObject.SetActive(true);
            // Button, InputField and Toggle derive from Selectable and Text does not, so the
            // tests' reading gives 3. Canvas itself holds only its Transform, so there is no
            // Button.
            Console.WriteLine("Components: Canvas has {0} Selectables below it; a Button of its own: {1}",
                canvasObject.GetComponentsInChildren<Selectable>().Length, canvasObject.GetComponent<Button>() != null);

            var okButton = (IButton)new ButtonFacadeProvider().Create(button);
            okButton.Clicked += (sender, e) => Console.WriteLine("Clicked: sender is the OkButton facade: {0}", sender == okButton);
            button.onClick.Invoke();

            var nameField = (IInputField)new InputFieldFacadeProvider().Create(inputField);
            nameField.ValueChanged += (sender, e) => Console.WriteLine("NameField ValueChanged: {0}", e.Value);
            nameField.EditCompleted += (sender, e) => Console.WriteLine("NameField EditCompleted: {0}", nameField.Value);
            // Set before the end of edit so that EditCompleted prints the new text. The tests
            // expect ValueChanged to fire for this write too.
            nameField.Value = "Ada";
            inputField.onEndEdit.Invoke(inputField.text);

            var soundToggle = (IToggle)new ToggleFacadeProvider().Create(toggle);
            soundToggle.ValueChanged += (sender, e) => Console.WriteLine("SoundToggle ValueChanged: {0}", e.IsOn);
            soundToggle.IsOn = true;

            var title = (IText)new TextFacadeProvider().Create(label);
            var service = new TextSettingService();
            // Each binding maps a setting interface to its implementation for Text targets.
            // GetSettingFor gives null for an interface that is not bound, so binding must come
            // first.
            service.BindSetting<ITextBoldSetting, TextBoldSetting, UnityEngine.UI.Text>();
            service.BindSetting<ITextItalicSetting, TextItalicSetting, UnityEngine.UI.Text>();
            service.BindSetting<ITextFontSizeSetting, TextFontSizeSetting, UnityEngine.UI.Text>();
            service.BindSetting<ITextFontColorSetting, TextFontColorSetting, UnityEngine.UI.Text>();
            var bold = service.GetSettingFor<ITextBoldSetting>(title);
            var italic = service.GetSettingFor<ITextItalicSetting>(title);
            var size = service.GetSettingFor<ITextFontSizeSetting>(title);
            var color = service.GetSettingFor<ITextFontColorSetting>(title);
            title.Value = "Welcome";
            bold.Value = true;
            // Font size is stored as a whole number. The tests show 12.7 becoming 12, so 24.6
            // reads back as 24.
            size.Value = 24.6f;
            // The Color converts to Color32 through the stub: 0.5 * 255 = 127.5 rounds away from
            // zero to 128, so the bytes are 255/128/0/255.
            color.Value = new Color(1f, 0.5f, 0f, 1f);
            Console.WriteLine("Text \"{0}\": bold {1}, italic {2}, size {3}, colour {4}/{5}/{6}/{7}", title.Value, bold.Value,
                italic.Value, size.Value, color.Value.r, color.Value.g, color.Value.b, color.Value.a);

            canvasObject.Destroy();
            Console.WriteLine("Canvas destroyed: Exists {0}, bool conversion {1}", canvasObject.Exists, (bool)canvasObject);
        }

        private static T AddChild<T>(GameObject parent, string name) where T : Component, new()
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform);
            return child.AddComponent<T>();
        }
    }
}
