/*
 * Builds GameObjectFacade instances for the facade provider framework, and returns null instead of
 * a facade when no object is given.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine;

namespace CYDAVIK.FacadeService.Unity.V1.Core
{
    public class GameObjectFacadeProvider : FacadeProvider<GameObject>
    {
        #region Implementation of IFacadeProvider
        public override IFacade Create(GameObject target)
        {
            // Unity's null check also treats a destroyed GameObject as null, so a destroyed object
            // gets no facade either.
            if (target != null)
            {
                return new GameObjectFacade(target);
            }

            return null;
        }
        #endregion
    }
}
