/*
 * Checks the GameObject facade on stub objects. The tests cover activity under an inactive parent,
 * component lookup on the object alone and with its descendants, and what Destroy does to Exists
 * and to the facade's bool conversion.
 */
using CYDAVIK.FacadeService.Unity.V1.Core;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class GameObjectFacadeTests
    {
        [Fact]
        public void ActiveInHierarchyIsFalseUnderAnInactiveParent()
        {
            var parent = new GameObject("Parent");
            var child = new GameObject("Child");
            child.transform.SetParent(parent.transform);
            var facade = Wrap(child);

            // The parent is deactivated through its own facade. The stub's activeInHierarchy ANDs
            // the child's own flag with its parent chain, so only ActiveInHierarchy turns false.
            Wrap(parent).SetActive(false);

            Assert.True(facade.ActiveSelf);
            Assert.False(facade.ActiveInHierarchy);
        }

        [Fact]
        public void ComponentLookupFindsOwnComponentsAndThoseOfChildren()
        {
            var root = new GameObject("Root");
            var child = new GameObject("Child");
            child.transform.SetParent(root.transform);
            var toggle = root.AddComponent<Toggle>();
            var button = child.AddComponent<Button>();
            var facade = Wrap(root);

            // The Toggle sits on Root and the Button on Child. Own-object lookups therefore see
            // only the Toggle, while the in-children lookups also reach the Button.
            Assert.Same(toggle, facade.GetComponent<Toggle>());
            Assert.Same(toggle, facade.GetComponent(typeof(Toggle)));
            Assert.Null(facade.GetComponent<Button>());
            Assert.Null(facade.GetComponent(typeof(Button)));
            Assert.Same(button, facade.GetComponentInChildren<Button>());
            Assert.Same(button, facade.GetComponentInChildren(typeof(Button)));
            Assert.Empty(facade.GetComponents<Button>());
            Assert.Empty(facade.GetComponents(typeof(Button)));
            Assert.Equal(new Selectable[] { toggle }, facade.GetComponents<Selectable>());
            Assert.Equal(new object[] { toggle }, facade.GetComponents(typeof(Selectable)));
            // Toggle comes before Button because the stub lists an object's own components before
            // those of its children.
            Assert.Equal(new Selectable[] { toggle, button }, facade.GetComponentsInChildren<Selectable>());
            Assert.Equal(new object[] { toggle, button }, facade.GetComponentsInChildren(typeof(Selectable)));
        }

        [Fact]
        public void DestroyEndsExistsWhileTheBoolConversionStaysTrue()
        {
            var facade = Wrap(new GameObject("Doomed"));
            Assert.True(facade.Exists);

            facade.Destroy();

            Assert.False(facade.Exists);
            // Assert.True uses the facade's conversion to bool, which is expected to stay true
            // although the wrapped GameObject now compares equal to null.
            Assert.True(facade);
        }

        private static GameObjectFacade Wrap(GameObject gameObject)
        {
            return (GameObjectFacade)new GameObjectFacadeProvider().Create(gameObject);
        }
    }
}
