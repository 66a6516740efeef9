/*
 * Creates a ToggleFacade, which subscribes to the toggle at once, and returns null for a null or
 * destroyed Toggle.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.V1.Interfaces;
using UnityEngine.UI;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI
{
    public class ToggleFacadeProvider : FacadeProvider<Toggle>
    {
        #region Implementation of IFacadeProvider
        public override IFacade Create(Toggle facadedTarget)
        {
            if (facadedTarget != null)
            {
                return new ToggleFacade(facadedTarget);
            }

            return null;
        }
        #endregion
    }
}
