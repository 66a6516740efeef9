/*
 * Creates TransformFacade instances for the provider framework, and returns null for a missing or
 * destroyed Transform, which Unity's overloaded null check treats alike.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Core
{
    public class TransformFacadeProvider : FacadeProvider<Transform>
    {
        #region Implementation of IFacadeProvider
        public override IFacade Create(Transform facadedTarget)
        {
            if (facadedTarget != null)
            {
                return new TransformFacade(facadedTarget);
            }

            return null;
        }
        #endregion
    }
}
