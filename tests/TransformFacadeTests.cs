/*
 * Tests the Transform facade on stub transforms. It covers reading name, parent, children and
 * sibling index, moving a child by SetParent and by AddAsChild with null arguments, and the path
 * from the root. Moves are checked on both the facades and the stub Transforms.
 */
using System.Linq;
using CYDAVIK.FacadeService.Unity.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Interfaces;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class TransformFacadeTests
    {
        [Fact]
        public void BrowsesNameParentAndChildren()
        {
            var root = new GameObject("Root");
            var first = new GameObject("First");
            var second = new GameObject("Second");
            first.transform.SetParent(root.transform);
            second.transform.SetParent(root.transform);
            var facade = Wrap(root.transform);

            // The stub Component forwards name to its GameObject, so renaming the facade renames
            // Root.
            facade.Name = "Renamed";

            Assert.Equal("Renamed", root.name);
            Assert.Null(facade.Parent);
            Assert.Equal("Renamed", Wrap(first.transform).Parent.Name);
            Assert.Equal(2, facade.ChildCount);
            // Children come back in the order they were parented, compared by the stub Transform
            // each facade wraps.
            Assert.Equal(new object[] { first.transform, second.transform }, facade.Children.Select(child => child.Target));
            Assert.Equal(1, Wrap(second.transform).GetSiblingIndex());
        }

        [Fact]
        public void SetParentAndAddAsChildMoveTheFacadeAndUnityParent()
        {
            var a = Wrap(new GameObject("A").transform);
            var b = Wrap(new GameObject("B").transform);
            var child = Wrap(new GameObject("Child").transform);
            var unityChild = (Transform)child.Target;

            child.SetParent(a);
            // Assert.Same expects Parent to return the very facade passed to SetParent, not a new
            // wrapper of the same Transform.
            Assert.Same(a, child.Parent);
            Assert.Same(a.Target, unityChild.parent);

            child.SetParent(b, false);
            Assert.Same(b, child.Parent);
            Assert.Same(b.Target, unityChild.parent);

            a.AddAsChild(child);
            Assert.Same(a, child.Parent);
            Assert.Same(a.Target, unityChild.parent);

            b.AddAsChild(child, true);
            // Null children are expected to be ignored, so child stays under b.
            b.AddAsChild(null);
            b.AddAsChild(null, true);
            Assert.Same(b, child.Parent);
            Assert.Same(b.Target, unityChild.parent);
            // The stub's SetParent removes the child from its old parent's list, so a is left with
            // none.
            Assert.Equal(1, b.ChildCount);
            Assert.Equal(0, a.ChildCount);

            child.SetParent(null);
            Assert.Null(child.Parent);
            Assert.Null(unityChild.parent);
            Assert.Equal(0, b.ChildCount);

            a.AddAsChild(child);
            // Expected to detach just as the one-argument form does.
            child.SetParent(null, false);
            Assert.Null(child.Parent);
            Assert.Null(unityChild.parent);
        }

        [Fact]
        public void GetHierarchyJoinsTheNamesFromTheRoot()
        {
            var root = Wrap(new GameObject("Root").transform);
            var child = Wrap(new GameObject("Child").transform);
            var leaf = Wrap(new GameObject("Leaf").transform);
            child.SetParent(root);
            leaf.SetParent(child);

            // Names are joined with slashes from the root down; a root alone gives just its name.
            Assert.Equal("Root/Child/Leaf", leaf.GetHierarchy());
            Assert.Equal("Root", root.GetHierarchy());
        }

        private static ITransform Wrap(Transform transform)
        {
            return (ITransform)new TransformFacadeProvider().Create(transform);
        }
    }
}
