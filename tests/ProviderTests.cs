/*
 * Runs one shared check on each of the six providers. Each must give a facade over a live target,
 * and null for a null target or for one whose owner was destroyed.
 */
using System;
using CYDAVIK.FacadeService.Unity.V1.Core;
using CYDAVIK.FacadeService.Unity.V1.Core.UI;
using CYDAVIK.FacadeService.Unity.V1.Core.UI.Text;
using CYDAVIK.FacadeService.V1.Core;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class ProviderTests
    {
        [Fact]
        public void EachProviderWrapsALiveTargetAndRefusesANullOrDestroyedOne()
        {
            AssertProvides(new GameObjectFacadeProvider(), gameObject => gameObject);
            AssertProvides(new TransformFacadeProvider(), gameObject => gameObject.transform);
            AssertProvides(new ButtonFacadeProvider(), gameObject => gameObject.AddComponent<Button>());
            AssertProvides(new InputFieldFacadeProvider(), gameObject => gameObject.AddComponent<InputField>());
            AssertProvides(new ToggleFacadeProvider(), gameObject => gameObject.AddComponent<Toggle>());
            AssertProvides(new TextFacadeProvider(), gameObject => gameObject.AddComponent<UnityEngine.UI.Text>());
        }

        /// <summary>
        /// targetOn builds the target on a fresh owner, so each provider gets its own object to
        /// destroy.
        /// </summary>
        private static void AssertProvides<T>(FacadeProvider<T> provider, Func<GameObject, T> targetOn) where T : class
        {
            var owner = new GameObject("Owner");
            var target = targetOn(owner);

            Assert.Same(target, provider.Create(target).Target);
            Assert.Null(provider.Create(null));

            // The stub's GameObject destroy marks every component destroyed too, so a Transform,
            // Button or Text target now compares equal to null.
            UnityEngine.Object.Destroy(owner);

            Assert.Null(provider.Create(target));
        }
    }
}
