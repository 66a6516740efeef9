/*
 * Creates a TextFacade for a UI Text component, and returns null for a null or destroyed
 * component.
 */
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.Unity.V1.Core.UI.Text
{
    public class TextFacadeProvider : FacadeProvider<UnityEngine.UI.Text>
    {
        #region Class Overrides: FacadeProvider<Text>
        public override IFacade Create(UnityEngine.UI.Text facadedTarget)
        {
            if (facadedTarget != null)
            {
                return new TextFacade(facadedTarget);
            }

            return null;
        }
        #endregion
    }
}
